/*
 * Runs a settlement screen that pairs buy and sale records for one counterparty and one item type
 * over a date range, then posts them to the books. Display calls _f_setData, which loads either a
 * stored settlement or a freshly computed list from _a_C_Havale_db into _o_grid, then refreshes
 * the total labels and adds a report row. Save refuses an overlapping range, then _f_Sabt walks
 * every grid row, decides per row whether it is a buy or a sale, and sends it through _f_INS.
 * _f_INS stores the row and hands the returned id to _f_MoeinFactor and _f_setFactor, which write
 * factor lines and paired ledger entries. The many _a_P_Current* properties read the current grid
 * row by fixed column index, so they depend on the designer's column order staying as it is. A UDP
 * counter exchange runs only while _isNetwork is true.
 */
using System;
using System.Windows.Forms;
using System.Data;
using System.Net;
using System.Text;
using WelriBex;
using Telbelio.Classes.Db.Sanad.Havale;
using Telbelio.Classes.Public.Db;
using Telbelio.Classes.Db.Onvan.Kala;
using System.Net.Mail;
using System.Management;
using Telbelio.Menu.Utils;
using Telbelio.Classes.PUB.CTRL;
using Telbelio.Classes.Db.Onvan.Hesab;
using Telbelio.Classes.PUB.List;
using Telbelio.Classes.Db.Sanad.Factor;
using Telbelio.Classes.Db.Sanad.Sanad;
using System.Net.Sockets;
using System.Net.NetworkInformation;

namespace Telbelio.Menu.Editor.Tasvieh
{
    #region public class FrTasvieh : Form
    public partial class FrTasvieh : Form
    {
        string _date1, _date2, _dateTasvieh, _dateEnteghal;

        #region Value Global
        /// <summary>
        /// User id returned by _a_P_id; it is passed as the last argument of every store, factor
        /// and ledger call, so callers must set it before saving.
        /// </summary>
        string _us_id = "1";
        string _code = "-1";
        string _TypeTrans = "NULL";
        double _currentID4Edit = -1;
        double serial_no = -1;
        int _type_KH_FR = 0;

        string _kol_no_KH = "-1";
        string _kol_onv_KH = "-1";
        string _code_kala_KH = "-1";
        string _kala_sharh_KH = "-1";
        string _sharh_KH = "-1";
        double _meghdar_KH = 0;
        double _fee_KH = 0;
        double _jam_KH = 0;
        double _hazine_fee_KH = 0;
        double _hazine_jam_KH = 0;
        string _noe_sharh_KH = "";
        string _noe_code_KH = "";
        double _shomare_KH = -1;


        string _kol_no_FR = "-1";
        string _kol_onv_FR = "-1";
        string _code_kala_FR = "-1";
        string _kala_sharh_FR = "-1";
        string _sharh_FR = "-1";
        double _meghdar_FR = 0;
        double _fee_FR = 0;
        double _jam_FR = 0;
        double _hazine_fee_FR = 0;
        double _hazine_jam_FR = 0;
        string _noe_sharh_FR = "";
        string _noe_code_FR = "";
        double _shomare_FR = -1;


        double _mandeGns = 0, _mandeRial = 0, _mandeTarazKol = 0, _mandeTarazNow = 0;

        string _sal = "";
        int _isEnterKey = 0;
        /// <summary>
        /// Peer addresses that _f_sendMsg loops over; the array must be filled before any store
        /// runs while _isNetwork is true.
        /// </summary>
        string[] _ipNet;
        /// <summary>
        /// _o_udp1 is rebuilt for each outgoing datagram, while _o_udp2 is the listening socket
        /// that the receive thread opens and the close handler shuts.
        /// </summary>
        System.Net.Sockets.UdpClient _o_udp1, _o_udp2;
        System.Threading.Thread _o_Th;
        /// <summary>
        /// Single switch for the network path: it starts the receive thread in the constructor,
        /// triggers _f_sendMsg after each store, and closes the socket on exit.
        /// </summary>
        bool _isNetwork = false;
        /// <summary>
        /// Shared by the UI thread, which increments it per datagram sent, and by the receive
        /// thread, which overwrites it with any differing value received, so peers drift toward a
        /// common count.
        /// </summary>
        int _counter = 0;
        Classes.PUB.CTRL._a_C_EGrid _o_grid;
        /// <summary>
        /// Recreated on every load; its _a_C_Tasvieh table backs the grid and its _a_C_Moasese
        /// table receives the report row from _f_setData4Prn.
        /// </summary>
        Classes.Public.Db.DataSet _o_ds;
        /// <summary>
        /// Gate checked by _f_INS, _f_UP and _f_DEL; while it is false, those calls write nothing
        /// to the database and send nothing on the network.
        /// </summary>
        bool _isTrans = true;
        #endregion

        /// <summary>
        /// Construction order matters. InitializeComponent must run first because every control
        /// used below is created there. The controls are then scaled to the screen factors, the
        /// grid is bound to its table name, and _f_init runs last because it fills control values
        /// and sets focus.
        /// </summary>
        public FrTasvieh()
        {
            InitializeComponent();
            // The listener starts before any control is scaled, so datagrams can arrive while the
            // form is still being built; _f_checkReciveMsg only touches _counter.
            if (_isNetwork)
            {
                _o_Th = new System.Threading.Thread(new System.Threading.ThreadStart(_f_checkReciveMsg));
                _o_Th.Start();
            }
            // Both helpers take Program.arz and Program.tool as horizontal and vertical factors;
            // the same pair is given to each control's _a_G_SetCtrl below so the controls scale
            // consistently.
            _f_setLocation(Program.arz, Program.tool);
            _f_setSize(Program.arz, Program.tool);
            _o_grid._a_G_SetCtrl(Program.arz, Program.tool);
            _o_cmbTypeHavale._a_G_SetCtrl(Program.arz, Program.tool);
            _o_cmbTypeBlock._a_G_SetCtrl(Program.arz, Program.tool);
            _o_lblFeeTasvieh._a_G_SetCtrl(Program.arz, Program.tool);
            _o_lblFeeBlock._a_G_SetCtrl(Program.arz, Program.tool);
            _o_lblDate1._a_G_SetCtrl(Program.arz, Program.tool);
            _o_lblDate2._a_G_SetCtrl(Program.arz, Program.tool);
            _o_lblDateTasvieh._a_G_SetCtrl(Program.arz, Program.tool);
            _o_lblDateNext._a_G_SetCtrl(Program.arz, Program.tool);
            _o_TxTCodeTaraf._a_G_SetCtrl(Program.arz, Program.tool);
            _o_TxTNameTaraf._a_G_SetCtrl(Program.arz, Program.tool);
            _o_TxTFeeTasvieh._a_G_SetCtrl(Program.arz, Program.tool);
            _o_TxTFeeBlock._a_G_SetCtrl(Program.arz, Program.tool);
            _o_TxTDate1._a_G_SetCtrl(Program.arz, Program.tool);
            _o_TxTDate2._a_G_SetCtrl(Program.arz, Program.tool);
            _o_TxTDateTasvieh._a_G_SetCtrl(Program.arz, Program.tool);
            _o_TxTDateNext._a_G_SetCtrl(Program.arz, Program.tool);
            _o_lblMandeGnsTitle._a_G_SetCtrl(Program.arz, Program.tool);
            _o_lblMandeGnsTashkhis._a_G_SetCtrl(Program.arz, Program.tool);
            _o_lblMandeGns._a_G_SetCtrl(Program.arz, Program.tool);
            _o_lblMandeRialTitle._a_G_SetCtrl(Program.arz, Program.tool);
            _o_lblMandeRialTashkhis._a_G_SetCtrl(Program.arz, Program.tool);
            _o_lblMandeRial._a_G_SetCtrl(Program.arz, Program.tool);
            _o_lblTarazGnsEmrozTitle._a_G_SetCtrl(Program.arz, Program.tool);
            _o_lblTarazGnsEmroz._a_G_SetCtrl(Program.arz, Program.tool);
            _o_lblTarazGnsKolTitle._a_G_SetCtrl(Program.arz, Program.tool);
            _o_lblTarazGnsKol._a_G_SetCtrl(Program.arz, Program.tool);
            _o_lblSumMeghdarKh._a_G_SetCtrl(Program.arz, Program.tool);
            _o_lblSumJamKh._a_G_SetCtrl(Program.arz, Program.tool);
            _o_lblAvgBlockKH._a_G_SetCtrl(Program.arz, Program.tool);
            _o_lblJamBlockKH._a_G_SetCtrl(Program.arz, Program.tool);
            _o_lblAvgEjareKH._a_G_SetCtrl(Program.arz, Program.tool);
            _o_lblJamEjareKH._a_G_SetCtrl(Program.arz, Program.tool);
            _o_lblSumMeghdarFr._a_G_SetCtrl(Program.arz, Program.tool);
            _o_lblSumJamFr._a_G_SetCtrl(Program.arz, Program.tool);
            _o_lblAvgBlockFR._a_G_SetCtrl(Program.arz, Program.tool);
            _o_lblJamBlockFR._a_G_SetCtrl(Program.arz, Program.tool);
            _o_lblAvgEjareFR._a_G_SetCtrl(Program.arz, Program.tool);
            _o_lblJamEjareFR._a_G_SetCtrl(Program.arz, Program.tool);
            _o_btnDisplay._a_G_SetCtrl(Program.arz, Program.tool);
            _o_btnDel._a_G_SetCtrl(Program.arz, Program.tool);
            _o_BtnSabt._a_G_SetCtrl(Program.arz, Program.tool);
            // Replaces the "NULL" table name set in the designer; it is set after scaling and
            // before _f_init fills the inputs.
            _o_grid._a_P_TableName = "havale";
            _f_init();
        }

        #region Get Set
        decimal _zaribX = 1;
        /// <summary>
        /// Stored for callers; the constructor scales from Program.arz and Program.tool and does
        /// not read these two factors.
        /// </summary>
        public decimal _a_P_ZaribX
        {
            get { return _zaribX; }
            set { _zaribX = value; }
        }
        decimal _zaribY = 1;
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
        public string _a_P_sal
        {
            get { return _sal; }
            set { _sal = value; }
        }
        /// <summary>
        /// Trimmed text of the code box, or "0" if reading it throws. _o_TxTCodeTaraf_Leave treats
        /// "0" as no party and keeps focus where it is.
        /// </summary>
        public string _a_P_TarafCode
        {
            get
            {
                try
                {
                    return _o_TxTCodeTaraf.Text.Trim();
                }
                catch
                {
                    return "0";
                }
            }
            set
            {
                _o_TxTCodeTaraf.Text = value.Trim();
            }
        }
        public string _a_P_TarafName
        {
            get
            {
                try
                {
                    return _o_TxTNameTaraf.Text.Trim();
                }
                catch
                {
                    return "";
                }
            }
            set
            {
                _o_TxTNameTaraf.Text = value.Trim();
            }
        }
        /// <summary>
        /// The combo's visible text; _f_Sabt passes it both as the item description and as the
        /// record kind of every stored row.
        /// </summary>
        public string _a_P_TypeHavaleTitle
        {
            get
            {
                return _o_cmbTypeHavale.Text.Trim();
            }
        }
        /// <summary>
        /// Maps the combo position to the code used as item code and as query filter: 0 gives
        /// "118", 1 gives "150", 2 gives "1200". No selection (-1) or any other index falls back to
        /// "118", the same as index 0.
        /// </summary>
        public string _a_P_TypeHavaleCode
        {
            get
            {
                switch(_o_cmbTypeHavale.SelectedIndex )
                {
                    case 0:
                        return "118";
                    case 1:
                        return "150";
                    case 2:
                        return "1200";
                    default:
                        return "118";
                }
            }
        }
        /// <summary>
        /// Removes the thousands separators with AriaFormat before converting, so "1,250,000" reads
        /// as 1250000; empty or unparsable text gives 0. The setter writes the value back with
        /// separators. _f_setData passes this rate to _a_G_ListTasviehNULL when it computes a new
        /// list.
        /// </summary>
        public double _a_P_FeeTasvieh
        {
            get
            {
                try
                {
                    return Convert.ToDouble(new WelriBex.AriaFormat()._a_g_DeleteKama(_o_TxTFeeTasvieh.Text.Trim()));
                }
                catch
                {
                    return 0;
                }
            }
            set
            {
                try
                {
                    _o_TxTFeeTasvieh.Text = new WelriBex.AriaFormat()._a_g_SetSeprator(value.ToString());
                }
                catch
                {
                    _o_TxTFeeTasvieh.Text = "0";
                }
            }
        }

        /// <summary>
        /// Same round trip as _a_P_FeeTasvieh, but for the rent/block rate box; it also feeds only
        /// the computed list in _f_setData.
        /// </summary>
        public double _a_P_FeeBlock
        {
            get
            {
                try
                {
                    return Convert.ToDouble(new WelriBex.AriaFormat()._a_g_DeleteKama(_o_TxTFeeBlock.Text.Trim()));
                }
                catch
                {
                    return 0;
                }
            }
            set
            {
                try
                {
                    _o_TxTFeeBlock.Text = new WelriBex.AriaFormat()._a_g_SetSeprator(value.ToString());

                }
                catch
                {
                    _o_TxTFeeBlock.Text = "0";
                }
            }
        }
        /// <summary>
        /// Raw trimmed text of a "0000/00/00" masked box; no date check is made here, so the
        /// queries receive whatever was typed.
        /// </summary>
        public string _a_P_Date1
        {
            get
            {
                return _o_TxTDate1.Text.Trim();
            }
            set
            {
                _o_TxTDate1.Text = value.Trim();
            }
        }

        public string _a_P_Date2
        {
            get
            {
                return _o_TxTDate2.Text.Trim();
            }
            set
            {
                _o_TxTDate2.Text = value.Trim();
            }
        }

        public string _a_P_DateTasvieh
        {
            get
            {
                return _o_TxTDateTasvieh.Text.Trim();
            }
            set
            {
                _o_TxTDateTasvieh.Text = value.Trim();
            }
        }

        public string _a_P_DateNext
        {
            get
            {
                return _o_TxTDateNext.Text.Trim();
            }
            set
            {
                _o_TxTDateNext.Text = value.Trim();
            }
        }
        /// <summary>
        /// Translates the block-type combo: index 0 gives "KhFr", index 1 gives "FrKh", and index
        /// 2, no selection or anything else gives "Not". The value goes only to
        /// _a_G_ListTasviehNULL.
        /// </summary>
        public string _a_P_TypeHavaleBlock
        {
            get
            {
                switch (_o_cmbTypeBlock.SelectedIndex )
                {
                    case 0:
                        return "KhFr";
                    case 1:
                        return "FrKh";
                }
                return "Not";
            }
        }

        /// <summary>
        /// Column 1 of the current row, which holds the record number. Null, or any failure such as
        /// having no current row, yields "-1". The outer try catches indexer errors and the inner
        /// one catches conversion errors. Every _a_P_Current* property below repeats this pattern
        /// with its own column and fallback.
        /// </summary>
        public string _a_P_CurrentID
        {
            get
            {
                try
                {
                    if (_o_grid[1, _o_grid._a_P_CurrentRow].Value != null)
                    {
                        try
                        {
                            return _o_grid[1, _o_grid._a_P_CurrentRow].Value.ToString().Trim();
                        }
                        catch
                        {
                            return "-1";
                        }
                    }
                    else
                        return "-1";
                }
                catch
                {
                    return "-1";
                }
            }
        }

        /// <summary>
        /// Column 2 of the current row (the hidden buy/sale marker), or "-1".
        /// </summary>
        public string _a_P_Current_KH_FR
        {
            get
            {
                try
                {
                    if (_o_grid[2, _o_grid._a_P_CurrentRow].Value != null)
                    {
                        try
                        {
                            return _o_grid[2, _o_grid._a_P_CurrentRow].Value.ToString().Trim();
                        }
                        catch
                        {
                            return "-1";
                        }
                    }
                    else
                        return "-1";
                }
                catch
                {
                    return "-1";
                }
            }
        }

        /// <summary>
        /// Column 3, the buy-side party code; "-1" when missing. _o_grid_RowEnter uses it to look
        /// up balances when the buy quantity is positive.
        /// </summary>
        public string _a_P_CurrentKolNoKH
        {
            get
            {
                try
                {
                    if (_o_grid[3, _o_grid._a_P_CurrentRow].Value != null)
                    {
                        try
                        {
                            return _o_grid[3, _o_grid._a_P_CurrentRow].Value.ToString().Trim();
                        }
                        catch
                        {
                            return "-1";
                        }
                    }
                    else
                        return "-1";
                }
                catch
                {
                    return "-1";
                }
            }
        }

        /// <summary>
        /// Column 4, the buy-side party name; empty string when missing rather than "-1".
        /// </summary>
        public string _a_P_CurrentKolOnvKH
        {
            get
            {
                try
                {
                    if (_o_grid[4, _o_grid._a_P_CurrentRow].Value != null)
                    {
                        try
                        {
                            return _o_grid[4, _o_grid._a_P_CurrentRow].Value.ToString().Trim();
                        }
                        catch
                        {
                            return "";
                        }
                    }
                    else
                        return "";
                }
                catch
                {
                    return "";
                }
            }
        }

        /// <summary>
        /// Column 5, the hidden buy-side item code; "-1" when missing.
        /// </summary>
        public string _a_P_CurrentKalaCodeKH
        {
            get
            {
                try
                {
                    if (_o_grid[5, _o_grid._a_P_CurrentRow].Value != null)
                    {
                        try
                        {
                            return _o_grid[5, _o_grid._a_P_CurrentRow].Value.ToString().Trim();
                        }
                        catch
                        {
                            return "-1";
                        }
                    }
                    else
                        return "-1";
                }
                catch
                {
                    return "-1";
                }
            }
        }

        public string _a_P_CurrentKalaOnvKH
        {
            get
            {
                try
                {
                    if (_o_grid[6, _o_grid._a_P_CurrentRow].Value != null)
                    {
                        try
                        {
                            return _o_grid[6, _o_grid._a_P_CurrentRow].Value.ToString().Trim();
                        }
                        catch
                        {
                            return "";
                        }
                    }
                    else
                        return "";
                }
                catch
                {
                    return "";
                }
            }
        }

        public string _a_P_CurrentSharhKH
        {
            get
            {
                try
                {
                    if (_o_grid[7, _o_grid._a_P_CurrentRow].Value != null)
                    {
                        try
                        {
                            return _o_grid[7, _o_grid._a_P_CurrentRow].Value.ToString().Trim();
                        }
                        catch
                        {
                            return "";
                        }
                    }
                    else
                        return "";
                }
                catch
                {
                    return "";
                }
            }
        }

        /// <summary>
        /// Column 8, the buy quantity, as a double. A null cell, unparsable text or a missing row
        /// all give 0, which is exactly the value _o_grid_RowEnter reads as "not a buy row".
        /// </summary>
        public double _a_P_CurrentMeghdarKH
        {
            get
            {
                try
                {
                    if (_o_grid[8, _o_grid._a_P_CurrentRow].Value != null)
                    {
                        try
                        {
                            return Convert.ToDouble(_o_grid[8, _o_grid._a_P_CurrentRow].Value.ToString().Trim());
                        }
                        catch
                        {
                            return 0;
                        }
                    }
                    else
                        return 0;
                }
                catch
                {
                    return 0;
                }
            }
        }

        /// <summary>
        /// Column 9, the hidden buy-side settlement rate, or 0.
        /// </summary>
        public double _a_P_CurrentFeeKH
        {
            get
            {
                try
                {
                    if (_o_grid[9, _o_grid._a_P_CurrentRow].Value != null)
                    {
                        try
                        {
                            return Convert.ToDouble(_o_grid[9, _o_grid._a_P_CurrentRow].Value.ToString().Trim());
                        }
                        catch
                        {
                            return 0;
                        }
                    }
                    else
                        return 0;
                }
                catch
                {
                    return 0;
                }
            }
        }

        /// <summary>
        /// Column 10, the buy-side settlement total, or 0.
        /// </summary>
        public double _a_P_CurrentJamKH
        {
            get
            {
                try
                {
                    if (_o_grid[10, _o_grid._a_P_CurrentRow].Value != null)
                    {
                        try
                        {
                            return Convert.ToDouble(_o_grid[10, _o_grid._a_P_CurrentRow].Value.ToString().Trim());
                        }
                        catch
                        {
                            return 0;
                        }
                    }
                    else
                        return 0;
                }
                catch
                {
                    return 0;
                }
            }
        }
        /// <summary>
        /// Column 11 is bound to block_fee_KH, even though the grid column is named
        /// havale_hazine_fee_KH.
        /// </summary>
        public double _a_P_CurrentBlockFeeKH
        {
            get
            {
                try
                {
                    if (_o_grid[11, _o_grid._a_P_CurrentRow].Value != null)
                    {
                        try
                        {
                            return Convert.ToDouble(_o_grid[11, _o_grid._a_P_CurrentRow].Value.ToString().Trim());
                        }
                        catch
                        {
                            return 0;
                        }
                    }
                    else
                        return 0;
                }
                catch
                {
                    return 0;
                }
            }
        }

        /// <summary>
        /// Column 12 is bound to block_jam_KH; this is the same column _f_setSumBedBes sums for the
        /// buy block total.
        /// </summary>
        public double _a_P_CurrentBlockJamKH
        {
            get
            {
                try
                {
                    if (_o_grid[12, _o_grid._a_P_CurrentRow].Value != null)
                    {
                        try
                        {
                            return Convert.ToDouble(_o_grid[12, _o_grid._a_P_CurrentRow].Value.ToString().Trim());
                        }
                        catch
                        {
                            return 0;
                        }
                    }
                    else
                        return 0;
                }
                catch
                {
                    return 0;
                }
            }
        }

        /// <summary>
        /// Column 13, the buy-side rent rate, or 0.
        /// </summary>
        public double _a_P_CurrentEjareFeeKH
        {
            get
            {
                try
                {
                    if (_o_grid[13, _o_grid._a_P_CurrentRow].Value != null)
                    {
                        try
                        {
                            return Convert.ToDouble(_o_grid[13, _o_grid._a_P_CurrentRow].Value.ToString().Trim());
                        }
                        catch
                        {
                            return 0;
                        }
                    }
                    else
                        return 0;
                }
                catch
                {
                    return 0;
                }
            }
        }

        /// <summary>
        /// Column 14, the buy-side rent total, or 0; it is summed into the buy rent label.
        /// </summary>
        public double _a_P_CurrentEjareJamKH
        {
            get
            {
                try
                {
                    if (_o_grid[14, _o_grid._a_P_CurrentRow].Value != null)
                    {
                        try
                        {
                            return Convert.ToDouble(_o_grid[14, _o_grid._a_P_CurrentRow].Value.ToString().Trim());
                        }
                        catch
                        {
                            return 0;
                        }
                    }
                    else
                        return 0;
                }
                catch
                {
                    return 0;
                }
            }
        }


        public string _a_P_CurrentNoeHavaleKH
        {
            get
            {
                try
                {
                    if (_o_grid[15, _o_grid._a_P_CurrentRow].Value != null)
                    {
                        try
                        {
                            return _o_grid[15, _o_grid._a_P_CurrentRow].Value.ToString().Trim();
                        }
                        catch
                        {
                            return "";
                        }
                    }
                    else
                        return "";
                }
                catch
                {
                    return "";
                }
            }
        }
        public string _a_P_CurrentNoeHavaleCodeKH
        {
            get
            {
                try
                {
                    if (_o_grid[16, _o_grid._a_P_CurrentRow].Value != null)
                    {
                        try
                        {
                            return _o_grid[16, _o_grid._a_P_CurrentRow].Value.ToString().Trim();
                        }
                        catch
                        {
                            return "-1";
                        }
                    }
                    else
                        return "-1";
                }
                catch
                {
                    return "-1";
                }
            }
        }
        /// <summary>
        /// Column 17, the hidden buy-side record number; falls back to -1, not 0.
        /// </summary>
        public double _a_P_CurrentShomareKH
        {
            get
            {
                try
                {
                    if (_o_grid[17, _o_grid._a_P_CurrentRow].Value != null)
                    {
                        try
                        {
                            return Convert.ToDouble(_o_grid[17, _o_grid._a_P_CurrentRow].Value.ToString().Trim());
                        }
                        catch
                        {
                            return -1;
                        }
                    }
                    else
                        return -1;
                }
                catch
                {
                    return -1;
                }
            }
        }

        /// <summary>
        /// Column 18 is bound to sho_sanad_KH and read with Convert.ToInt32 on the string.
        /// Fractional text therefore fails: "12.5" throws FormatException and yields -1, while "12"
        /// yields 12.
        /// </summary>
        public int _a_P_CurrentSanadNoKH
        {
            get
            {
                try
                {
                    if (_o_grid[18, _o_grid._a_P_CurrentRow].Value != null)
                    {
                        try
                        {
                            return Convert.ToInt32(_o_grid[18, _o_grid._a_P_CurrentRow].Value.ToString().Trim());
                        }
                        catch
                        {
                            return -1;
                        }
                    }
                    else
                        return -1;
                }
                catch
                {
                    return -1;
                }
            }
        }

        /// <summary>
        /// Column 19, the hidden buy-side date text, or empty.
        /// </summary>
        public string _a_P_CurrentDateKH
        {
            get
            {
                try
                {
                    if (_o_grid[19, _o_grid._a_P_CurrentRow].Value != null)
                    {
                        try
                        {
                            return _o_grid[19, _o_grid._a_P_CurrentRow].Value.ToString().Trim();
                        }
                        catch
                        {
                            return "";
                        }
                    }
                    else
                        return "";
                }
                catch
                {
                    return "";
                }
            }
        }


        /// <summary>
        /// Column 20, the sale-side party code; _o_grid_RowEnter falls back to it whenever the buy
        /// quantity is not positive.
        /// </summary>
        public string _a_P_CurrentKolNoFR
        {
            get
            {
                try
                {
                    if (_o_grid[20, _o_grid._a_P_CurrentRow].Value != null)
                    {
                        try
                        {
                            return _o_grid[20, _o_grid._a_P_CurrentRow].Value.ToString().Trim();
                        }
                        catch
                        {
                            return "-1";
                        }
                    }
                    else
                        return "-1";
                }
                catch
                {
                    return "-1";
                }
            }
        }

        public string _a_P_CurrentKolOnvFR
        {
            get
            {
                try
                {
                    if (_o_grid[21, _o_grid._a_P_CurrentRow].Value != null)
                    {
                        try
                        {
                            return _o_grid[21, _o_grid._a_P_CurrentRow].Value.ToString().Trim();
                        }
                        catch
                        {
                            return "";
                        }
                    }
                    else
                        return "";
                }
                catch
                {
                    return "";
                }
            }
        }

        public string _a_P_CurrentKalaCodeFR
        {
            get
            {
                try
                {
                    if (_o_grid[22, _o_grid._a_P_CurrentRow].Value != null)
                    {
                        try
                        {
                            return _o_grid[22, _o_grid._a_P_CurrentRow].Value.ToString().Trim();
                        }
                        catch
                        {
                            return "-1";
                        }
                    }
                    else
                        return "-1";
                }
                catch
                {
                    return "-1";
                }
            }
        }

        public string _a_P_CurrentKalaOnvFR
        {
            get
            {
                try
                {
                    if (_o_grid[23, _o_grid._a_P_CurrentRow].Value != null)
                    {
                        try
                        {
                            return _o_grid[23, _o_grid._a_P_CurrentRow].Value.ToString().Trim();
                        }
                        catch
                        {
                            return "";
                        }
                    }
                    else
                        return "";
                }
                catch
                {
                    return "";
                }
            }
        }

        public string _a_P_CurrentSharhFR
        {
            get
            {
                try
                {
                    if (_o_grid[24, _o_grid._a_P_CurrentRow].Value != null)
                    {
                        try
                        {
                            return _o_grid[24, _o_grid._a_P_CurrentRow].Value.ToString().Trim();
                        }
                        catch
                        {
                            return "";
                        }
                    }
                    else
                        return "";
                }
                catch
                {
                    return "";
                }
            }
        }

        /// <summary>
        /// Column 25, the sale quantity, or 0; _f_setSumBedBes sums the same column for the sale
        /// quantity label.
        /// </summary>
        public double _a_P_CurrentMeghdarFR
        {
            get
            {
                try
                {
                    if (_o_grid[25, _o_grid._a_P_CurrentRow].Value != null)
                    {
                        try
                        {
                            return Convert.ToDouble(_o_grid[25, _o_grid._a_P_CurrentRow].Value.ToString().Trim());
                        }
                        catch
                        {
                            return 0;
                        }
                    }
                    else
                        return 0;
                }
                catch
                {
                    return 0;
                }
            }
        }

        public double _a_P_CurrentFeeFR
        {
            get
            {
                try
                {
                    if (_o_grid[26, _o_grid._a_P_CurrentRow].Value != null)
                    {
                        try
                        {
                            return Convert.ToDouble(_o_grid[26, _o_grid._a_P_CurrentRow].Value.ToString().Trim());
                        }
                        catch
                        {
                            return 0;
                        }
                    }
                    else
                        return 0;
                }
                catch
                {
                    return 0;
                }
            }
        }

        /// <summary>
        /// Column 27, the sale-side settlement total, or 0.
        /// </summary>
        public double _a_P_CurrentJamFR
        {
            get
            {
                try
                {
                    if (_o_grid[27, _o_grid._a_P_CurrentRow].Value != null)
                    {
                        try
                        {
                            return Convert.ToDouble(_o_grid[27, _o_grid._a_P_CurrentRow].Value.ToString().Trim());
                        }
                        catch
                        {
                            return 0;
                        }
                    }
                    else
                        return 0;
                }
                catch
                {
                    return 0;
                }
            }
        }

        /// <summary>
        /// Columns 28 and 29 are bound to block_fee_FR and block_jam_FR, mirroring columns 11 and
        /// 12 on the buy side.
        /// </summary>
        public double _a_P_CurrentBlockFeeFR
        {
            get
            {
                try
                {
                    if (_o_grid[28, _o_grid._a_P_CurrentRow].Value != null)
                    {
                        try
                        {
                            return Convert.ToDouble(_o_grid[28, _o_grid._a_P_CurrentRow].Value.ToString().Trim());
                        }
                        catch
                        {
                            return 0;
                        }
                    }
                    else
                        return 0;
                }
                catch
                {
                    return 0;
                }
            }
        }

        public double _a_P_CurrentBlockJamFR
        {
            get
            {
                try
                {
                    if (_o_grid[29, _o_grid._a_P_CurrentRow].Value != null)
                    {
                        try
                        {
                            return Convert.ToDouble(_o_grid[29, _o_grid._a_P_CurrentRow].Value.ToString().Trim());
                        }
                        catch
                        {
                            return 0;
                        }
                    }
                    else
                        return 0;
                }
                catch
                {
                    return 0;
                }
            }
        }

        /// <summary>
        /// Columns 30 and 31 hold the sale-side rent rate and total; together with 28 and 29 these
        /// are the columns _f_Sabt reads for a sale row.
        /// </summary>
        public double _a_P_CurrentEjareFeeFR
        {
            get
            {
                try
                {
                    if (_o_grid[30, _o_grid._a_P_CurrentRow].Value != null)
                    {
                        try
                        {
                            return Convert.ToDouble(_o_grid[30, _o_grid._a_P_CurrentRow].Value.ToString().Trim());
                        }
                        catch
                        {
                            return 0;
                        }
                    }
                    else
                        return 0;
                }
                catch
                {
                    return 0;
                }
            }
        }

        public double _a_P_CurrentEjareJamFR
        {
            get
            {
                try
                {
                    if (_o_grid[31, _o_grid._a_P_CurrentRow].Value != null)
                    {
                        try
                        {
                            return Convert.ToDouble(_o_grid[31, _o_grid._a_P_CurrentRow].Value.ToString().Trim());
                        }
                        catch
                        {
                            return 0;
                        }
                    }
                    else
                        return 0;
                }
                catch
                {
                    return 0;
                }
            }
        }


        public string _a_P_CurrentNoeHavaleFR
        {
            get
            {
                try
                {
                    if (_o_grid[32, _o_grid._a_P_CurrentRow].Value != null)
                    {
                        try
                        {
                            return _o_grid[32, _o_grid._a_P_CurrentRow].Value.ToString().Trim();
                        }
                        catch
                        {
                            return "";
                        }
                    }
                    else
                        return "";
                }
                catch
                {
                    return "";
                }
            }
        }
        public string _a_P_CurrentNoeHavaleCodeFR
        {
            get
            {
                try
                {
                    if (_o_grid[33, _o_grid._a_P_CurrentRow].Value != null)
                    {
                        try
                        {
                            return _o_grid[33, _o_grid._a_P_CurrentRow].Value.ToString().Trim();
                        }
                        catch
                        {
                            return "-1";
                        }
                    }
                    else
                        return "-1";
                }
                catch
                {
                    return "-1";
                }
            }
        }
        public double _a_P_CurrentShomareFR
        {
            get
            {
                try
                {
                    if (_o_grid[34, _o_grid._a_P_CurrentRow].Value != null)
                    {
                        try
                        {
                            return Convert.ToDouble(_o_grid[34, _o_grid._a_P_CurrentRow].Value.ToString().Trim());
                        }
                        catch
                        {
                            return -1;
                        }
                    }
                    else
                        return -1;
                }
                catch
                {
                    return -1;
                }
            }
        }

        /// <summary>
        /// Column 35 is bound to sho_sanad_FR; it has the same integer-only parse as the buy side,
        /// with -1 on failure.
        /// </summary>
        public int _a_P_CurrentSanadNoFR
        {
            get
            {
                try
                {
                    if (_o_grid[35, _o_grid._a_P_CurrentRow].Value != null)
                    {
                        try
                        {
                            return Convert.ToInt32(_o_grid[35, _o_grid._a_P_CurrentRow].Value.ToString().Trim());
                        }
                        catch
                        {
                            return -1;
                        }
                    }
                    else
                        return -1;
                }
                catch
                {
                    return -1;
                }
            }
        }

        public string _a_P_CurrentDateFR
        {
            get
            {
                try
                {
                    if (_o_grid[36, _o_grid._a_P_CurrentRow].Value != null)
                    {
                        try
                        {
                            return _o_grid[36, _o_grid._a_P_CurrentRow].Value.ToString().Trim();
                        }
                        catch
                        {
                            return "";
                        }
                    }
                    else
                        return "";
                }
                catch
                {
                    return "";
                }
            }
        }


        /// <summary>
        /// Round-trips the label text. The setter formats with separators, and the getter strips
        /// them and parses, returning 0 if the text does not parse. _f_setSumBedBes reads these
        /// labels back to compute averages, so the averages depend on this round trip.
        /// </summary>
        public double _a_P_SumMeghdarKH
        {
            get
            {
                try
                {
                    return Convert.ToDouble(new WelriBex.AriaFormat()._a_g_DeleteKama(_o_lblSumMeghdarKh.Text.Trim()));
                }
                catch
                {
                    return 0;
                }
            }
            set
            {
                try
                {
                    _o_lblSumMeghdarKh.Text = new WelriBex.AriaFormat()._a_g_SetSeprator(value.ToString());
                }
                catch
                {
                    _o_lblSumMeghdarKh.Text = "0";
                }
            }
        }
        /// <summary>
        /// The buy settlement total label; it uses the same separator round trip as
        /// _a_P_SumMeghdarKH.
        /// </summary>
        public double _a_P_SumJamKH
        {
            get
            {
                try
                {
                    return Convert.ToDouble(new WelriBex.AriaFormat()._a_g_DeleteKama(_o_lblSumJamKh.Text.Trim()));
                }
                catch
                {
                    return 0;
                }
            }
            set
            {
                try
                {
                    _o_lblSumJamKh.Text = new WelriBex.AriaFormat()._a_g_SetSeprator(value.ToString());
                }
                catch
                {
                    _o_lblSumJamKh.Text = "0";
                }
            }
        }
        /// <summary>
        /// Holds the truncated average block rate written by _f_setSumBedBes; _f_setData4Prn stores
        /// the parsed value in the report row.
        /// </summary>
        public double _a_P_AvgBlockFeeKH
        {
            get
            {
                try
                {
                    return Convert.ToDouble(new WelriBex.AriaFormat()._a_g_DeleteKama(_o_lblAvgBlockKH.Text.Trim()));
                }
                catch
                {
                    return 0;
                }
            }
            set
            {
                try
                {
                    _o_lblAvgBlockKH.Text = new WelriBex.AriaFormat()._a_g_SetSeprator(value.ToString());
                }
                catch
                {
                    _o_lblAvgBlockKH.Text = "0";
                }
            }
        }
        /// <summary>
        /// The buy block total label. It is set from the column-12 sum before the average is taken,
        /// and the average divides this read-back value.
        /// </summary>
        public double _a_P_SumBlockKH
        {
            get
            {
                try
                {
                    return Convert.ToDouble(new WelriBex.AriaFormat()._a_g_DeleteKama(_o_lblJamBlockKH.Text.Trim()));
                }
                catch
                {
                    return 0;
                }
            }
            set
            {
                try
                {
                    _o_lblJamBlockKH.Text = new WelriBex.AriaFormat()._a_g_SetSeprator(value.ToString());
                }
                catch
                {
                    _o_lblJamBlockKH.Text = "0";
                }
            }
        }
        public double _a_P_AvgEjareFeeKH
        {
            get
            {
                try
                {
                    return Convert.ToDouble(new WelriBex.AriaFormat()._a_g_DeleteKama(_o_lblAvgEjareKH.Text.Trim()));
                }
                catch
                {
                    return 0;
                }
            }
            set
            {
                try
                {
                    _o_lblAvgEjareKH.Text = new WelriBex.AriaFormat()._a_g_SetSeprator(value.ToString());
                }
                catch
                {
                    _o_lblAvgEjareKH.Text = "0";
                }
            }
        }
        public double _a_P_SumEjareKH
        {
            get
            {
                try
                {
                    return Convert.ToDouble(new WelriBex.AriaFormat()._a_g_DeleteKama(_o_lblJamEjareKH.Text.Trim()));
                }
                catch
                {
                    return 0;
                }
            }
            set
            {
                try
                {
                    _o_lblJamEjareKH.Text = new WelriBex.AriaFormat()._a_g_SetSeprator(value.ToString());
                }
                catch
                {
                    _o_lblJamEjareKH.Text = "0";
                }
            }
        }


        /// <summary>
        /// Sale-side counterpart of _a_P_SumMeghdarKH, holding the sum of column 25.
        /// </summary>
        public double _a_P_SumMeghdarFR
        {
            get
            {
                try
                {
                    return Convert.ToDouble(new WelriBex.AriaFormat()._a_g_DeleteKama(_o_lblSumMeghdarFr.Text.Trim()));
                }
                catch
                {
                    return 0;
                }
            }
            set
            {
                try
                {
                    _o_lblSumMeghdarFr.Text = new WelriBex.AriaFormat()._a_g_SetSeprator(value.ToString());
                }
                catch
                {
                    _o_lblSumMeghdarFr.Text = "0";
                }
            }
        }
        public double _a_P_SumJamFR
        {
            get
            {
                try
                {
                    return Convert.ToDouble(new WelriBex.AriaFormat()._a_g_DeleteKama(_o_lblSumJamFr.Text.Trim()));
                }
                catch
                {
                    return 0;
                }
            }
            set
            {
                try
                {
                    _o_lblSumJamFr.Text = new WelriBex.AriaFormat()._a_g_SetSeprator(value.ToString());
                }
                catch
                {
                    _o_lblSumJamFr.Text = "0";
                }
            }
        }
        public double _a_P_AvgBlockFeeFR
        {
            get
            {
                try
                {
                    return Convert.ToDouble(new WelriBex.AriaFormat()._a_g_DeleteKama(_o_lblAvgBlockFR.Text.Trim()));
                }
                catch
                {
                    return 0;
                }
            }
            set
            {
                try
                {
                    _o_lblAvgBlockFR.Text = new WelriBex.AriaFormat()._a_g_SetSeprator(value.ToString());
                }
                catch
                {
                    _o_lblAvgBlockFR.Text = "0";
                }
            }
        }
        public double _a_P_SumBlockFR
        {
            get
            {
                try
                {
                    return Convert.ToDouble(new WelriBex.AriaFormat()._a_g_DeleteKama(_o_lblJamBlockFR.Text.Trim()));
                }
                catch
                {
                    return 0;
                }
            }
            set
            {
                try
                {
                    _o_lblJamBlockFR.Text = new WelriBex.AriaFormat()._a_g_SetSeprator(value.ToString());
                }
                catch
                {
                    _o_lblJamBlockFR.Text = "0";
                }
            }
        }
        public double _a_P_AvgEjareFeeFR
        {
            get
            {
                try
                {
                    return Convert.ToDouble(new WelriBex.AriaFormat()._a_g_DeleteKama(_o_lblAvgEjareFR.Text.Trim()));
                }
                catch
                {
                    return 0;
                }
            }
            set
            {
                try
                {
                    _o_lblAvgEjareFR.Text = new WelriBex.AriaFormat()._a_g_SetSeprator(value.ToString());
                }
                catch
                {
                    _o_lblAvgEjareFR.Text = "0";
                }
            }
        }
        /// <summary>
        /// Sale-side rent total label, holding the sum of column 31; it is the numerator of
        /// _a_P_AvgEjareFeeFR.
        /// </summary>
        public double _a_P_SumEjareFR
        {
            get
            {
                try
                {
                    return Convert.ToDouble(new WelriBex.AriaFormat()._a_g_DeleteKama(_o_lblJamEjareFR.Text.Trim()));
                }
                catch
                {
                    return 0;
                }
            }
            set
            {
                try
                {
                    _o_lblJamEjareFR.Text = new WelriBex.AriaFormat()._a_g_SetSeprator(value.ToString());
                }
                catch
                {
                    _o_lblJamEjareFR.Text = "0";
                }
            }
        }


        /// <summary>
        /// The getter returns only the magnitude, because the setter moves the sign into the side
        /// label. Setting -5 shows "5" with the second marker, and reading back gives 5. Zero shows
        /// "0" with "-". Unlike _a_P_MandeRial, this value is shown without separators.
        /// </summary>
        public double _a_P_MandeGNS
        {
            get
            {
                try
                {
                    return Convert.ToDouble(new WelriBex.AriaFormat()._a_g_DeleteKama(_o_lblMandeGns.Text.Trim()));
                }
                catch
                {
                    return 0;
                }
            }
            set
            {
                try
                {
                    if (value > 0)
                    {
                        _o_lblMandeGns.Text = value.ToString();
                        _o_lblMandeGnsTashkhis.Text = "بد";
                    }
                    else if (value < 0)
                    {
                        _o_lblMandeGns.Text = (value * -1).ToString();
                        _o_lblMandeGnsTashkhis.Text = "بس";
                    }
                    else
                    {
                        _o_lblMandeGns.Text = "0";
                        _o_lblMandeGnsTashkhis.Text = "-";
                    }
                }
                catch
                {
                }
            }
        }
        /// <summary>
        /// Same sign handling as _a_P_MandeGNS, but the magnitude is formatted with separators.
        /// Setting -1500000 shows "1,500,000" with the second marker, and reading back gives a
        /// positive 1500000.
        /// </summary>
        public double _a_P_MandeRial
        {
            get
            {
                try
                {
                    return Convert.ToDouble(new WelriBex.AriaFormat()._a_g_DeleteKama(_o_lblMandeRial.Text.Trim()));
                }
                catch
                {
                    return 0;
                }
            }
            set
            {
                try
                {
                    if (value > 0)
                    {
                        _o_lblMandeRial.Text = new WelriBex.AriaFormat()._a_g_SetSeprator(value.ToString());
                        _o_lblMandeRialTashkhis.Text = "بد";
                    }
                    else if (value < 0)
                    {
                        _o_lblMandeRial.Text = new WelriBex.AriaFormat()._a_g_SetSeprator((value * -1).ToString());
                        _o_lblMandeRialTashkhis.Text = "بس";
                    }
                    else
                    {
                        _o_lblMandeRial.Text = "0";
                        _o_lblMandeRialTashkhis.Text = "-";
                    }
                }
                catch
                {
                }
            }
        }


        #endregion
        bool _typeForm = true;
        /// <summary>
        /// The setter also switches the grid mode to match and sets the grid's search column to 1,
        /// the record-number column.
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

        #region Function
        #region Delegate
        public delegate void _a_E_OnvEvents();
        public event _a_E_OnvEvents _a_e_enterKey;
        #endregion

        #region Get Data
        /// <summary>
        /// Escape resets the inputs through _f_init: dates, combos, rates and the default party.
        /// The rows already in the grid stay until the next display or save.
        /// </summary>
        void _o_grid_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Escape)
            {
                _f_init();
            }
            else if (e.KeyCode == Keys.F2)
            {
               
            }
        }

        /// <summary>
        /// Deletion requested from the grid is routed to the delete button's handler, passing null
        /// sender and args; insert and update requests are ignored.
        /// </summary>
        void _o_grid__a_e_trans(string Trans)
        {

            switch (Trans)
            {
                case "INS":
                    break;
                case "UP":
                    break;
                case "DEL":
                    _o_btnDel_Click(null, null);
                    break;
            }
        }
        void _o_grid__a_e_State(string Trans)
        {
            switch (Trans)
            {
                case "INS":
                    break;
                case "UP":
                    break;
                case "DEL":
                    break;
            }

        }



        /// <summary>
        /// Teardown happens only when the network path was started: the receive thread is aborted
        /// and its listening socket is closed.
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
        /// Escape in the type combo closes the whole form rather than clearing the selection.
        /// </summary>
        private void _o_cmbTypeHavale_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Escape) this.Close();
        }
        #endregion

        private void _o_btnDel_Click(object sender, EventArgs e)
        {
            if (_a_P_CurrentID != "-1" && _a_P_CurrentID != "")
            {
            }
        }

        /// <summary>
        /// Focus moves to the grid only after loading, so the grid has its new rows when it takes
        /// focus. When _f_setData returns early because of an overlap, the grid is still focused.
        /// </summary>
        private void _o_btnDisplay_Click(object sender, EventArgs e)
        {
            _f_setData();
            this._o_grid.Focus();
        }

        private void _o_BtnSabt_Click(object sender, EventArgs e)
        {
            // A range stored already, exactly or overlapping, is refused as the display refuses it:
            // the overlap check also finds a settlement stored for exactly these dates.
            if (_f_isDateBetweenTasvieh())
                return;
            _f_Sabt();
            // The posted rows leave the list, so only a display fills it again.
            _f_setDataNull();
            // Resets the dates, combos, rates and party code to their defaults, so the next
            // display starts from fresh inputs.
            _f_init();
        }

        /// <summary>Whether a settlement stored for the party overlaps the range; if so the user is told so.</summary>
        bool _f_isDateBetweenTasvieh()
        {
            DataTable _dt = new DataTable();
            bool _isB = false;
            // The query receives the typed range, the item code and the party code, and reports a
            // clash through the ref flag; the table it returns supplies the stored dates quoted in
            // the message.
            _dt = new _a_C_Havale_db()._a_G_isDateBetweenTasvieh(_a_P_Date1, _a_P_Date2, _dt, _a_P_TypeHavaleCode, _a_P_TarafCode, ref _isB);

            // The message quotes the stored range from the first row, which relies on _isB being
            // true only when _dt has a row.
            if (_isB)
                new WelriBex.MsgBox().ShowMessage(this.Handle.ToInt32(), " در تاریخ " + _dt.Rows[0][0].ToString() + " تا " + _dt.Rows[0][1].ToString() + " تسویه ثبت شده است و در تاریخ انتخابی قابل ثبت نمی باشد", "تاریخ انتخابی صحیح نمی باشد ", "تایید", "", "", MessageBoxButtons.OK, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
            return _isB;
        }

        /// <summary>
        /// Walks every grid row, one store per qualifying row. Values common to all rows come from
        /// the inputs: the type code as item code, the type title as both description and kind, the
        /// party code, the four dates, and the user id. Row-specific values come from the buy
        /// columns 3 to 14 or the sale columns 20 to 31, depending on the side chosen.
        /// </summary>
        void _f_Sabt()
        {
            bool _isCheck = false;
            double _meghdar = 0, _fee = 0, _jam = 0, _blockFee = 0, _blockJam = 0, _ejareFee = 0, _ejareJam = 0;
            string _kolNo = "", _kolOnv = "";

            int _khFr = -1;

            string _hNoSanad = _o_grid[0, 0].Value.ToString().Trim();

            for (int i = 0; i < _o_grid._a_p_RowCount; i++)
            {
                // Reset for each row so that a row with neither quantity cannot inherit the side
                // of the previous row and be posted by mistake.
                _khFr = -1;

                try
                {
                    // The tick column is parsed from text. A null or unparsable cell counts as
                    // false, and the result is stored as the row's isTasvieh flag rather than used
                    // to skip the row.
                    _isCheck = Convert.ToBoolean(_o_grid[0, i].Value.ToString().Trim());
                }
                catch
                {
                    _isCheck = false;
                }
                try
                {
                    _meghdar = Convert.ToDouble(_o_grid[8, i].Value.ToString().Trim());
                }
                catch
                {
                    _meghdar = 0;
                }

                // A row counts as a buy when column 8 is non-zero, including negative values, and
                // gets _khFr 0. Otherwise it counts as a sale only when column 25 is above 0 and
                // gets _khFr 1 (the sides vTASVIEH lists). A row with neither is skipped entirely.
                if (_meghdar == 0)
                {
                    try
                    {
                        _meghdar = Convert.ToDouble(_o_grid[25, i].Value.ToString().Trim());
                    }
                    catch
                    {
                        _meghdar = 0;
                    }
                    if (_meghdar > 0)
                        _khFr = 1;
                }
                else
                {
                    _khFr = 0;
                }
                if (_khFr != -1)
                {
                    if (_khFr == 0)
                    {

                        // These two reads have no fallback, so the party code and name cells must
                        // be filled for every row that has a quantity.
                        _kolNo = _o_grid[3, i].Value.ToString().Trim();
                        _kolOnv = _o_grid[4, i].Value.ToString().Trim();

                        // Each numeric read falls back to 0 on its own, so one bad cell zeroes
                        // only that amount and the row is still posted.
                        try
                        {
                            _fee = Convert.ToDouble(_o_grid[9, i].Value.ToString().Trim());
                        }
                        catch
                        {
                            _fee = 0;
                        }
                        try
                        {
                            _jam = Convert.ToDouble(_o_grid[10, i].Value.ToString().Trim());
                        }
                        catch
                        {
                            _jam = 0;
                        }

                        try
                        {
                            _blockFee = Convert.ToDouble(_o_grid[11, i].Value.ToString().Trim());
                        }
                        catch
                        {
                            _blockFee = 0;
                        }
                        try
                        {
                            _blockJam = Convert.ToDouble(_o_grid[12, i].Value.ToString().Trim());
                        }
                        catch
                        {
                            _blockJam = 0;
                        }

                        try
                        {
                            _ejareFee = Convert.ToDouble(_o_grid[13, i].Value.ToString().Trim());
                        }
                        catch
                        {
                            _ejareFee = 0;
                        }
                        try
                        {
                            _ejareJam = Convert.ToDouble(_o_grid[14, i].Value.ToString().Trim());
                        }
                        catch
                        {
                            _ejareJam = 0;
                        }
                    }
                    else
                    {
                        // The sale side reads the same six amounts, offset by 17 columns: 26 to 31
                        // instead of 9 to 14.
                        _kolNo = _o_grid[20, i].Value.ToString().Trim();
                        _kolOnv = _o_grid[21, i].Value.ToString().Trim();

                        try
                        {
                            _fee = Convert.ToDouble(_o_grid[26, i].Value.ToString().Trim());
                        }
                        catch
                        {
                            _fee = 0;
                        }
                        try
                        {
                            _jam = Convert.ToDouble(_o_grid[27, i].Value.ToString().Trim());
                        }
                        catch
                        {
                            _jam = 0;
                        }

                        try
                        {
                            _blockFee = Convert.ToDouble(_o_grid[28, i].Value.ToString().Trim());
                        }
                        catch
                        {
                            _blockFee = 0;
                        }
                        try
                        {
                            _blockJam = Convert.ToDouble(_o_grid[29, i].Value.ToString().Trim());
                        }
                        catch
                        {
                            _blockJam = 0;
                        }

                        try
                        {
                            _ejareFee = Convert.ToDouble(_o_grid[30, i].Value.ToString().Trim());
                        }
                        catch
                        {
                            _ejareFee = 0;
                        }
                        try
                        {
                            _ejareJam = Convert.ToDouble(_o_grid[31, i].Value.ToString().Trim());
                        }
                        catch
                        {
                            _ejareJam = 0;
                        }
                    }
                    // A fresh ledger id is requested from _a_C_Moein_db for every posted row and
                    // passed as SanadNo, so each row gets its own document number. Shomare is
                    // fixed at 0 and the description text is fixed.
                    _f_INS(_kolNo, _kolOnv, _a_P_TypeHavaleCode, _a_P_TypeHavaleTitle, "تسویه", _meghdar, _fee, _jam, "", _blockFee, _blockJam, _ejareFee, _ejareJam, _isCheck, _a_P_TarafCode, _a_P_TypeHavaleTitle, _a_P_TypeHavaleCode, 0, _khFr, Convert.ToInt32(new Telbelio.Classes.Db.Sanad.Sanad._a_C_Moein_db()._a_G_getID()), _a_P_DateTasvieh, _a_P_Date1, _a_P_Date2, _a_P_DateNext, _a_P_id);

                }
            }
        }
        void _f_MoeinFactor(string KolNo, string KolOnv, string CodeKala, string SharhKala, string Sharh, double Meghdar, double Fee, double Jam, string SharhHazine, double BlockFee, double BlockJam, double EjareFee, double EjareJam, string Noe, string NoeCode, double Shomare, int KhFr, int SanadNo, string Date, string UsID, double _id)
        {
            // A buy (KhFr 0) posts with the "145" account, NoeSanad "0" and KhFr 0; a sale (KhFr 1)
            // takes the second branch with "140", "1" and KhFr 1.
            if (KhFr == 0)
            {

                // For code "150", Meghdar 2 traces to a count of 200 and a weight of 200 × 8.133 =
                // 1626.6. The weight is then scaled by 900 and divided by FrParameters._ayarMabna,
                // with rounding controlled by FrParameters._isNotRounding.
                if (CodeKala == "150")
                {
                    double _vazn750Tala = Meghdar * 100;
                    double _vaznTala = _vazn750Tala * 8.133;
                    double _jamTala = new WelriBex.AriaFormat()._a_G_Rounding(_vaznTala * 900 / FrParameters._ayarMabna,FrParameters._isNotRounding );
                    _f_setFactor(_id, SanadNo, KolNo, new _a_C_Tala_db()._a_G_GetKolNoKala("145"), Sharh, CodeKala, SharhKala, _vazn750Tala, _vaznTala, 900.0, _jamTala, Fee, Jam, "0", 0, "پولي خريد", "ريال", "دريافت", 0, SharhHazine, "دريافت", BlockJam, "پرداخت", EjareJam);
                }
                else if (CodeKala == "118")
                {
                    // For code "118", Meghdar 2 gives a weight of 2000 and a count of 0; the
                    // scaled weight uses 750 over _ayarMabna.
                    double _vazn750Tala = Meghdar * 1000;
                    double _jamTala = new WelriBex.AriaFormat()._a_G_Rounding(_vazn750Tala * 750 / FrParameters._ayarMabna, FrParameters._isNotRounding);
                    _f_setFactor(_id, SanadNo, KolNo, new _a_C_Tala_db()._a_G_GetKolNoKala("145"), Sharh, CodeKala, SharhKala, 0, _vazn750Tala, 900.0, _jamTala, Fee, Jam, "0", 0, "پولي خريد", "ريال", "دريافت", 0, SharhHazine, "دريافت", BlockJam, "پرداخت", EjareJam);
                }
                else
                {
                    // Any other code carries no weight. Meghdar 3 gives an amount of 300000, and
                    // the counter-account is built from the first two characters of the "145"
                    // account followed by the code, for example that prefix plus "1200".
                    double _jam = Meghdar * 100000;
                    _f_setFactor(_id, SanadNo, KolNo, new _a_C_Tala_db()._a_G_GetKolNoKala("145").Substring(0, 2) + CodeKala.Trim(), Sharh, CodeKala, SharhKala, 0, 0, 0, 0, Fee, Jam, "0", _jam, "پولي خريد", _a_P_TypeHavaleTitle, "دريافت", 0, SharhHazine, "دريافت", BlockJam, "پرداخت", EjareJam);
                }
            }
            else
            {
                if (CodeKala == "150")
                {
                    double _vazn750Tala = Meghdar * 100;
                    double _vaznTala = _vazn750Tala * 8.133;
                    double _jamTala = new WelriBex.AriaFormat()._a_G_Rounding(_vaznTala * 900 / FrParameters._ayarMabna, FrParameters._isNotRounding);
                    _f_setFactor(_id, SanadNo, KolNo, new _a_C_Tala_db()._a_G_GetKolNoKala("140"), Sharh, CodeKala, SharhKala, _vazn750Tala, _vaznTala, 900.0, _jamTala, Fee, Jam, "1", 0, "پولي فروش", "ريال", "پرداخت", 1, SharhHazine, "دريافت", BlockJam, "پرداخت", EjareJam);
                }
                else if (CodeKala == "118")
                {
                    double _vazn750Tala = Meghdar * 1000;
                    double _jamTala = new WelriBex.AriaFormat()._a_G_Rounding(_vazn750Tala * 750 / FrParameters._ayarMabna, FrParameters._isNotRounding);
                    _f_setFactor(_id, SanadNo, KolNo, new _a_C_Tala_db()._a_G_GetKolNoKala("140"), Sharh, CodeKala, SharhKala, 0, _vazn750Tala, 900.0, _jamTala, Fee, Jam, "1", 0, "پولي فروش", "ريال", "پرداخت", 1, SharhHazine, "دريافت", BlockJam, "پرداخت", EjareJam);
                }
                else
                {
                    double _jam = Meghdar * 100000;
                    _f_setFactor(_id, SanadNo, KolNo, new _a_C_Tala_db()._a_G_GetKolNoKala("140").Substring(0, 2) + CodeKala.Trim(), Sharh, CodeKala, SharhKala, 0, 0, 0, 0, Fee, Jam, "1", _jam, "پولي فروش", _a_P_TypeHavaleTitle, "پرداخت", 1, SharhHazine, "دريافت", BlockJam, "پرداخت", EjareJam);
                }
            }
        }
        /// <summary>
        /// Order matters here. The row is inserted first because _a_G_InsertTasvieh returns the new
        /// record id, and that id becomes the HavaleNo linking every factor and ledger line that
        /// _f_MoeinFactor writes.
        /// </summary>
        void _f_INS(string KolNo, string KolOnv, string CodeKala, string SharhKala, string Sharh, double Meghdar, double Fee, double Jam, string SharhHazine, double BlockFee, double BlockJam, double EjareFee, double EjareJam, bool isTasvieh, string Taraf, string Noe, string NoeCode, double Shomare, int KhFr, int SanadNo, string DateTasvieh, string Date1, string Date2, string AtiDate, string UsID)
        {
            if (_isTrans)
            {
                double _id = -1;
                _id = new _a_C_Havale_db()._a_G_InsertTasvieh(KolNo, KolOnv, CodeKala, SharhKala, Sharh, Meghdar, Fee, Jam, Noe, NoeCode, Shomare, KhFr, SanadNo, DateTasvieh, BlockFee, BlockJam, EjareFee, EjareJam, Taraf, isTasvieh, Date1, Date2, AtiDate, UsID);
                _f_MoeinFactor(KolNo, KolOnv, CodeKala, SharhKala, Sharh, Meghdar, Fee, Jam, SharhHazine, BlockFee, BlockJam, EjareFee, EjareJam, Noe, NoeCode, Shomare, KhFr, SanadNo, DateTasvieh, UsID, _id);
                if (_isNetwork)
                    _f_sendMsg();
            }
        }
        void _f_UP(double HavaleNo, string KolNo, string KolOnv, string CodeKala, string SharhKala, string Sharh, double Meghdar, double Fee, double Jam, string SharhHazine, double BlockFee, double BlockJam, double EjareFee, double EjareJam, bool isTasvieh, string Taraf, string Noe, string NoeCode, double Shomare, int KhFr, int SanadNo, string DateTasvieh, string Date1, string Date2, string AtiDate, string UsID)
        {
            if (_isTrans)
            {
                new _a_C_Havale_db()._a_G_EditTasvieh(HavaleNo, KolNo, KolOnv, CodeKala, SharhKala, Sharh, Meghdar, Fee, Jam, Noe, NoeCode, Shomare, KhFr, SanadNo, DateTasvieh, BlockFee, BlockJam, EjareFee, EjareJam, Taraf, isTasvieh, Date1, Date2, AtiDate, UsID);
                _f_MoeinFactor(KolNo, KolOnv, CodeKala, SharhKala, Sharh, Meghdar, Fee, Jam, SharhHazine, BlockFee, BlockJam, EjareFee, EjareJam, Noe, NoeCode, Shomare, KhFr, SanadNo, DateTasvieh, UsID, HavaleNo);
                if (_isNetwork)
                    _f_sendMsg();
            }
        }
        void _f_DEL(double HavaleNo, string KolNo, string KolOnv, string CodeKala, string SharhKala, string Sharh, double Meghdar, double Fee, double Jam, double BlockFee, double BlockJam, double EjareFee, double EjareJam, string Noe, string NoeCode, double Shomare, int KhFr, int SanadNo, string Date, string UsID)
        {
            if (_isTrans)
            {
                new _a_C_Havale_db()._a_G_DeleteTasvieh(HavaleNo, KolNo, KolOnv, CodeKala, SharhKala, Sharh, Meghdar, Fee, Jam, Noe, NoeCode, Shomare, KhFr, SanadNo, Date, BlockFee, BlockJam, EjareFee, EjareJam, UsID);
                if (_isNetwork)
                    _f_sendMsg();
                else
                    _f_setDataDelete();
            }
        }
        /// <summary>
        /// Sends the incremented counter as ASCII text to port 9876 on each peer, one short-lived
        /// client per address. The counter advances once per address, so peers receive different
        /// values: with _counter at 5 and two addresses, the first gets "6" and the second gets
        /// "7".
        /// </summary>
        void _f_sendMsg()
        {
            foreach (string _ip in _ipNet)
            {
                 _o_udp1 = new UdpClient();

                _o_udp1.Connect(_ip, 9876);
                _counter++;
                Byte[] _sendBytes = Encoding.ASCII.GetBytes(_counter.ToString());
                _o_udp1.Send(_sendBytes, _sendBytes.Length);
                _o_udp1.Close();
            }


        }


        /// <summary>
        /// Runs on the background thread: it binds port 9876 and blocks on Receive in an endless
        /// loop. Text that parses as a short and differs from _counter replaces it. "40000" exceeds
        /// the short range, fails TryParse and is ignored. The loop ends only when the socket is
        /// closed or the thread is stopped.
        /// </summary>
        void _f_checkReciveMsg()
        {
            _o_udp2 = new UdpClient(9876);

            while (true)
            {

                IPEndPoint _ip = new IPEndPoint(IPAddress.Any, 9876);
                Byte[] _receiveBytes = _o_udp2.Receive(ref _ip);

                string _returnData = Encoding.ASCII.GetString(_receiveBytes);

                short _received;
                if (short.TryParse(_returnData, out _received) && _received != _counter)
                {
                    _counter = _received;
                }
            }



        }


        private void _f_Get4RefreshGrid()
        {
            if (_o_grid.InvokeRequired)
            {
            }
            else
            {
                _isTrans = false;
                _f_setData();
                _isTrans = true;
            }
        }
        /// <summary>
        /// The grid's binding flag is raised for the load and lowered at the end. When
        /// _a_G_isTasvieh reports a stored settlement for this range, type and party, the stored
        /// rows are listed as saved. Otherwise a new list is computed from the two rates and the
        /// block type.
        /// </summary>
        void _f_setData()
        {
            _o_grid._a_P_isBinding = true;
            int _row = 0;
            _o_ds = new Classes.Public.Db.DataSet();

            if (new _a_C_Havale_db()._a_G_isTasvieh(_a_P_Date1, _a_P_Date2, _a_P_TypeHavaleCode, _a_P_TarafCode))
                _o_grid.DataSource = new _a_C_Havale_db()._a_G_ListTasvieh(_a_P_Date1, _a_P_Date2, _o_ds._a_C_Tasvieh, _a_P_TypeHavaleCode,_a_P_TarafCode);
            else
            {

                // An overlapping settlement blocks the load.
                if (_f_isDateBetweenTasvieh())
                {
                    _o_TxTDate1.Focus();
                    return;
                }


                _o_grid.DataSource = new _a_C_Havale_db()._a_G_ListTasviehNULL(_a_P_Date1, _a_P_Date2, _o_ds._a_C_Tasvieh, _a_P_FeeTasvieh,_a_P_FeeBlock,_a_P_TypeHavaleBlock, _a_P_TypeHavaleCode, _a_P_TarafCode);
            }
            // Totals must be refreshed before the report row is built, because _f_setData4Prn
            // reads them back from the labels.
            _f_setSumBedBes();

            _f_setData4Prn();

            try
            {
                // Selects column 3 of the last row; with an empty list the index is -1 and the
                // exception is swallowed.
                _o_grid._a_g_FindCell(_o_grid._a_p_RowCount - 1, 3);
            }
            catch
            {
            }
            _o_grid._a_P_isBinding = false;
        }
        /// <summary>
        /// Replaces the grid source with the _a_G_ListTasviehNoData result and refreshes the totals
        /// to match. Unlike _f_setData, it adds no report row.
        /// </summary>
        void _f_setDataNull()
        {
            _o_grid._a_P_isBinding = true;
            int _row = 0;
            _o_ds = new Classes.Public.Db.DataSet();

            _o_grid.DataSource = new _a_C_Havale_db()._a_G_ListTasviehNoData(_o_ds._a_C_Tasvieh);
            _f_setSumBedBes();

            try
            {
            }
            catch
            {
            }
            _o_grid._a_P_isBinding = false;
        }
        void _f_setDataDelete()
        {
            _o_grid._a_P_isBinding = true;
            int _row = 0;
            int _clm = 0;
            try
            {
                _row = _o_grid._a_P_CurrentRow;
            }
            catch
            {
                _row = 0;
            }
            try
            {
                _clm = _o_grid._a_P_CurrentColumn;
            }
            catch
            {
                _clm = 0;
            }
            _o_ds = new Classes.Public.Db.DataSet();

            try
            {
                _o_grid.Rows.RemoveAt(_o_grid._a_P_CurrentRow);
            }
            catch
            {
            }
            _f_setSumBedBes();

            _f_setData4Prn();

            try
            {
                _o_grid._a_g_FindCell(_row - 1, _clm);
            }
            catch
            {
            }
            _o_grid._a_P_isBinding = false;
        }

        /// <summary>
        /// Multiplies the current position by the factors; with X 100 and a factor of 1.5, X
        /// becomes 150. Convert.ToInt32 rounds half to even.
        /// </summary>
        void _f_setLocation(double ZaribX, double ZaribY)
        {
            double _x = Convert.ToDouble(this.Location.X) * ZaribX;
            double _y = Convert.ToDouble(this.Location.Y) * ZaribY;
            this.Location = new System.Drawing.Point(Convert.ToInt32(_x), Convert.ToInt32(_y));
        }

        /// <summary>
        /// Scales from a fixed 1360 × 768 base, not from the current size; factors 1.25 and 1.25
        /// give 1700 × 960.
        /// </summary>
        void _f_setSize(double ZaribX, double ZaribY)
        {
            double _height = 768;
            double _width = 1360;
            double _newWidth = _width * ZaribX;
            double _newHeight = _height * ZaribY;
            this.Size = new System.Drawing.Size(Convert.ToInt32(_newWidth), Convert.ToInt32(_newHeight));
        }

        /// <summary>
        /// Sums the quantity, total, block and rent columns for each side into the labels. Each
        /// average is the label's read-back total divided by the read-back quantity, cut to an
        /// integer by the cast. A block total of 1,250,000 over quantity 3 gives 416666.67, shown
        /// as 416666. A zero quantity gives 0 instead of dividing.
        /// </summary>
        void _f_setSumBedBes()
        {
            _a_P_SumMeghdarKH = _o_grid._a_g_SumClm(8);
            _a_P_SumJamKH = _o_grid._a_g_SumClm(10);
            _a_P_SumBlockKH = _o_grid._a_g_SumClm(12);
            _a_P_SumEjareKH = _o_grid._a_g_SumClm(14);
            _a_P_AvgBlockFeeKH = _a_P_SumMeghdarKH != 0 ? (int)(_a_P_SumBlockKH / _a_P_SumMeghdarKH) : 0;
            _a_P_AvgEjareFeeKH = _a_P_SumMeghdarKH != 0 ? (int)(_a_P_SumEjareKH / _a_P_SumMeghdarKH) : 0;

            _a_P_SumMeghdarFR = _o_grid._a_g_SumClm(25);
            _a_P_SumJamFR = _o_grid._a_g_SumClm(27);
            _a_P_SumBlockFR = _o_grid._a_g_SumClm(29);
            _a_P_SumEjareFR = _o_grid._a_g_SumClm(31);
            _a_P_AvgBlockFeeFR = _a_P_SumMeghdarFR != 0 ? (int)(_a_P_SumBlockFR / _a_P_SumMeghdarFR) : 0;
            _a_P_AvgEjareFeeFR = _a_P_SumMeghdarFR != 0 ? (int)(_a_P_SumEjareFR / _a_P_SumMeghdarFR) : 0;
        }

        /// <summary>
        /// Rebuilds one posting. It first deletes any existing factor and ledger lines for this
        /// document, account and date, then writes the main factor line, optional block and rent
        /// factor lines, and paired ledger entries. _tarafHazine is "120" plus the code for "150"
        /// or "118", so "150" gives "120150" with expense code "10". Other codes use "12" plus the
        /// code, so "1200" gives "121200" with expense code "1200".
        /// </summary>
        void _f_setFactor(double HavaleNo, int SanadNo, string KolNo, string Taraf, string Sharh, string CodeKala, string SharhKala, double Tedad, double Vazn, double Ayar, double Vazn750, double Fee, double Jam, string NoeSanad, double Arz, string NoeFactor, string TypeArz, string NoeSanadTitle, int KhFr, string SharhHazine, string NoeFactorBlock, double BlockJam, string NoeFactorEjare, double EjareJam)
        {
            bool _isTala = CodeKala == "150" || CodeKala == "118";
            string _tarafHazine = _isTala ? "120" + CodeKala : "12" + CodeKala;
            string _codeHazine = _isTala ? "10" : CodeKala;
            // A buy puts the main account on side 0 and the counterpart on side 1, and a sale
            // swaps them; every pair below is built from these two values.
            int _tashkhisKol = KhFr == 0 ? 0 : 1;
            int _tashkhisTaraf = KhFr == 0 ? 1 : 0;
            string _sharhSanad = "";

            new _a_C_Factor_db()._a_G_DeleteFactor(SanadNo, KolNo, _a_P_DateTasvieh, NoeSanadTitle, _a_P_DateTasvieh, "ريال", "ريال", _a_P_id);
            new _a_C_Factor_db()._a_G_Insert(SanadNo, "", KolNo, _a_P_id, Taraf, _a_P_DateTasvieh, Sharh, CodeKala, SharhKala, Tedad, Vazn, Ayar, Vazn750, Fee, Jam, NoeSanad, 0, 0d, 0d, 0d, 0d, "0", 0, "", "", new WelriBex.AriaDate()._a_g_GetTimeNow(), Arz, 0d, "", (System.Drawing.Image)null, 0d, 0d, NoeFactor, 0d, Vazn, "", "", 0d, 0, "", "", TypeArz, 0d, "", _a_P_DateTasvieh, "ريال", 0d, 0d, "false", Ayar, Vazn750, -1d, "", _a_P_id);
            // Expense factor lines are written only for non-zero amounts, so a row with no block
            // or rent charge adds just the main line.
            if (BlockJam != 0)
                _f_insertFactorHazine(SanadNo, KolNo, _tarafHazine, Sharh, _codeHazine, SharhHazine, Tedad, Vazn, Ayar, Vazn750, BlockJam, NoeSanad, Arz, NoeFactorBlock, TypeArz);
            if (EjareJam != 0)
                _f_insertFactorHazine(SanadNo, KolNo, _tarafHazine, Sharh, _codeHazine, SharhHazine, Tedad, Vazn, Ayar, Vazn750, EjareJam, NoeSanad, Arz, NoeFactorEjare, TypeArz);

            new _a_C_Moein_db()._a_G_Delete(SanadNo, _a_P_DateTasvieh, KolNo, Sharh, 0, Jam, Vazn750, 0, 0d, 0d, 0d, NoeSanadTitle, _a_P_id);

            // The quantity pair carries Vazn750 as weight for the two weight codes. For other
            // codes it carries Arz with TypeArz through the other _a_G_Insert overload.
            if (_isTala)
            {
                new _a_C_Moein_db()._a_G_Insert(SanadNo, _a_P_DateTasvieh, KolNo, _sharhSanad, _tashkhisKol, 0d, Vazn750, 0, 0d, 0d, 0d, NoeSanadTitle, 0d, HavaleNo, _a_P_DateTasvieh, Vazn750, _a_P_id);
                new _a_C_Moein_db()._a_G_Insert(SanadNo, _a_P_DateTasvieh, Taraf, _sharhSanad, _tashkhisTaraf, 0d, Vazn750, 0, 0d, 0d, 0d, NoeSanadTitle, 0d, HavaleNo, _a_P_DateTasvieh, Vazn750, _a_P_id);
            }
            else
            {
                new _a_C_Moein_db()._a_G_Insert(SanadNo, _a_P_DateTasvieh, KolNo, _sharhSanad, _tashkhisKol, 0d, 0d, 0, Arz, 0d, 0d, NoeSanadTitle, 0d, TypeArz, HavaleNo, _a_P_DateTasvieh, 0d, _a_P_id);
                new _a_C_Moein_db()._a_G_Insert(SanadNo, _a_P_DateTasvieh, Taraf, _sharhSanad, _tashkhisTaraf, 0d, 0d, 0, Arz, 0d, 0d, NoeSanadTitle, 0d, TypeArz, HavaleNo, _a_P_DateTasvieh, 0d, _a_P_id);
            }
            // The rial pair reverses the sides of the quantity pair: the main account takes
            // _tashkhisTaraf and the counterpart takes _tashkhisKol, both for Jam.
            new _a_C_Moein_db()._a_G_Insert(SanadNo, _a_P_DateTasvieh, KolNo, _sharhSanad, _tashkhisTaraf, Jam, 0d, 0, 0d, 0d, 0d, NoeSanadTitle, 0d, HavaleNo, _a_P_DateTasvieh, 0d, _a_P_id);
            new _a_C_Moein_db()._a_G_Insert(SanadNo, _a_P_DateTasvieh, Taraf, _sharhSanad, _tashkhisKol, Jam, 0d, 0, 0d, 0d, 0d, NoeSanadTitle, 0d, HavaleNo, _a_P_DateTasvieh, 0d, _a_P_id);

            // Expense ledger pairs follow the direction of the quantity pair, not the rial pair,
            // and are skipped for zero amounts.
            if (BlockJam != 0)
                _f_insertMoeinHazine(SanadNo, KolNo, Taraf, SharhHazine, _tashkhisKol, _tashkhisTaraf, BlockJam, NoeSanadTitle, HavaleNo);
            if (EjareJam != 0)
                _f_insertMoeinHazine(SanadNo, KolNo, Taraf, SharhHazine, _tashkhisKol, _tashkhisTaraf, EjareJam, NoeSanadTitle, HavaleNo);
        }

        /// <summary>
        /// Writes an expense factor line against the expense counter-account, with fee 0 and
        /// HazineJam as its total. NoeFactorHazine chooses between the receipt and payment kinds
        /// passed in for block and rent.
        /// </summary>
        void _f_insertFactorHazine(int SanadNo, string KolNo, string TarafHazine, string Sharh, string CodeHazine, string SharhHazine, double Tedad, double Vazn, double Ayar, double Vazn750, double HazineJam, string NoeSanad, double Arz, string NoeFactorHazine, string TypeArz)
        {
            new _a_C_Factor_db()._a_G_Insert(SanadNo, "", KolNo, _a_P_id, TarafHazine, _a_P_DateTasvieh, Sharh, CodeHazine, SharhHazine, Tedad, Vazn, Ayar, Vazn750, 0d, HazineJam, NoeSanad, 0, 0d, 0d, 0d, 0d, "0", 0, "", "", new WelriBex.AriaDate()._a_g_GetTimeNow(), Arz, 0d, "", (System.Drawing.Image)null, 0d, 0d, NoeFactorHazine, 0d, 0d, "", "", 0d, 0, "", "", TypeArz, 0d, "", _a_P_DateTasvieh, "ريال", 0d, 0d, "false", Ayar, Vazn750, -1d, "", _a_P_id);
        }

        /// <summary>
        /// Posts HazineJam twice with the description as text: the main account on TashkhisKol and
        /// the counterpart on TashkhisTaraf.
        /// </summary>
        void _f_insertMoeinHazine(int SanadNo, string KolNo, string Taraf, string SharhHazine, int TashkhisKol, int TashkhisTaraf, double HazineJam, string NoeSanadTitle, double HavaleNo)
        {
            new _a_C_Moein_db()._a_G_Insert(SanadNo, _a_P_DateTasvieh, KolNo, SharhHazine, TashkhisKol, HazineJam, 0d, 0, 0d, 0d, 0d, NoeSanadTitle, 0d, HavaleNo, _a_P_DateTasvieh, 0d, _a_P_id);
            new _a_C_Moein_db()._a_G_Insert(SanadNo, _a_P_DateTasvieh, Taraf, SharhHazine, TashkhisTaraf, HazineJam, 0d, 0, 0d, 0d, 0d, NoeSanadTitle, 0d, HavaleNo, _a_P_DateTasvieh, 0d, _a_P_id);
        }

        void _f_DeleteFactor(double HavaleNo, int SanadNo, string KolNo, string Taraf, string Sharh, string CodeKala, string SharhKala, double Tedad, double Vazn, double Ayar, double Vazn750, double Fee, double Jam, string NoeSanad, double Arz, string NoeFactor, string TypeArz, string NoeSanadTitle, int KhFr, string SharhHazine, string NoeFactorHazine, double HazineJam)
        {
            new _a_C_Factor_db()._a_G_DeleteFactor(SanadNo, KolNo, _a_P_DateTasvieh, NoeSanadTitle, _a_P_DateTasvieh, "ريال", "ريال", _a_P_id);
            new _a_C_Moein_db()._a_G_Delete(SanadNo, _a_P_DateTasvieh, KolNo, Sharh, 0, Jam, Vazn750, 0, 0d, 0d, 0d, NoeSanadTitle, _a_P_id);
        }

        /// <summary>
        /// Opens the account picker pre-filled with the current code. With FrParameters._isJozBJoz
        /// it lists from the general level down to the detail level; otherwise it lists at the
        /// detail level only. A blank first element leaves the current party unchanged.
        /// </summary>
        void _f_getTafzil()
        {
            string[] _hesab = new string[2];
            if (FrParameters._isJozBJoz)
                _hesab = new _a_C_showList()._f_ListHesab(_a_C_showList._a_TypeHesab.کل, _a_C_showList._a_TypeHesab.تفصیل, _a_P_TarafCode, false, 2);
            else
                _hesab = new _a_C_showList()._f_ListHesab(_a_C_showList._a_TypeHesab.تفصیل, _a_C_showList._a_TypeHesab.تفصیل, _a_P_TarafCode, false, 2);

            if (_hesab[0].Trim() != "")
            {
                _a_P_TarafCode = _hesab[0];
                _a_P_TarafName = _hesab[1];
            }
        }

        #region Reporting
        /// <summary>
        /// Appends one summary row to _o_ds._a_C_Moasese for printing. Index 0 holds a title ending
        /// in Date1, indexes 2 to 11 hold the buy then sale totals and averages, and indexes 12 to
        /// 23 are blank. Some totals are stored as separator-formatted text and others as raw
        /// numbers.
        /// </summary>
        void _f_setData4Prn()
        {
            DataRow _row = _o_ds._a_C_Moasese.New_a_C_MoaseseRow();

            _row[0] = "خرید و فروش "+ _a_P_Date1 ;
            _row[1] = "";
            _row[2] = _a_P_SumMeghdarKH.ToString();
            _row[3] = _a_P_AvgEjareFeeKH.ToString();
            _row[4] = new WelriBex.AriaFormat()._a_g_SetSeprator(_a_P_SumJamKH.ToString());
            _row[5] = _a_P_AvgBlockFeeKH;
            _row[6] = new WelriBex.AriaFormat()._a_g_SetSeprator(_a_P_SumEjareKH.ToString());
            _row[7] = _a_P_SumMeghdarFR;
            _row[8] = _a_P_AvgEjareFeeFR;
            _row[9] = new WelriBex.AriaFormat()._a_g_SetSeprator(_a_P_SumJamFR.ToString());
            _row[10] = _a_P_AvgBlockFeeFR;
            _row[11] = new WelriBex.AriaFormat()._a_g_SetSeprator(_a_P_SumEjareFR.ToString());
            _row[12] = "";
            _row[13] = "";
            _row[14] = "";
            _row[15] = "";
            _row[16] = "";
            _row[17] = "";
            _row[18] = "";
            _row[19] = "";
            _row[20] = "";
            _row[21] = "";
            _row[22] = "";
            _row[23] = "";



            _o_ds._a_C_Moasese.Rows.Add(_row);
        }
        #endregion

        #region Event

        /// <summary>
        /// After the picker, focus moves on to the type combo unless the code reads as "0".
        /// </summary>
        private void _o_TxTCodeTaraf_Leave(object sender, EventArgs e)
        {
            _f_getTafzil();
            if (_a_P_TarafCode != "0")
                _o_cmbTypeHavale.Focus();
        }
       
        private void _o_cmbTypeHavale_Leave(object sender, EventArgs e)
        {
            DataTable _dt = new DataTable();
           _dt= new _a_C_Havale_db()._a_G_Get2DateTasvieh(_dt, _a_P_TypeHavaleCode, _a_P_TarafCode);

            // The date range is overwritten only when both stored settlement date rows come back;
            // otherwise the typed range stays.
            if (_dt.Rows.Count > 1)
            {
                // The start date comes from the second row's first column and the end date from
                // the first row's second column.
                _a_P_Date1 = _dt.Rows[1][0].ToString().Trim();
                _a_P_Date2 = _dt.Rows[0][1].ToString().Trim();
            }

            
        }
        /// <summary>
        /// Sets all four dates to the same AriaDate value. Both combos go to index 0, so the type
        /// code becomes "118" and the block type "KhFr". Both rates go to 0. The party becomes the
        /// fixed default code, its name is looked up, and the code box takes focus.
        /// </summary>
        void _f_init()
        {
            _a_P_Date1 = new WelriBex.AriaDate().DateMbeSh(DateTime.Now,5);
            _a_P_Date2 = _a_P_Date1;
            _a_P_DateTasvieh = _a_P_Date1;
            _a_P_DateNext = _a_P_Date1;
            _o_cmbTypeHavale.SelectedIndex= 0;
            _o_cmbTypeBlock.SelectedIndex = 0;
            _a_P_FeeTasvieh = 0;
            _a_P_FeeBlock = 0;


            _a_P_TarafCode = "160001";
            _a_P_TarafName = new _a_C_OnvJoz_db()._a_G_GetOnvJoz(_a_P_TarafCode);
            _o_TxTCodeTaraf.Focus();
            
        }


        /// <summary>
        /// Chooses the side by buy quantity greater than 0, while _f_Sabt treats any non-zero buy
        /// quantity as a buy. A row with a negative buy quantity therefore shows the sale-side
        /// party's balances here.
        /// </summary>
        private void _o_grid_RowEnter(object sender, DataGridViewCellEventArgs e)
        {
            string _kolno = "";
            if (_a_P_CurrentMeghdarKH > 0)
                _kolno = _a_P_CurrentKolNoKH;
            else
                _kolno = _a_P_CurrentKolNoFR;

            // The item balance is looked up for the selected type code, and the rial balance up to
            // the settlement date. The setters split the sign into the side labels.
            _a_P_MandeGNS = new _a_C_OnvJoz_db()._a_G_GetMandeGNSJoz(_kolno, _a_P_TypeHavaleCode, "حواله");
            _a_P_MandeRial= new _a_C_OnvJoz_db()._a_G_GetMandeJozRial(_kolno,_a_P_DateTasvieh);

        }

       
        #endregion

        #endregion
    }
    #endregion






}
