/*
 * Runs a WinForms screen that enters and lists havale vouchers for one of three types chosen in
 * the combo, against one counterparty code and one date. After each data change the grid is
 * rebound from _a_C_Havale_db, and the purchase and sale totals, average rates and balance labels
 * are recomputed from its rows. Inserts and edits go through modal popups, FrHavalePop for one
 * side and FrHavalePop2 for both, whose enter events call back into this form. The callbacks write
 * the havale row, build its invoice and four ledger rows through _f_MoeinFactor and _f_setFactor,
 * log the change and reload. The mode the callbacks act on travels through the _TypeTrans field,
 * so it must be set before the popup is shown.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Threading;
using System.Windows.Forms;
using WelriBex;
using Telbelio.Classes.Db.Onvan.Hesab;
using Telbelio.Classes.Db.Sanad.Havale;
using Telbelio.Classes.Db.Sanad.Sanad;
using Telbelio.Classes.PUB.List;
using Telbelio.Classes.Public.Db;
using Telbelio.Forms.Report1.Daftar.Arz.Moein;
using Telbelio.Forms.Report1.Daftar.Rial.Moein;
using Telbelio.Forms.Report1.Riz;
using Telbelio.Forms.Report1.Taraz.Rial.Factor;
using Telbelio.Forms.Report1.Taraz.Rial.Moein;
using Telbelio.Menu.Utils;
using Telbelio.Properties;

namespace Telbelio.Menu.Editor.Havale.HAVA;

public class FrHavale : Form
{
    private string _myDate;
    /// <summary>
    /// Addresses that _f_sendMsg notifies, one datagram per entry, all on port 9876.
    /// </summary>
    private string[] _ipNet;
    /// <summary>
    /// Sending client, created and closed once per address inside _f_sendMsg; after a send it
    /// refers only to the last one used.
    /// </summary>
    private UdpClient _o_udp1;
    /// <summary>
    /// Receiving socket, bound to port 9876 by the listener thread and closed in the FormClosed
    /// handler.
    /// </summary>
    private UdpClient _o_udp2;
    /// <summary>
    /// Listener thread running _f_checkReciveMsg. The constructor starts it and the close handler
    /// aborts it, both only when _isNetwork is set.
    /// </summary>
    private Thread _o_Th;

    private string _typeUsId = "";
    /// <summary>
    /// User id that goes into every database write, log entry and child report. It starts as "1"
    /// and callers replace it through _a_P_id.
    /// </summary>
    private string _us_id = "1";
    private string _code = "-1";

    /// <summary>
    /// Recreated on every reload. Its havale table is handed to the list query that fills the grid,
    /// and _f_setData4Prn adds one summary row to its institution table.
    /// </summary>
    private DataSet _o_ds;

    /// <summary>
    /// Mode the popup callbacks act on. "INS" writes a new voucher and "UP" edits the row held in
    /// _currentID4Edit. The starting value "NULL" matches neither, so a callback that arrives in
    /// that state writes nothing. _f_UP sets the mode back to "INS" once an edit is done.
    /// </summary>
    private string _TypeTrans = "NULL";
    /// <summary>
    /// Havale number of the row being edited or deleted, converted from hidden grid column 0. It
    /// stays -1 until the edit or delete button finds a current row.
    /// </summary>
    private double _currentID4Edit = -1;

    private double serial_no = -1;
    /// <summary>
    /// Set by the insert and edit paths before a popup opens, then passed to the writes as the KhFr
    /// side flag.
    /// </summary>
    private int _type_KH_FR; // 0 => KH , 1 => FR

    private FrHavalePop _o_frmHavalePop;
    private FrHavalePop2 _o_frmHavalePop2;
    private string _kol_no_KH = "-1";
    private string _kol_onv_KH = "-1";
    private string _code_kala_KH = "-1";
    private string _kala_sharh_KH = "-1";
    private string _sharh_KH = "-1";
    private double _meghdar_KH;
    private double _fee_KH;
    private double _jam_KH;
    private double _hazine_fee_KH;
    private double _hazine_jam_KH;
    private string _noe_sharh_KH = "";
    private string _noe_code_KH = "";
    private double _shomare_KH = -1;
    private int _sanad_no_KH = -1;
    private string _date_KH = "";

    private string _kol_no_FR = "-1";
    private string _kol_onv_FR = "-1";
    private string _code_kala_FR = "-1";
    private string _kala_sharh_FR = "-1";
    private string _sharh_FR = "-1";
    private double _meghdar_FR;
    private double _fee_FR;
    private double _jam_FR;
    private double _hazine_fee_FR;
    private double _hazine_jam_FR;
    private string _noe_sharh_FR = "";
    private string _noe_code_FR = "";
    private double _shomare_FR = -1;
    private int _sanad_no_FR = -1;
    private string _date_FR = "";
    private string _sal = "";
    private int _isEnterKey;
    /// <summary>
    /// Gates three things: the UDP listener, the notice sent after each write, and the socket
    /// cleanup when the form closes.
    /// </summary>
    private readonly bool _isNetwork;
    /// <summary>
    /// Message number shared by the sending code and the listener thread. _f_sendMsg raises it once
    /// per address, and the listener overwrites it with any different value it receives.
    /// </summary>
    private int _counter;
    /// <summary>
    /// When false, _f_INS, _f_UP and _f_DEL skip their database writes. _f_Get4RefreshGrid clears
    /// it only for the length of one reload.
    /// </summary>
    private bool _isTrans = true;
    /// <summary>
    /// Stored for callers only. The layout scaling in this form uses Program.arz and Program.tool
    /// instead.
    /// </summary>
    private decimal _zaribX = 1;
    private decimal _zaribY = 1;
    /// <summary>
    /// Mirrored into the grid's _a_P_typeGrid through _a_P_TypeForm.
    /// </summary>
    private bool _typeForm = true;

    private IContainer components = null;

    public FrHavale()
    {
        // The controls and their handlers have to exist before anything below touches them. That
        // includes _f_init, whose change of SelectedIndex runs the combo handler wired up here.
        InitializeComponent();

        // With networking on, a background thread listens for change notices sent by other desks.
        if (_isNetwork)
        {
            _o_Th = new Thread(_f_checkReciveMsg);
            _o_Th.Start();
        }

        // The form's position and size are scaled by Program.arz horizontally and Program.tool
        // vertically. Every control below gets the same two factors through _a_G_SetCtrl.
        _f_setLocation(Program.arz, Program.tool);
        _f_setSize(Program.arz, Program.tool);

        _o_grid._a_G_SetCtrl(Program.arz, Program.tool);
        _o_cmbTypeHavale._a_G_SetCtrl(Program.arz, Program.tool);

        _o_lblDate._a_G_SetCtrl(Program.arz, Program.tool);

        _o_lblTitleKharid._a_G_SetCtrl(Program.arz, Program.tool);
        _o_lblTitleForosh._a_G_SetCtrl(Program.arz, Program.tool);


        _o_lblMandeGnsTitle._a_G_SetCtrl(Program.arz, Program.tool);
        _o_lblMandeGnsTashkhis._a_G_SetCtrl(Program.arz, Program.tool);
        _o_lblMandeGns._a_G_SetCtrl(Program.arz, Program.tool);

        _o_lblMandeNagKol._a_G_SetCtrl(Program.arz, Program.tool);
        _o_lblMandeNagKolTashkhis._a_G_SetCtrl(Program.arz, Program.tool);
        _o_lblMandeNagKolTitle._a_G_SetCtrl(Program.arz, Program.tool);
        _o_lblMandeGnsKol._a_G_SetCtrl(Program.arz, Program.tool);
        _o_lblMandeGnsKolTashkhis._a_G_SetCtrl(Program.arz, Program.tool);
        _o_lblMandeGnsKolTitle._a_G_SetCtrl(Program.arz, Program.tool);


        _o_lblMandeRialTitle._a_G_SetCtrl(Program.arz, Program.tool);
        _o_lblMandeRialTashkhis._a_G_SetCtrl(Program.arz, Program.tool);
        _o_lblMandeRial._a_G_SetCtrl(Program.arz, Program.tool);


        _o_lblTarazGnsEmrozTitle._a_G_SetCtrl(Program.arz, Program.tool);
        _o_lblTarazGnsEmroz._a_G_SetCtrl(Program.arz, Program.tool);
        _o_lblTarazGnsKolTitle._a_G_SetCtrl(Program.arz, Program.tool);
        _o_lblTarazGnsKol._a_G_SetCtrl(Program.arz, Program.tool);


        _o_lblSumMeghdarKh._a_G_SetCtrl(Program.arz, Program.tool);
        _o_lblSumAvgFeeKh._a_G_SetCtrl(Program.arz, Program.tool);
        _o_lblSumJamKh._a_G_SetCtrl(Program.arz, Program.tool);

        _o_lblSumMeghdarFr._a_G_SetCtrl(Program.arz, Program.tool);
        _o_lblSumAvgFeeFr._a_G_SetCtrl(Program.arz, Program.tool);
        _o_lblSumJamFr._a_G_SetCtrl(Program.arz, Program.tool);
        _o_lblSumNerkh._a_G_SetCtrl(Program.arz, Program.tool);
        _o_lblNerkh._a_G_SetCtrl(Program.arz, Program.tool);


        _o_TxTDate._a_G_SetCtrl(Program.arz, Program.tool);

        _o_TxTCodeTaraf._a_G_SetCtrl(Program.arz, Program.tool);
        _o_TxTNameTaraf._a_G_SetCtrl(Program.arz, Program.tool);


        _o_btnIns._a_G_SetCtrl(Program.arz, Program.tool);
        _o_btnEdit._a_G_SetCtrl(Program.arz, Program.tool);
        _o_btnDel._a_G_SetCtrl(Program.arz, Program.tool);
        _o_btnAddTafzil._a_G_SetCtrl(Program.arz, Program.tool);
        _o_BtnSabt._a_G_SetCtrl(Program.arz, Program.tool);
        _o_btnDisplay._a_G_SetCtrl(Program.arz, Program.tool);


        _o_grid._a_P_TableName = "havale";

        // Runs last. It sets today's date and selects the first type, and through the combo
        // handler that type's default counterparty code and name, before the form is shown.
        _f_init();
    }

    public bool _a_P_TypeForm
    {
        get => _typeForm;
        set
        {
            // Setting the form type also pushes it to the grid and sets the grid's search column
            // to 1.
            _typeForm = value;
            _o_grid._a_P_typeGrid = _typeForm;
            _o_grid._a_P_ColumnSrch = 1;
        }
    }


    public decimal _a_P_ZaribX
    {
        get => _zaribX;
        set => _zaribX = value;
    }


    public decimal _a_P_ZaribY
    {
        get => _zaribY;
        set => _zaribY = value;
    }


    public string _a_P_id
    {
        get => _us_id;
        set => _us_id = value;
    }


    public string _a_P_TypeUsID
    {
        get => _typeUsId;
        // The value is trimmed on set, so the key handler's comparisons with the operator value
        // still match input that carries padding.
        set => _typeUsId = value.Trim();
    }

    public string _a_P_sal
    {
        get => _sal;
        set => _sal = value;
    }

    public string _a_P_Taraf
    {
        // The getter returns the raw box text while the setter trims. The balance lookups take the
        // first two characters of this code.
        get => _o_TxTCodeTaraf.Text;
        set => _o_TxTCodeTaraf.Text = value.Trim();
    }

    public int _a_P_Type_KH_FR
    {
        get => _type_KH_FR;
        set => _type_KH_FR = value;
    }

    public string _a_P_Date
    {
        // The trimmed date text is used by the list query, by the deletes in _f_DeleteFactor and
        // _f_DEL, and by the print title.
        get => _o_TxTDate.Text.Trim();
        set => _o_TxTDate.Text = value.Trim();
    }

    public string _a_P_TypeHavaleTitle => _o_cmbTypeHavale.Text.Trim();

    public double _a_P_Nerkh
    {
        get
        {
            try
            {
                // Separators are stripped before parsing. Any text that still fails to parse,
                // including an empty label, reads as 0.
                return Convert.ToDouble(new AriaFormat()._a_g_DeleteKama(_o_lblSumNerkh.Text.Trim()));
            }
            catch
            {
                return 0;
            }
        }
        // Written with separators, so that the getter's comma stripping can read it back.
        set => _o_lblSumNerkh.Text = new AriaFormat()._a_g_SetSeprator(value.ToString());
    }

    public string _a_P_TypeHavaleID
    {
        get
        {
            // Maps the combo position to the type code that the database calls and the branches in
            // _f_MoeinFactor and _f_setSumBedBes test. Index 0 gives 118, 1 gives 150 and 2 gives
            // 1200. No selection, index -1, gives "-1".
            if (_o_cmbTypeHavale.SelectedIndex == 0) return "118";
            if (_o_cmbTypeHavale.SelectedIndex == 1) return "150";
            if (_o_cmbTypeHavale.SelectedIndex == 2) return "1200";
            return "-1";
        }
    }


    /// <summary>
    /// Grid column indexes follow the order of Columns.AddRange: 0 havale_no, 1 kh_fr, 2–14 the
    /// purchase side, 15–27 the sale side, 28–29 the purchase side's cost rate and total (hidden).
    /// Inserting or moving a column there shifts every getter in this block. A missing row, null
    /// cell or failed conversion yields the sentinel: "-1" for codes, "" for text, 0 for amounts.
    /// </summary>
    public string _a_P_CurrentID
    {
        get
        {
            // The outer try catches a current row that cannot be indexed, for example while the
            // grid is unbound; the inner try catches a failing ToString. Every getter in this
            // block uses the same double guard and returns its sentinel for both failures and for
            // a null cell.
            try
            {
                if (_o_grid[0, _o_grid._a_P_CurrentRow].Value != null)
                    try
                    {
                        return _o_grid[0, _o_grid._a_P_CurrentRow].Value.ToString().Trim();
                    }
                    catch
                    {
                        return "-1";
                    }

                return "-1";
            }
            catch
            {
                return "-1";
            }
        }
    }

    public string _a_P_Current_KH_FR
    {
        get
        {
            try
            {
                if (_o_grid[1, _o_grid._a_P_CurrentRow].Value != null)
                    try
                    {
                        // Hidden column 1 marks the row's side. The edit, delete, rate-check and
                        // _f_setTestMazane paths compare it with "0" for a purchase row, and the
                        // rate check also with "1" for a sale row.
                        return _o_grid[1, _o_grid._a_P_CurrentRow].Value.ToString().Trim();
                    }
                    catch
                    {
                        return "-1";
                    }

                return "-1";
            }
            catch
            {
                return "-1";
            }
        }
    }


    public string _a_P_CurrentKolNoKH
    {
        get
        {
            try
            {
                if (_o_grid[2, _o_grid._a_P_CurrentRow].Value != null)
                    try
                    {
                        // A missing account returns "-1", and that value is what the balance
                        // lookups receive when no row is current.
                        return _o_grid[2, _o_grid._a_P_CurrentRow].Value.ToString().Trim();
                    }
                    catch
                    {
                        return "-1";
                    }

                return "-1";
            }
            catch
            {
                return "-1";
            }
        }
    }

    public string _a_P_CurrentKolOnvKH
    {
        get
        {
            try
            {
                if (_o_grid[3, _o_grid._a_P_CurrentRow].Value != null)
                    try
                    {
                        return _o_grid[3, _o_grid._a_P_CurrentRow].Value.ToString().Trim();
                    }
                    catch
                    {
                        return "";
                    }

                return "";
            }
            catch
            {
                return "";
            }
        }
    }

    public string _a_P_CurrentKalaCodeKH
    {
        get
        {
            try
            {
                if (_o_grid[4, _o_grid._a_P_CurrentRow].Value != null)
                    try
                    {
                        return _o_grid[4, _o_grid._a_P_CurrentRow].Value.ToString().Trim();
                    }
                    catch
                    {
                        return "-1";
                    }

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
                if (_o_grid[5, _o_grid._a_P_CurrentRow].Value != null)
                    try
                    {
                        return _o_grid[5, _o_grid._a_P_CurrentRow].Value.ToString().Trim();
                    }
                    catch
                    {
                        return "";
                    }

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
                if (_o_grid[6, _o_grid._a_P_CurrentRow].Value != null)
                    try
                    {
                        return _o_grid[6, _o_grid._a_P_CurrentRow].Value.ToString().Trim();
                    }
                    catch
                    {
                        return "";
                    }

                return "";
            }
            catch
            {
                return "";
            }
        }
    }

    public double _a_P_CurrentMeghdarKH
    {
        get
        {
            try
            {
                if (_o_grid[7, _o_grid._a_P_CurrentRow].Value != null)
                    try
                    {
                        // Also serves as the side test in the balance code: a purchase quantity
                        // above 0 makes the row count as a purchase, and any other value sends the
                        // lookups to the sale account.
                        return Convert.ToDouble(_o_grid[7, _o_grid._a_P_CurrentRow].Value.ToString().Trim());
                    }
                    catch
                    {
                        return 0;
                    }

                return 0;
            }
            catch
            {
                return 0;
            }
        }
    }

    public double _a_P_CurrentFeeKH
    {
        get
        {
            try
            {
                if (_o_grid[8, _o_grid._a_P_CurrentRow].Value != null)
                    try
                    {
                        return Convert.ToDouble(_o_grid[8, _o_grid._a_P_CurrentRow].Value.ToString().Trim());
                    }
                    catch
                    {
                        return 0;
                    }

                return 0;
            }
            catch
            {
                return 0;
            }
        }
    }

    public double _a_P_CurrentJamKH
    {
        get
        {
            try
            {
                if (_o_grid[9, _o_grid._a_P_CurrentRow].Value != null)
                    try
                    {
                        return Convert.ToDouble(_o_grid[9, _o_grid._a_P_CurrentRow].Value.ToString().Trim());
                    }
                    catch
                    {
                        return 0;
                    }

                return 0;
            }
            catch
            {
                return 0;
            }
        }
    }

    public double _a_P_CurrentHazinehFeeKH
    {
        get
        {
            try
            {
                if (_o_grid[28, _o_grid._a_P_CurrentRow].Value != null)
                    try
                    {
                        // Hidden columns 28 and 29 hold the purchase side's cost rate and cost
                        // total. The sale side has no cost columns, so its edit and delete paths
                        // pass 0 in their place.
                        return Convert.ToDouble(_o_grid[28, _o_grid._a_P_CurrentRow].Value.ToString().Trim());
                    }
                    catch
                    {
                        return 0;
                    }

                return 0;
            }
            catch
            {
                return 0;
            }
        }
    }

    public double _a_P_CurrentHazinehJamKH
    {
        get
        {
            try
            {
                if (_o_grid[29, _o_grid._a_P_CurrentRow].Value != null)
                    try
                    {
                        return Convert.ToDouble(_o_grid[29, _o_grid._a_P_CurrentRow].Value.ToString().Trim());
                    }
                    catch
                    {
                        return 0;
                    }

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
                if (_o_grid[12, _o_grid._a_P_CurrentRow].Value != null)
                    try
                    {
                        return _o_grid[12, _o_grid._a_P_CurrentRow].Value.ToString().Trim();
                    }
                    catch
                    {
                        return "";
                    }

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
                if (_o_grid[13, _o_grid._a_P_CurrentRow].Value != null)
                    try
                    {
                        return _o_grid[13, _o_grid._a_P_CurrentRow].Value.ToString().Trim();
                    }
                    catch
                    {
                        return "-1";
                    }

                return "-1";
            }
            catch
            {
                return "-1";
            }
        }
    }

    public double _a_P_CurrentShomareKH
    {
        get
        {
            try
            {
                if (_o_grid[14, _o_grid._a_P_CurrentRow].Value != null)
                    try
                    {
                        return Convert.ToDouble(_o_grid[14, _o_grid._a_P_CurrentRow].Value.ToString().Trim());
                    }
                    catch
                    {
                        return -1;
                    }

                return -1;
            }
            catch
            {
                return -1;
            }
        }
    }

    public int _a_P_CurrentSanadNoKH
    {
        get
        {
            try
            {
                if (_o_grid[13, _o_grid._a_P_CurrentRow].Value != null)
                    try
                    {
                        // Convert.ToInt32 on text such as "12.5" throws, so a fractional document
                        // number reads as -1.
                        return Convert.ToInt32(_o_grid[13, _o_grid._a_P_CurrentRow].Value.ToString().Trim());
                    }
                    catch
                    {
                        return -1;
                    }

                return -1;
            }
            catch
            {
                return -1;
            }
        }
    }

    public string _a_P_CurrentDateKH
    {
        get
        {


            try
            {
                if (_o_grid[14, _o_grid._a_P_CurrentRow].Value != null)
                    try
                    {
                        return _o_grid[14, _o_grid._a_P_CurrentRow].Value.ToString().Trim();
                    }
                    catch
                    {
                        return "";
                    }

                return "";
            }
            catch
            {
                return "";
            }
        }
    }

    public string _a_P_CurrentKolNoFR
    {
        get
        {
            try
            {
                if (_o_grid[15, _o_grid._a_P_CurrentRow].Value != null)
                    try
                    {
                        // Sale-side account code. Together with the purchase one at column 2 it
                        // decides which account the balance, report and rate-check keys work on.
                        return _o_grid[15, _o_grid._a_P_CurrentRow].Value.ToString().Trim();
                    }
                    catch
                    {
                        return "-1";
                    }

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
                if (_o_grid[16, _o_grid._a_P_CurrentRow].Value != null)
                    try
                    {
                        return _o_grid[16, _o_grid._a_P_CurrentRow].Value.ToString().Trim();
                    }
                    catch
                    {
                        return "";
                    }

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
                if (_o_grid[17, _o_grid._a_P_CurrentRow].Value != null)
                    try
                    {
                        return _o_grid[17, _o_grid._a_P_CurrentRow].Value.ToString().Trim();
                    }
                    catch
                    {
                        return "-1";
                    }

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
                if (_o_grid[18, _o_grid._a_P_CurrentRow].Value != null)
                    try
                    {
                        return _o_grid[18, _o_grid._a_P_CurrentRow].Value.ToString().Trim();
                    }
                    catch
                    {
                        return "";
                    }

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
                if (_o_grid[19, _o_grid._a_P_CurrentRow].Value != null)
                    try
                    {
                        return _o_grid[19, _o_grid._a_P_CurrentRow].Value.ToString().Trim();
                    }
                    catch
                    {
                        return "";
                    }

                return "";
            }
            catch
            {
                return "";
            }
        }
    }

    public double _a_P_CurrentMeghdarFR
    {
        get
        {
            try
            {
                if (_o_grid[20, _o_grid._a_P_CurrentRow].Value != null)
                    try
                    {
                        return Convert.ToDouble(_o_grid[20, _o_grid._a_P_CurrentRow].Value.ToString().Trim());
                    }
                    catch
                    {
                        return 0;
                    }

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
                if (_o_grid[21, _o_grid._a_P_CurrentRow].Value != null)
                    try
                    {
                        return Convert.ToDouble(_o_grid[21, _o_grid._a_P_CurrentRow].Value.ToString().Trim());
                    }
                    catch
                    {
                        return 0;
                    }

                return 0;
            }
            catch
            {
                return 0;
            }
        }
    }

    public double _a_P_CurrentJamFR
    {
        get
        {
            try
            {
                if (_o_grid[22, _o_grid._a_P_CurrentRow].Value != null)
                    try
                    {
                        return Convert.ToDouble(_o_grid[22, _o_grid._a_P_CurrentRow].Value.ToString().Trim());
                    }
                    catch
                    {
                        return 0;
                    }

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
                if (_o_grid[23, _o_grid._a_P_CurrentRow].Value != null)
                    try
                    {
                        return _o_grid[23, _o_grid._a_P_CurrentRow].Value.ToString().Trim();
                    }
                    catch
                    {
                        return "";
                    }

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
                if (_o_grid[24, _o_grid._a_P_CurrentRow].Value != null)
                    try
                    {
                        return _o_grid[24, _o_grid._a_P_CurrentRow].Value.ToString().Trim();
                    }
                    catch
                    {
                        return "-1";
                    }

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
                if (_o_grid[25, _o_grid._a_P_CurrentRow].Value != null)
                    try
                    {
                        return Convert.ToDouble(_o_grid[25, _o_grid._a_P_CurrentRow].Value.ToString().Trim());
                    }
                    catch
                    {
                        return -1;
                    }

                return -1;
            }
            catch
            {
                return -1;
            }
        }
    }

    public int _a_P_CurrentSanadNoFR
    {
        get
        {
            try
            {
                if (_o_grid[26, _o_grid._a_P_CurrentRow].Value != null)
                    try
                    {
                        // Sale document number from column 26. Edit passes it to the popup as
                        // SanadNo, and delete passes it to _f_DeleteFactor.
                        return Convert.ToInt32(_o_grid[26, _o_grid._a_P_CurrentRow].Value.ToString().Trim());
                    }
                    catch
                    {
                        return -1;
                    }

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
                if (_o_grid[27, _o_grid._a_P_CurrentRow].Value != null)
                    try
                    {
                        return _o_grid[27, _o_grid._a_P_CurrentRow].Value.ToString().Trim();
                    }
                    catch
                    {
                        return "";
                    }

                return "";
            }
            catch
            {
                return "";
            }
        }
    }

    public double _a_P_SumMeghdarKH
    {
        get
        {
            try
            {
                // Reads back the value _f_setSumBedBes last wrote. Separators are removed before
                // parsing, and any failure reads as 0.
                return Convert.ToDouble(new AriaFormat()._a_g_DeleteKama(_o_lblSumMeghdarKh.Text.Trim()));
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
                // If formatting fails the label shows 0, so the print row and the averages never
                // read an empty total.
                _o_lblSumMeghdarKh.Text = new AriaFormat()._a_g_SetSeprator(value.ToString());
            }
            catch
            {
                _o_lblSumMeghdarKh.Text = "0";
            }
        }
    }

    public double _a_P_AvgFeeKH
    {
        get
        {
            try
            {
                return Convert.ToDouble(new AriaFormat()._a_g_DeleteKama(_o_lblSumAvgFeeKh.Text.Trim()));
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
                // Stores the rounded average computed in _f_setSumBedBes, formatted with
                // separators. The getter strips them again for _f_setData4Prn.
                _o_lblSumAvgFeeKh.Text = new AriaFormat()._a_g_SetSeprator(value.ToString());
            }
            catch
            {
                _o_lblSumAvgFeeKh.Text = "0";
            }
        }
    }

    public double _a_P_SumJamKH
    {
        get
        {
            try
            {
                return Convert.ToDouble(new AriaFormat()._a_g_DeleteKama(_o_lblSumJamKh.Text.Trim()));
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
                // The purchase total is written with separators, and _f_setSumBedBes divides it by
                // the quantity to get the average rate.
                _o_lblSumJamKh.Text = new AriaFormat()._a_g_SetSeprator(value.ToString());
            }
            catch
            {
                _o_lblSumJamKh.Text = "0";
            }
        }
    }

    public double _a_P_SumMeghdarFR
    {
        get
        {
            try
            {
                return Convert.ToDouble(new AriaFormat()._a_g_DeleteKama(_o_lblSumMeghdarFr.Text.Trim()));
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
                // The sale quantity total. The row-entry handler subtracts it from the purchase
                // total to get today's balance.
                _o_lblSumMeghdarFr.Text = new AriaFormat()._a_g_SetSeprator(value.ToString());
            }
            catch
            {
                _o_lblSumMeghdarFr.Text = "0";
            }
        }
    }

    public double _a_P_AvgFeeFR
    {
        get
        {
            try
            {
                return Convert.ToDouble(new AriaFormat()._a_g_DeleteKama(_o_lblSumAvgFeeFr.Text.Trim()));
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
                _o_lblSumAvgFeeFr.Text = new AriaFormat()._a_g_SetSeprator(value.ToString());
            }
            catch
            {
                _o_lblSumAvgFeeFr.Text = "0";
            }
        }
    }

    public double _a_P_SumJamFR
    {
        get
        {
            try
            {
                return Convert.ToDouble(new AriaFormat()._a_g_DeleteKama(_o_lblSumJamFr.Text.Trim()));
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
                _o_lblSumJamFr.Text = new AriaFormat()._a_g_SetSeprator(value.ToString());
            }
            catch
            {
                _o_lblSumJamFr.Text = "0";
            }
        }
    }

    public double _a_P_MandeGNS
    {
        get
        {
            try
            {
                return Convert.ToDouble(new AriaFormat()._a_g_DeleteKama(_o_lblMandeGns.Text.Trim()));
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
                // The label shows only the magnitude and the sign goes into the side label. 12
                // shows 12 with بد, -12 shows 12 with بس, and 0 shows 0 with a dash. The getter
                // therefore returns a magnitude only.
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

    public double _a_P_MandeGnsKol
    {
        get
        {
            try
            {
                // Returns the magnitude alone. _f_setTestMazane and the F10 rate check pass the
                // text of _o_lblMandeGnsKolTashkhis next to it, and that text carries the sign.
                return Convert.ToDouble(new AriaFormat()._a_g_DeleteKama(_o_lblMandeGnsKol.Text.Trim()));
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
                // A positive value shows بس and a negative value shows its magnitude with بد. For
                // example -3.5 shows 3.5 with بد. A failure leaves both labels as they were.
                if (value > 0)
                {
                    _o_lblMandeGnsKol.Text = value.ToString();
                    _o_lblMandeGnsKolTashkhis.Text = "بس";
                }
                else if (value < 0)
                {
                    _o_lblMandeGnsKol.Text = (value * -1).ToString();
                    _o_lblMandeGnsKolTashkhis.Text = "بد";
                }
                else
                {
                    _o_lblMandeGnsKol.Text = "0";
                    _o_lblMandeGnsKolTashkhis.Text = "-";
                }
            }
            catch
            {
            }
        }
    }

    public double _a_P_MandeRial
    {
        get
        {
            try
            {
                // Strips separators, since the setter below writes the magnitude through
                // _a_g_SetSeprator.
                return Convert.ToDouble(new AriaFormat()._a_g_DeleteKama(_o_lblMandeRial.Text.Trim()));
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
                // A positive rial balance shows with بس and a negative one as its magnitude with
                // بد, both formatted with separators. Zero shows 0 with a dash.
                if (value > 0)
                {
                    _o_lblMandeRial.Text = new AriaFormat()._a_g_SetSeprator(value.ToString());
                    _o_lblMandeRialTashkhis.Text = "بس";
                }
                else if (value < 0)
                {
                    _o_lblMandeRial.Text = new AriaFormat()._a_g_SetSeprator((value * -1).ToString());
                    _o_lblMandeRialTashkhis.Text = "بد";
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

    public double _a_P_MandeRialKol
    {
        get
        {
            try
            {
                // Reads the overall rial balance from _o_lblMandeNagKol, the label the setter
                // below writes.
                return Convert.ToDouble(new AriaFormat()._a_g_DeleteKama(_o_lblMandeNagKol.Text.Trim()));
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
                // Same split as the rial balance above, applied to the overall labels. The side
                // text it writes is what _f_setTestMazane and the F10 check pass along with the
                // magnitude.
                if (value > 0)
                {
                    _o_lblMandeNagKol.Text = new AriaFormat()._a_g_SetSeprator(value.ToString());
                    _o_lblMandeNagKolTashkhis.Text = "بس";
                }
                else if (value < 0)
                {
                    _o_lblMandeNagKol.Text = new AriaFormat()._a_g_SetSeprator((value * -1).ToString());
                    _o_lblMandeNagKolTashkhis.Text = "بد";
                }
                else
                {
                    _o_lblMandeNagKol.Text = "0";
                    _o_lblMandeNagKolTashkhis.Text = "-";
                }
            }
            catch
            {
            }
        }
    }


    public double _a_P_MandeTarazEmrooz
    {
        get
        {
            try
            {
                return Convert.ToDouble(new AriaFormat()._a_g_DeleteKama(_o_lblTarazGnsEmroz.Text.Trim()));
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
                // The text goes through _a_G_ChangeDotToFloatPoint rather than the separator
                // formatter, and it keeps its sign. A failure leaves the label unchanged.
                _o_lblTarazGnsEmroz.Text =
                    new AriaFormat()._a_G_ChangeDotToFloatPoint(value.ToString());
            }
            catch
            {
            }
        }
    }

    public double _a_P_MandeTarazKoli
    {
        get
        {
            try
            {
                return Convert.ToDouble(new AriaFormat()._a_g_DeleteKama(_o_lblTarazGnsKol.Text.Trim()));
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
                // Same formatting as today's balance. The value comes from _a_G_GetMandeKol2 in
                // the balance handlers.
                _o_lblTarazGnsKol.Text = new AriaFormat()._a_G_ChangeDotToFloatPoint(value.ToString());
            }
            catch
            {
            }
        }
    }


    public event _a_E_OnvEvents _a_e_enterKey;
    /// <summary>
    /// Public way for callers to reload the grid for the date, type and counterparty now on screen.
    /// </summary>
    public void _a_G_SetData()
    {
        _f_setData();
    }

    /// <summary>
    /// Refreshes the balance labels for the account on the entered row. Its arguments are never
    /// read, so _f_setDataDelete can call it with nulls.
    /// </summary>
    private void _o_grid_RowEnter(object sender, DataGridViewCellEventArgs e)
    {
        // When FrParameters._isNet is set no balances are queried, and every balance and side
        // label shows three dashes instead.
        if (!FrParameters._isNet)
        {
            var kolNo = "";
            try
            {
                // A row whose purchase quantity is above 0 uses its purchase account. Any other
                // row, including one with no current cell, uses the sale account.
                if (_a_P_CurrentMeghdarKH > 0)
                    kolNo = _a_P_CurrentKolNoKH;
                else
                    kolNo = _a_P_CurrentKolNoFR;

                // Each per-type query gets the account, the type code and the havale marker text.
                // The property setters split each result into a magnitude and a side label.
                _a_P_MandeGNS = new _a_C_OnvJoz_db()._a_G_GetMandeGNSJoz(kolNo, _a_P_TypeHavaleID, "حواله");
                _a_P_MandeRial = new _a_C_OnvJoz_db()._a_G_GetMandeNagJoz(kolNo, _a_P_TypeHavaleID, "حواله");
                // The overall commodity and rial balances take only the account code. They are not
                // filtered by type.
                _a_P_MandeGnsKol = new _a_C_OnvJoz_db()._a_G_GetMandeJoz(kolNo);
                _a_P_MandeRialKol = new _a_C_OnvJoz_db()._a_G_GetMandeJozRial(kolNo);
                // Today's balance is the grid's purchase quantity total minus its sale total. For
                // example 5 bought and 3 sold show 2, and 3 bought with 5 sold show -2.
                _a_P_MandeTarazEmrooz = _a_P_SumMeghdarKH - _a_P_SumMeghdarFR;
                // The overall balance takes the first two characters of the counterparty code
                // together with the form date. A code shorter than two characters makes Substring
                // throw and lands in the catch below.
                _a_P_MandeTarazKoli =
                    new _a_C_OnvJoz_db()._a_G_GetMandeKol2(_a_P_Taraf.Substring(0, 2), _a_P_Date);
            }
            catch
            {
                // Any failure zeroes the four account balances. The two balance-sheet labels are
                // not reset and keep whatever the try managed to write.
                _a_P_MandeGNS = 0;
                _a_P_MandeRial = 0;
                _a_P_MandeGnsKol = 0;
                _a_P_MandeRialKol = 0;
            }


            // Runs after the balances because it reads their magnitudes and their side labels.
            _f_setTestMazane();
        }
        else
        {
            _o_lblMandeGns.Text = "---";
            _o_lblMandeGnsKol.Text = "---";
            _o_lblMandeGnsTashkhis.Text = "---";
            _o_lblMandeGnsKolTashkhis.Text = "---";
            _o_lblMandeRial.Text = "---";
            _o_lblMandeRialTashkhis.Text = "---";
            _o_lblMandeNagKol.Text = "---";
            _o_lblMandeNagKolTashkhis.Text = "---";
        }
    }

    /// <summary>
    /// Maps grid keys to actions. Combined keys are tested before the plain key of the same name:
    /// e.KeyCode holds only the key, so the plain F4, F9 and F10 tests would otherwise also catch
    /// Shift+F4, Ctrl+F4, Ctrl+F9 and Ctrl+F10.
    /// </summary>
    private void _o_grid_KeyDown(object sender, KeyEventArgs e)
    {
        // Escape on the grid resets the date and type through _f_init. Escape on the type combo
        // closes the form instead.
        if (e.KeyCode == Keys.Escape)
            _f_init();
        else if (e.KeyCode == Keys.Space)
        {
            // Space recomputes the balances the same way the row-entry handler does, but without
            // its FrParameters._isNet check.
            var kolNo = "";
            try
            {
                if (_a_P_CurrentMeghdarKH > 0)
                    kolNo = _a_P_CurrentKolNoKH;
                else
                    kolNo = _a_P_CurrentKolNoFR;
                _a_P_MandeGNS = new _a_C_OnvJoz_db()._a_G_GetMandeGNSJoz(kolNo, _a_P_TypeHavaleID, "حواله");
                _a_P_MandeRial = new _a_C_OnvJoz_db()._a_G_GetMandeNagJoz(kolNo, _a_P_TypeHavaleID, "حواله");
                _a_P_MandeGnsKol = new _a_C_OnvJoz_db()._a_G_GetMandeJoz(kolNo);
                _a_P_MandeRialKol = new _a_C_OnvJoz_db()._a_G_GetMandeJozRial(kolNo);
                _a_P_MandeTarazEmrooz = _a_P_SumMeghdarKH - _a_P_SumMeghdarFR;
                _a_P_MandeTarazKoli =
                    new _a_C_OnvJoz_db()._a_G_GetMandeKol2(_a_P_Taraf.Substring(0, 2), _a_P_Date);
            }
            catch
            {
                _a_P_MandeGNS = 0;
                _a_P_MandeRial = 0;
                _a_P_MandeGnsKol = 0;
                _a_P_MandeRialKol = 0;
            }


            _f_setTestMazane();
        }
        else if (e.KeyCode == Keys.Return)
            _o_btnEdit_Click(null, null);
        else if (e.KeyCode == Keys.Insert)
            _o_btnIns_Click(null, null);
        else if (e.KeyCode == Keys.F2)
            return;
        else if (e.Shift && e.KeyCode == Keys.F4)
        {
            // Users whose type equals the operator value cannot open these reports or the rate
            // prompts.
            if (_a_P_TypeUsID == "اپراتور") return;
            var frm = new FrTarazMoein();
            frm._a_P_id = _a_P_id;
            frm._a_P_TypeUsID = _a_P_TypeUsID;
            frm.Location = new Point(0, 0);
            frm._a_P_TypeForm = false;
            frm.ShowDialog();
        }
        else if (e.Control && e.KeyCode == Keys.F4)
        {
            var kolNo = "";
            // Ctrl+F4 opens the account detail report for the row's account against
            // Frm1.dbNameOld. Plain F4 below does the same against Frm1.dbName.
            if (_a_P_CurrentMeghdarKH > 0)
                kolNo = _a_P_CurrentKolNoKH;
            else
                kolNo = _a_P_CurrentKolNoFR;
            var frmFTmp = new FrRizHesab();
            frmFTmp._a_P_id = _a_P_id;
            frmFTmp._a_P_sal = Frm1.dbNameOld;
            frmFTmp.Location = new Point(0, 0);
            frmFTmp._a_P_TypeForm = false;
            frmFTmp._a_P_Code = kolNo;
            frmFTmp._a_P_Onvan = new _a_C_OnvJoz_db()._a_G_GetOnvJoz(kolNo);
            // The report's date range comes from _a_G_GetDate1 and _a_G_GetDate2, not from this
            // form's date.
            frmFTmp._a_P_Date1 = new Telbelio.Classes.Db.Sanad.Factor._a_C_Factor_db()._a_G_GetDate1();
            frmFTmp._a_P_Date2 = new Telbelio.Classes.Db.Sanad.Factor._a_C_Factor_db()._a_G_GetDate2();
            frmFTmp.ShowDialog();
        }
        else if (e.KeyCode == Keys.F4)
        {
            var kolNo = "";
            if (_a_P_CurrentMeghdarKH > 0)
                kolNo = _a_P_CurrentKolNoKH;
            else
                kolNo = _a_P_CurrentKolNoFR;
            var frmFTmp = new FrRizHesab();
            frmFTmp._a_P_id = _a_P_id;
            // The report runs against Frm1.dbName. The account is picked by the same quantity test
            // as the balance code.
            frmFTmp._a_P_sal = Frm1.dbName;
            frmFTmp.Location = new Point(0, 0);
            frmFTmp._a_P_TypeForm = false;
            frmFTmp._a_P_Code = kolNo;
            frmFTmp._a_P_Onvan = new _a_C_OnvJoz_db()._a_G_GetOnvJoz(kolNo);
            frmFTmp._a_P_Date1 = new Telbelio.Classes.Db.Sanad.Factor._a_C_Factor_db()._a_G_GetDate1();
            frmFTmp._a_P_Date2 = new Telbelio.Classes.Db.Sanad.Factor._a_C_Factor_db()._a_G_GetDate2();
            frmFTmp.ShowDialog();
        }
        else if (e.Control && e.KeyCode == Keys.F9)
        {
            if (_a_P_TypeUsID == "اپراتور") return;
            var frm = new FrMoeinArz();
            frm._a_P_id = _a_P_id;
            frm._a_P_TypeUsID = _a_P_TypeUsID;
            frm.Location = new Point(0, 0);
            frm._a_P_TypeForm = false;
            frm.ShowDialog();
        }
        else if (e.KeyCode == Keys.F9)
        {
            if (_a_P_TypeUsID == "اپراتور") return;
            var frm = new FrMoein();
            frm._a_P_id = _a_P_id;
            frm._a_P_TypeUsID = _a_P_TypeUsID;
            frm.Location = new Point(0, 0);
            frm._a_P_TypeForm = false;
            frm.ShowDialog();
        }
        else if (e.Control && e.KeyCode == Keys.F10)
        {
            if (_a_P_TypeUsID == "اپراتور") return;
            // Ctrl+F10 asks for a rate and hands it to _o_frm__a_e_enterKey, which opens the
            // invoice balance report. Plain F10 below hands it to _o_frm__a_e_enterKey2, which
            // checks the current row's account.
            var _o_frm = new FrPopNerkh();
            _o_frm._a_P_Nerkh = 0;
            _o_frm.Location = new Point(0, 0);
            _o_frm._a_e_enterKey += _o_frm__a_e_enterKey;
            _o_frm.ShowDialog();
        }
        else if (e.KeyCode == Keys.F10)
        {
            if (_a_P_TypeUsID == "اپراتور") return;
            var _o_frm = new FrPopNerkh();
            _o_frm._a_P_Nerkh = 0;
            _o_frm.Location = new Point(0, 0);
            _o_frm._a_e_enterKey += _o_frm__a_e_enterKey2;
            _o_frm.ShowDialog();
        }
    }

    /// <summary>
    /// Forwards the grid's own DEL request to the delete button. INS and UP requests from the grid
    /// are ignored here, since inserts and edits go through the buttons and keys.
    /// </summary>
    private void _o_grid__a_e_trans(string Trans)
    {
        switch (Trans)
        {
            case "INS":
                return;
            case "UP":
                return;
            case "DEL":
                _o_btnDel_Click(null, null);
                break;
        }
    }

    private void _o_grid__a_e_State(string Trans)
    {
    }

    /// <summary>
    /// Ctrl+F10 callback. It opens FrTarazFactor with the entered rate as its settlement rate,
    /// loads the report data and shows it modally.
    /// </summary>
    private void _o_frm__a_e_enterKey(double Nerkh)
    {
        var _o_frm = new FrTarazFactor();
        _o_frm._a_P_id = _a_P_id;
        _o_frm._a_P_NerkhTasvieh = Nerkh;
        _o_frm.Location = new Point(0, 0);
        _o_frm._a_P_TypeForm = false;
        _o_frm._a_G_setData();
        _o_frm.ShowDialog();
    }

    private void _o_frm__a_e_enterKey2(double Nerkh)
    {
        // F10 callback. Hidden column 1 picks the purchase or sale account. Any other side value,
        // or an account rejected by _a_G_isOnvJoz, produces no message.
        if (_a_P_Current_KH_FR == "0")
        {
            if (new _a_C_OnvJoz_db()._a_G_isOnvJoz(_a_P_CurrentKolNoKH))
            {
                // _a_G_setNerkhTasviehHesab gets the rate, the type code, the overall balances as
                // magnitudes and their side texts. A true result shows the exclamation box and
                // false shows the information box.
                if (new FrTarazFactor()._a_G_setNerkhTasviehHesab(Nerkh, _a_P_TypeHavaleID, _a_P_MandeGnsKol,
                    _a_P_MandeRialKol, _o_lblMandeGnsKolTashkhis.Text, _o_lblMandeNagKolTashkhis.Text))
                    new MsgBox().ShowMessage(Handle.ToInt32(), "حساب ضرری است ", " وضعیت حساب", "تایید", "", "",
                        MessageBoxButtons.OK,
                        MessageBoxIcon.Exclamation, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                else
                    new MsgBox().ShowMessage(Handle.ToInt32(), "حساب معتبر است ", " وضعیت حساب", "تایید", "", "",
                        MessageBoxButtons.OK,
                        MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
            }
        }
        else if (_a_P_Current_KH_FR == "1")
        {
            if (new _a_C_OnvJoz_db()._a_G_isOnvJoz(_a_P_CurrentKolNoFR))
            {
                if (new FrTarazFactor()._a_G_setNerkhTasviehHesab(Nerkh, _a_P_TypeHavaleID, _a_P_MandeGnsKol,
                    _a_P_MandeRialKol, _o_lblMandeGnsKolTashkhis.Text, _o_lblMandeNagKolTashkhis.Text))
                    new MsgBox().ShowMessage(Handle.ToInt32(), "حساب ضرری است ", " وضعیت حساب", "تایید", "", "",
                        MessageBoxButtons.OK,
                        MessageBoxIcon.Exclamation, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                else
                    new MsgBox().ShowMessage(Handle.ToInt32(), "حساب معتبر است ", " وضعیت حساب", "تایید", "", "",
                        MessageBoxButtons.OK,
                        MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
            }
        }
    }

    /// <summary>
    /// Callback from the one-sided popup. _TypeTrans, set before the popup opened, decides between
    /// insert and edit.
    /// </summary>
    private void _o_frmHavalePop__a_e_enterKey(string KolNo, string KolOnv, double Meghdar, double Fee, double Jam,
        double FeeHazine,
        double JamHazine, int SanadNo, string myDate)
    {
        // A new document number is drawn only for inserts, from the networked or the local
        // sequence depending on FrParameters._isNet. The SanadNo the popup passes in is used only
        // for edits.
        var serial = -1;
        if (_TypeTrans == "INS")
        {
            if (FrParameters._isNet)
                serial = new Telbelio.Classes.Db.Sanad.Factor._a_C_Factor_db()._a_G_getIDSndNet();
            else
                serial = new Telbelio.Classes.Db.Sanad.Factor._a_C_Factor_db()._a_G_getIDSnd();

            // The type title goes in as the item description and the kind, and the type code as
            // the item code and the kind code. The row number is 0 and the side comes from
            // _a_P_Type_KH_FR.
            if (!_f_INS(KolNo, KolOnv, _a_P_TypeHavaleID, _a_P_TypeHavaleTitle, "", Meghdar, Fee, Jam, "",
                FeeHazine,
                JamHazine, _a_P_TypeHavaleTitle, _a_P_TypeHavaleID, 0, _a_P_Type_KH_FR, serial, myDate, _a_P_id))
                return;
            // The insert is logged under the new document number, with a log id from
            // _a_C_Moein_db. int.Parse throws if that id is not numeric text.
            new Telbelio.Classes.Db.Sanad.Factor._a_C_Factor_db()._a_G_InsertLOG_ALL(serial,
                int.Parse(new _a_C_Moein_db()._a_G_getID_LOG()), _TypeTrans, false.ToString(), _a_P_id);
            // Reloads the grid and moves the cursor to its last row.
            _f_setData();
        }
        else if (_TypeTrans == "UP")
        {
            // Edits the row stored in _currentID4Edit and keeps the document number the popup
            // returned.
            _f_UP(_currentID4Edit, KolNo, KolOnv, _a_P_TypeHavaleID, _a_P_TypeHavaleTitle, "", Meghdar,
                Fee, Jam, "", FeeHazine, JamHazine, _a_P_TypeHavaleTitle,
                _a_P_TypeHavaleID, 0, _a_P_Type_KH_FR, SanadNo,
                myDate, _a_P_id);
            new Telbelio.Classes.Db.Sanad.Factor._a_C_Factor_db()._a_G_InsertLOG_ALL(SanadNo,
                int.Parse(new _a_C_Moein_db()._a_G_getID_LOG()), _TypeTrans, false.ToString(), _a_P_id);
            // Reloads the grid and keeps the cursor on the same row and column.
            _f_setDataUp();
        }
    }

    private void _o_frmHavalePop2__a_e_enterKey(string KolNoKh, string KolOnvKh, double Meghdar, double FeeKh,
        double JamKh,
        int SanadNoKh, string KolNoFr, string KolOnvFr, double MeghdarFr, double FeeFr, double JamFr, int SanadNoFr,
        string myDate)
    {
        // The numbers passed in are replaced. The purchase side draws a new number from the
        // networked or local sequence.
        if (FrParameters._isNet)
            SanadNoKh = new Telbelio.Classes.Db.Sanad.Factor._a_C_Factor_db()._a_G_getIDSndNet();
        else
            SanadNoKh = new Telbelio.Classes.Db.Sanad.Factor._a_C_Factor_db()._a_G_getIDSnd();

        // The sale side takes the next number. For example 540 for the purchase gives 541 for the
        // sale.
        SanadNoFr = SanadNoKh + 1;

        // Both sides post the same quantity Meghdar, each with its own rate and total. Each side's
        // description is its side word followed by the other side's account name. Cost fields and
        // row numbers are 0, and the side flags are 0 for the purchase and 1 for the sale.
        _f_INS2(KolNoKh, KolNoFr, KolOnvKh, KolOnvFr, _a_P_TypeHavaleID, _a_P_TypeHavaleTitle, _a_P_TypeHavaleTitle,
            "خرید" + KolOnvFr, "فروش" + KolOnvKh, Meghdar, FeeKh, FeeFr, JamKh, JamFr, "", "", 0, 0, 0, 0,
            _a_P_TypeHavaleTitle, _a_P_TypeHavaleTitle, _a_P_TypeHavaleID, _a_P_TypeHavaleID, 0, 0, 0, 1,
            SanadNoKh,
            SanadNoFr, myDate, _a_P_id);
        _f_setData();
    }

    /// <summary>
    /// When networked, stops the listener thread and releases the receive socket.
    /// </summary>
    private void FrTafzil_FormClosed(object sender, FormClosedEventArgs e)
    {
        if (_isNetwork)
        {
            _o_Th.Abort();
            _o_udp2.Close();
        }
    }

    private void _o_btnAddTafzil_Click(object sender, EventArgs e)
    {
        // The counterparty is cleared before the account list opens, so the list starts without a
        // code. Cancelling leaves it empty, because _f_getTafzil keeps the current value when
        // nothing is chosen.
        _a_P_Taraf = "";
        _f_getTafzil();


        // Focus moves to the date unless the chosen code is the text "0".
        if (_a_P_Taraf != "0") _o_TxTDate.Focus();
    }

    private void _o_btnIns_Click(object sender, EventArgs e)
    {
        // Offers two-sided, one-sided or cancel. The result's text is compared with "Yes" and
        // "No", so the three buttons must stay in the order Yes, No, Cancel.
        var isTrans = new MsgBox().ShowMessage(Handle.ToInt32(), "دوطرف معامله زده شود یا یک طرف معامله؟",
            " نوع سند", "دو طرفه", "یک طرفه", "صرفه نظر", MessageBoxButtons.YesNoCancel, MessageBoxIcon.Question,
            MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign).ToString();

        if (isTrans == "No")
        {
            // One-sided vouchers ask a second time: Yes opens a purchase popup and No a sale
            // popup. Cancel returns focus to the grid.
            var isNull = new MsgBox().ShowMessage(Handle.ToInt32(), "خرید یا فروش", "! نوع معامله ", "خرید", "فروش",
                "صرفه نظر", MessageBoxButtons.YesNoCancel, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1,
                MessageBoxOptions.RightAlign).ToString();

            if (isNull == "Yes")
            {
                _o_frmHavalePop = new FrHavalePop();
                // The base position is set first because _f_setLocationPopFrm multiplies the
                // popup's current Location.
                _o_frmHavalePop.Location = new Point(10, 145);
                    _f_setLocationPopFrm(Program.arz, Program.tool);
                _o_frmHavalePop._a_P_Title = _a_P_TypeHavaleTitle;
                _o_frmHavalePop._a_P_TitleCode = _a_P_TypeHavaleID;
                _o_frmHavalePop._a_P_Taraf_KHFR = _a_P_Taraf;
                _o_frmHavalePop._a_P_Date = _a_P_Date;
                // _a_P_Type_KH_FR and _TypeTrans are set before ShowDialog, because the popup's
                // enter event reads them while the dialog is still open.
                _a_P_Type_KH_FR = 0;
                _o_frmHavalePop._a_P_KH_FR = "KH";
                _o_frmHavalePop._a_P_isHazine = false;
                _TypeTrans = "INS";
                _o_frmHavalePop._a_P_TypeTrans = true;
                // A new popup is created for each insert, so the handler is attached once per
                // instance and the callback runs once per confirm.
                _o_frmHavalePop._a_e_enterKey += _o_frmHavalePop__a_e_enterKey;
                _o_frmHavalePop.ShowDialog();
            }
            else if (isNull == "No")
            {
                _o_frmHavalePop = new FrHavalePop();
                // With both factors at 1.25, (678, 145) scales to (848, 181): 847.5 rounds to the
                // even 848 and 181.25 rounds to 181.
                _o_frmHavalePop.Location = new Point(678, 145);
                    _f_setLocationPopFrm(Program.arz, Program.tool);
                _o_frmHavalePop._a_P_Date = _a_P_Date;
                _o_frmHavalePop._a_P_Taraf_KHFR = _a_P_Taraf;
                _o_frmHavalePop._a_P_Title = _a_P_TypeHavaleTitle;
                _o_frmHavalePop._a_P_TitleCode = _a_P_TypeHavaleID;
                _a_P_Type_KH_FR = 1;
                _o_frmHavalePop._a_P_KH_FR = "FR";
                _o_frmHavalePop._a_P_isHazine = false;
                _TypeTrans = "INS";
                _o_frmHavalePop._a_P_TypeTrans = true;
                _o_frmHavalePop._a_e_enterKey += _o_frmHavalePop__a_e_enterKey;
                _o_frmHavalePop.ShowDialog();
            }
            else
            {
                _o_grid.Focus();
            }
        }
        else if (isTrans == "Yes")
        {
            // Two-sided vouchers use FrHavalePop2. It raises _a_e_enterKey2 with both sides'
            // values, and _o_frmHavalePop2__a_e_enterKey handles it.
            _o_frmHavalePop2 = new FrHavalePop2();
            _o_frmHavalePop2.Location = new Point(10, 145);
                    // Scales the two-sided popup by the same factors as the form, starting from
                    // its base position (10, 145).
                    _f_setLocationPop2Frm(Program.arz, Program.tool);
            _o_frmHavalePop2._a_P_Date = _a_P_Date;
            _o_frmHavalePop2._a_P_Title = _a_P_TypeHavaleTitle;
            _o_frmHavalePop2._a_P_TitleCode = _a_P_TypeHavaleID;
            _o_frmHavalePop2._a_P_Taraf_KHFR = _a_P_Taraf;
            _TypeTrans = "INS";
            _o_frmHavalePop2._a_P_TypeTrans = true;
            _o_frmHavalePop2._a_e_enterKey2 += _o_frmHavalePop2__a_e_enterKey;
            _o_frmHavalePop2.ShowDialog();
        }
        else _o_grid.Focus();
    }

    private void _o_btnEdit_Click(object sender, EventArgs e)
    {
        // Opens the one-sided popup filled from the current row. When no row is current, because
        // the id reads "-1" or is empty, the insert flow runs instead.
        if (_a_P_CurrentID != "-1" && _a_P_CurrentID != "")
        {
            // Hidden column 1 equal to "0" edits the purchase side. Any other value edits the sale
            // side.
            if (_a_P_Current_KH_FR == "0")
            {
                _o_frmHavalePop = new FrHavalePop();
                _o_frmHavalePop._a_P_Title = _a_P_TypeHavaleTitle;
                _o_frmHavalePop._a_P_TitleCode = _a_P_TypeHavaleID;
                _o_frmHavalePop._a_P_Date = _a_P_Date;
                _o_frmHavalePop._a_P_SanadNo = _a_P_CurrentSanadNoKH;
                // The callback reads the row id from _currentID4Edit, so it is stored before the
                // popup opens.
                _currentID4Edit = Convert.ToDouble(_a_P_CurrentID);
                _o_frmHavalePop.Location = new Point(10, 110);
                    _f_setLocationPopFrm(Program.arz, Program.tool);
                _a_P_Type_KH_FR = int.Parse(_a_P_Current_KH_FR);
                _o_frmHavalePop._a_P_KH_FR = "KH";
                _TypeTrans = "UP";
                // Replaces the type title set a few lines up with the row's item description.
                _o_frmHavalePop._a_P_Title = _a_P_CurrentKalaOnvKH;
                // Focus on column 10, 11, 25 or 26 opens the popup in cost mode. The old rate and
                // total then go to FeeOld and JamOld, and the cost values fill Fee and Jam.
                if (_o_grid._a_P_CurrentColumn == 10 ||
                    _o_grid._a_P_CurrentColumn == 11 ||
                    _o_grid._a_P_CurrentColumn == 25 ||
                    _o_grid._a_P_CurrentColumn == 26)
                    _o_frmHavalePop._a_P_isHazine = true;
                else
                    _o_frmHavalePop._a_P_isHazine = false;
                _o_frmHavalePop._a_P_KolNo = _a_P_CurrentKolNoKH;
                _o_frmHavalePop._a_P_KolOnv = _a_P_CurrentKolOnvKH;
                _o_frmHavalePop._a_P_Meghdar = _a_P_CurrentMeghdarKH;
                // The cost values come from hidden columns 28 and 29.
                _o_frmHavalePop._a_P_HazineFee = _a_P_CurrentHazinehFeeKH;
                _o_frmHavalePop._a_P_HazineJam = _a_P_CurrentHazinehJamKH;
                _o_frmHavalePop._a_P_TypeTrans = false;

                if (_o_frmHavalePop._a_P_isHazine)
                {
                    _o_frmHavalePop._a_P_FeeOld = _a_P_CurrentFeeKH;
                    _o_frmHavalePop._a_P_JamOld = _a_P_CurrentJamKH;
                    _o_frmHavalePop._a_P_Fee = _a_P_CurrentHazinehFeeKH;
                    _o_frmHavalePop._a_P_Jam = _a_P_CurrentHazinehJamKH;
                }
                else
                {
                    _o_frmHavalePop._a_P_Fee = _a_P_CurrentFeeKH;
                    _o_frmHavalePop._a_P_Jam = _a_P_CurrentJamKH;
                }
            }
            else
            {
                _o_frmHavalePop = new FrHavalePop();
                _o_frmHavalePop._a_P_Title = _a_P_TypeHavaleTitle;
                _o_frmHavalePop._a_P_TitleCode = _a_P_TypeHavaleID;
                _o_frmHavalePop._a_P_Date = _a_P_Date;
                // The sale document number comes from column 26 and is what the callback passes to
                // _f_UP as SanadNo.
                _o_frmHavalePop._a_P_SanadNo = _a_P_CurrentSanadNoFR;
                _currentID4Edit = Convert.ToDouble(_a_P_CurrentID);
                _o_frmHavalePop.Location = new Point(678, 110);
                    _f_setLocationPopFrm(Program.arz, Program.tool);
                _a_P_Type_KH_FR = int.Parse(_a_P_Current_KH_FR);
                _o_frmHavalePop._a_P_KH_FR = "FR";
                _TypeTrans = "UP";
                _o_frmHavalePop._a_P_Title = _a_P_CurrentKalaOnvFR;
                if (_o_grid._a_P_CurrentColumn == 10 ||
                    _o_grid._a_P_CurrentColumn == 11 ||
                    _o_grid._a_P_CurrentColumn == 25 ||
                    _o_grid._a_P_CurrentColumn == 26)
                    _o_frmHavalePop._a_P_isHazine = true;
                else
                    _o_frmHavalePop._a_P_isHazine = false;
                _o_frmHavalePop._a_P_KolNo = _a_P_CurrentKolNoFR;
                _o_frmHavalePop._a_P_KolOnv = _a_P_CurrentKolOnvFR;
                _o_frmHavalePop._a_P_Meghdar = _a_P_CurrentMeghdarFR;
                // The sale side has no cost columns. Its cost values are 0, and in cost mode the
                // popup starts with a zero rate and total.
                _o_frmHavalePop._a_P_HazineFee = 0;
                _o_frmHavalePop._a_P_HazineJam = 0;
                _o_frmHavalePop._a_P_TypeTrans = false;
                if (_o_frmHavalePop._a_P_isHazine)
                {
                    _o_frmHavalePop._a_P_FeeOld = _a_P_CurrentFeeFR;
                    _o_frmHavalePop._a_P_JamOld = _a_P_CurrentJamFR;
                    _o_frmHavalePop._a_P_Fee = 0;
                    _o_frmHavalePop._a_P_Jam = 0;
                }
                else
                {
                    _o_frmHavalePop._a_P_Fee = _a_P_CurrentFeeFR;
                    _o_frmHavalePop._a_P_Jam = _a_P_CurrentJamFR;
                }
            }

            // The handler is attached to the fresh popup created in either branch, so one
            // subscription exists per dialog.
            _o_frmHavalePop._a_e_enterKey += _o_frmHavalePop__a_e_enterKey;
            _o_frmHavalePop.ShowDialog();
        }
        else
        {
            _o_btnIns_Click(null, null);
        }
    }

    private void _o_btnDel_Click(object sender, EventArgs e)
    {
        // Removes the current row's invoice and ledger rows first, then the havale row, and that
        // last step also refreshes the grid. Without a current row nothing happens.
        if (_a_P_CurrentID != "-1" && _a_P_CurrentID != "")
        {
            _currentID4Edit = Convert.ToDouble(_a_P_CurrentID);
            if (_a_P_Current_KH_FR == "0")
            {
                // The purchase side passes its cost total from column 29, while the sale side
                // passes 0. Both pass an empty description, the form date and the receive and pay
                // wording for their side.
                _f_DeleteFactor(_currentID4Edit, _a_P_CurrentSanadNoKH, _a_P_CurrentKolNoKH, "", "",
                    _a_P_CurrentKalaCodeKH, _a_P_CurrentKalaOnvKH, _a_P_CurrentMeghdarKH, 0, 0, 0,
                    _a_P_CurrentFeeKH, _a_P_CurrentJamKH, "0", 0, "پولي خريد", _a_P_TypeHavaleTitle, "دريافت", 0, "",
                    "پرداخت", _a_P_CurrentHazinehJamKH);
                // _f_DEL gets the form's date, not the row's stored date, and a document number of
                // 0.
                _f_DEL(_currentID4Edit, _a_P_CurrentKolNoKH, _a_P_CurrentKolOnvKH, _a_P_TypeHavaleID,
                    _a_P_TypeHavaleTitle, "", _a_P_CurrentMeghdarKH, _a_P_CurrentFeeKH, _a_P_CurrentJamKH,
                    _a_P_CurrentHazinehFeeKH, _a_P_CurrentHazinehJamKH, _a_P_TypeHavaleTitle, _a_P_TypeHavaleID, 0,
                    _a_P_Type_KH_FR, 0,
                    _a_P_Date, _a_P_id);
            }
            else
            {
                _f_DeleteFactor(_currentID4Edit, _a_P_CurrentSanadNoFR, _a_P_CurrentKolNoFR, "", "",
                    _a_P_CurrentKalaCodeFR, _a_P_CurrentKalaOnvFR, _a_P_CurrentMeghdarFR, 0, 0, 0,
                    _a_P_CurrentFeeFR, _a_P_CurrentJamFR, "1", 0, "پولي فروش", _a_P_TypeHavaleTitle, "پرداخت", 1,
                    "",
                    "دريافت", 0);
                _f_DEL(_currentID4Edit, _a_P_CurrentKolNoFR, _a_P_CurrentKolOnvFR, _a_P_TypeHavaleID,
                    _a_P_TypeHavaleTitle, "", _a_P_CurrentMeghdarFR, _a_P_CurrentFeeFR, _a_P_CurrentJamFR, 0, 0,
                    _a_P_TypeHavaleTitle, _a_P_TypeHavaleID, 0, _a_P_Type_KH_FR, 0,
                    _a_P_Date, _a_P_id);
            }
        }
    }

    private void _o_btnDisplay_Click(object sender, EventArgs e)
    {
        // Reloads for the date, type and counterparty now on screen and returns focus to the grid.
        _f_setData();
        _o_grid.Focus();
    }

    private void _o_BtnSabt_Click(object sender, EventArgs e)
    {
        // Resets the date and type through _f_init.
        _f_init();
    }

    private void _o_cmbTypeHavale_KeyDown(object sender, KeyEventArgs e)
    {
        if (e.KeyCode == Keys.Escape) Close();
    }

    private void _o_cmbTypeHavale_SelectedIndexChanged(object sender, EventArgs e)
    {
        // Retitles the balance labels for the chosen type and sets that type's default
        // counterparty code. An index outside 0 to 2 uses the first type's titles and code.
        switch (_o_cmbTypeHavale.SelectedIndex)
        {
            case 0:
                _o_lblMandeGnsKolTitle.Text = "مانده کل طلا";
                _o_lblMandeNagKolTitle.Text = "مانده کل ریال";
                _o_lblTarazGnsEmrozTitle.Text = "تراز امروز طلا";
                _o_lblTarazGnsKolTitle.Text = "تراز کلی طلا";
                _o_lblMandeGnsTitle.Text = "مانده طلا";
                _a_P_Taraf = "160001";
                break;
            case 1:
                _o_lblMandeGnsKolTitle.Text = "مانده کل سکه";
                _o_lblMandeNagKolTitle.Text = "مانده کل ریال";
                _o_lblTarazGnsEmrozTitle.Text = "تراز امروز سکه";
                _o_lblTarazGnsKolTitle.Text = "تراز کلی سکه";
                _o_lblMandeGnsTitle.Text = "مانده سکه";
                _a_P_Taraf = "160150";
                break;
            case 2:
                _o_lblMandeGnsKolTitle.Text = "مانده کل دلار";
                _o_lblMandeNagKolTitle.Text = "مانده کل ریال";
                _o_lblTarazGnsEmrozTitle.Text = "تراز امروز دلار";
                _o_lblTarazGnsKolTitle.Text = "تراز کلی دلار";
                _o_lblMandeGnsTitle.Text = "مانده دلار";
                _a_P_Taraf = "161200";
                break;
            default:
                _o_lblMandeGnsKolTitle.Text = "مانده کل طلا";
                _o_lblMandeNagKolTitle.Text = "مانده کل ریال";
                _o_lblTarazGnsEmrozTitle.Text = "تراز امروز طلا";
                _o_lblTarazGnsKolTitle.Text = "تراز کلی طلا";
                _o_lblMandeGnsTitle.Text = "مانده طلا";
                _a_P_Taraf = "160001";
                break;
        }

        // Runs after every branch, so the name box always matches the code just set.
        _o_TxTNameTaraf.Text = new _a_C_OnvJoz_db()._a_G_GetOnvJoz(_a_P_Taraf);
    }


    private void _o_TxTCodeTaraf_Layout(object sender, LayoutEventArgs e)
    {
    }

    private void _o_TxTCodeTaraf_Leave(object sender, EventArgs e)
    {
        // Leaving the code box opens the account list every time, with the typed code passed to
        // it. Focus then moves to the date unless the code is "0".
        _f_getTafzil();
        if (_a_P_Taraf != "0") _o_TxTDate.Focus();
    }

    /// <summary>
    /// Builds one side's descriptions and derived quantities and passes them to _f_setFactor. The
    /// incoming Sharh is replaced. The side flag picks the purchase or sale wording, document kind
    /// "0" or "1", and the order of the receive and pay texts.
    /// </summary>
    private void _f_MoeinFactor(string KolNo, string KolOnv, string CodeKala, string SharhKala, string Sharh,
        double Meghdar,
        double Fee, double Jam, string SharhHazine,
        double HazineFee, double HazineJam, string Noe, string NoeCode, double Shomare, int KhFr, int SanadNo,
        string Date, string UsID, double _id)
    {
        if (KhFr == 0)
        {
            SharhKala = SharhKala + " پولی خرید ";
            Sharh = " پولی خرید";
            // For code 150 with Meghdar 2: vazn is 200, vazn750 is 200 × 8.133 = 1626.6, and
            // jfee750 is 1626.6 × 900 / _ayarMabna rounded through _a_G_Rounding.
            if (CodeKala == "150")
            {
                // The description joins the side wording, the quantity, a unit word and the fee
                // with separators, with no spaces between them.
                Sharh = Sharh + Meghdar + "بسته" + new AriaFormat()._a_g_SetSeprator(Fee.ToString());
                var vazn = Meghdar * 100;
                var vazn750 = vazn * 8.133;
                var jfee750 = new AriaFormat()._a_G_Rounding(vazn750 * 900 / FrParameters._ayarMabna,
                    FrParameters._isNotRounding);
                // Argument positions matter here: vazn lands in Tedad, vazn750 in Vazn, 900 in
                // Ayar and jfee750 in Vazn750. The currency name is the rial text.
                _f_setFactor(_id, SanadNo, KolNo, _a_P_Taraf, Sharh, CodeKala, SharhKala, vazn, vazn750, 900,
                    jfee750, Fee, Jam, "0", 0, "پولي خريد", "ريال", "دريافت", 0, SharhHazine, "پرداخت", HazineJam,
                    Date);
            }
            else if (CodeKala == "118")
            {
                Sharh = Sharh + Meghdar + "کیلو" + new AriaFormat()._a_g_SetSeprator(Fee.ToString());
                // For code 118 with Meghdar 2: vazn is 2000 and jfee750 is 2000 × 750 /
                // _ayarMabna, rounded. Tedad stays 0, vazn goes to Vazn and 750 to Ayar.
                var vazn = Meghdar * 1000;
                var jfee750 = new AriaFormat()._a_G_Rounding(vazn * 750 / FrParameters._ayarMabna,
                    FrParameters._isNotRounding);
                _f_setFactor(_id, SanadNo, KolNo, _a_P_Taraf, Sharh, CodeKala, SharhKala, 0, vazn, 750,
                    jfee750, Fee, Jam, "0", 0, "پولي خريد", "ريال", "دريافت", 0, SharhHazine, "پرداخت", HazineJam,
                    Date);
            }
            else
            {
                Sharh = Sharh + Meghdar + "بسته" + new AriaFormat()._a_g_SetSeprator(Fee.ToString());
                // Other codes post no weight. Meghdar × 10000 goes in as Arz, so 3 gives 30000,
                // and the currency name is the type title instead of the rial text.
                var fee = Meghdar * 10000;
                _f_setFactor(_id, SanadNo, KolNo, _a_P_Taraf, Sharh, CodeKala, SharhKala, 0, 0, 0, 0, Fee, Jam, "0",
                    fee, "پولي خريد", _a_P_TypeHavaleTitle, "دريافت", 0, SharhHazine, "پرداخت", HazineJam, Date);
            }
        }
        else
        {
            // The sale side repeats the same three cases with kind "1", the sale wording, side
            // flag 1 and the receive and pay texts swapped.
            SharhKala = SharhKala + " پولی فروش ";
            Sharh = " پولی فروش";

            if (CodeKala == "150")
            {
                Sharh = Sharh + Meghdar + "بسته" + new AriaFormat()._a_g_SetSeprator(Fee.ToString());
                var vazn = Meghdar * 100;
                var vazn750 = vazn * 8.133;
                var jfee750 = new AriaFormat()._a_G_Rounding(vazn750 * 900 / FrParameters._ayarMabna,
                    FrParameters._isNotRounding);
                _f_setFactor(_id, SanadNo, KolNo, _a_P_Taraf, Sharh, CodeKala, SharhKala, vazn, vazn750, 900,
                    jfee750, Fee, Jam, "1", 0, "پولي فروش", "ريال", "پرداخت", 1, SharhHazine, "دريافت", HazineJam,
                    Date);
            }
            else if (CodeKala == "118")
            {
                Sharh = Sharh + Meghdar + "کیلو" + new AriaFormat()._a_g_SetSeprator(Fee.ToString());
                var vazn = Meghdar * 1000;
                var jfee750 = new AriaFormat()._a_G_Rounding(vazn * 750 / FrParameters._ayarMabna,
                    FrParameters._isNotRounding);
                _f_setFactor(_id, SanadNo, KolNo, _a_P_Taraf, Sharh, CodeKala, SharhKala, 0, vazn, 750,
                    jfee750, Fee, Jam, "1", 0, "پولي فروش", "ريال", "پرداخت", 1, SharhHazine, "دريافت", HazineJam,
                    Date);
            }
            else
            {
                Sharh = Sharh + Meghdar + "بسته" + new AriaFormat()._a_g_SetSeprator(Fee.ToString());
                var fee = Meghdar * 10000;
                _f_setFactor(_id, SanadNo, KolNo, _a_P_Taraf, Sharh, CodeKala, SharhKala, 0, 0, 0, 0, Fee, Jam, "1",
                    fee, "پولي فروش", _a_P_TypeHavaleTitle, "پرداخت", 1, SharhHazine, "دريافت", HazineJam, Date);
            }
        }
    }

    /// <summary>
    /// Writes one havale row, then its invoice and ledger rows, then notifies other desks when
    /// networked. SanadNo is both the document number and the number shown in the confirmation.
    /// False when the account or counterparty is refused and nothing is written.
    /// </summary>
    private bool _f_INS(string KolNo, string KolOnv, string CodeKala, string SharhKala, string Sharh,
        double Meghdar,
        double Fee, double Jam, string SharhHazine,
        double HazineFee, double HazineJam, string Noe, string NoeCode, double Shomare, int KhFr, int SanadNo,
        string Date, string UsID)
    {
        // A voucher whose account or counterparty fails _a_G_isOnvJoz is rejected before anything
        // is written.
        if (!new _a_C_OnvJoz_db()._a_G_isOnvJoz(KolNo))
        {
            new MsgBox().ShowMessage(Handle.ToInt32(), "حساب انتخابی نامعتبر است ", "نام حساب صحیح انتخاب نشده است",
                "تایید", "", "",
                MessageBoxButtons.OK, MessageBoxIcon.Exclamation, MessageBoxDefaultButton.Button1,
                MessageBoxOptions.RightAlign);
            return false;
        }

        if (!new _a_C_OnvJoz_db()._a_G_isOnvJoz(_a_P_Taraf))
        {
            new MsgBox().ShowMessage(Handle.ToInt32(), "طرف حساب انتخابی نامعتبر است ", "نام حساب صحیح انتخاب نشده است", "تایید",
                "", "",
                MessageBoxButtons.OK, MessageBoxIcon.Exclamation, MessageBoxDefaultButton.Button1,
                MessageBoxOptions.RightAlign);
            return false;
        }
        if (_isTrans)
        {
            double _id = -1;
            // The id returned by the havale insert becomes HavaleNo on every invoice and ledger
            // row built below, which ties them to this row.
            _id = new _a_C_Havale_db()._a_G_Insert(KolNo, KolOnv, CodeKala, SharhKala, Sharh, Meghdar, Fee, Jam,
                HazineFee, HazineJam, Noe, NoeCode, Shomare, KhFr, SanadNo, Date
                , _a_P_Taraf, "حواله", UsID);
            _f_MoeinFactor(KolNo, KolOnv, CodeKala, SharhKala, Sharh, Meghdar, Fee, Jam, SharhHazine, HazineFee,
                HazineJam, Noe, NoeCode, Shomare, KhFr, SanadNo, Date, UsID, _id);
            // The notice to other desks goes out only after all of this voucher's writes.
            if (_isNetwork) _f_sendMsg();
        }

        // The confirmation shows SanadNo. For inserts this is the number drawn in the callback.
        new MsgBox().ShowMessage(Handle.ToInt32(), " حواله با شماره " + SanadNo + "ثبت گردید", "! شماره سند ثبت ",
            "تایید", "", "", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1,
            MessageBoxOptions.RightAlign);
        return true;
    }


    private void _f_INS2(string KolNoKh, string KolNoFr, string KolOnvKh, string KolOnvFr, string CodeKala,
        string SharhKalaKh, string SharhKalaFr, string SharhKh, string SharhFr, double Meghdar, double FeeKh,
        double FeeFr, double JamKh, double JamFr,
        string SharhHazineKh, string SharhHazineFr, double HazineFeeKh, double HazineFeeFr, double HazineJamKh,
        double HazineJamFr, string NoeKh, string NoeFr, string NoeCodeKh, string NoeCodeFr, double ShomareKh,
        double ShomareFr, int KhFr_Kh, int KhFr_Fr, int SanadNoKh, int SanadNoFr, string Date, string UsID)
    {
        // The purchase side is written first with KhFr 0, then the sale side with KhFr 1, each
        // followed by its own log entry. Every _f_INS shows its own confirmation, so the user sees
        // three boxes in all. A refused purchase side (its account or the counterparty) stops the
        // whole voucher, so no log entry or confirmation follows.
        if (!_f_INS(KolNoKh, KolOnvKh, CodeKala, SharhKalaKh, SharhKh, Meghdar, FeeKh, JamKh, SharhHazineKh,
            HazineFeeKh,
            HazineJamKh, NoeKh, NoeCodeKh, ShomareKh, KhFr_Kh, SanadNoKh, Date, UsID))
            return;
        // The purchase side is logged before the sale side is written. int.Parse throws on a log
        // id that is not numeric text.
        new Telbelio.Classes.Db.Sanad.Factor._a_C_Factor_db()._a_G_InsertLOG_ALL(SanadNoKh,
            int.Parse(new _a_C_Moein_db()._a_G_getID_LOG()), _TypeTrans, false.ToString(), _a_P_id);
        // The sale side goes through the same account checks, writes and confirmation box as the
        // purchase side.
        _f_INS(KolNoFr, KolOnvFr, CodeKala, SharhKalaFr, SharhFr, Meghdar, FeeFr, JamFr, SharhHazineFr,
            HazineFeeFr,
            HazineJamFr, NoeFr, NoeCodeFr, ShomareFr, KhFr_Fr, SanadNoFr, Date, UsID);
        new Telbelio.Classes.Db.Sanad.Factor._a_C_Factor_db()._a_G_InsertLOG_ALL(SanadNoFr,
            int.Parse(new _a_C_Moein_db()._a_G_getID_LOG()), _TypeTrans, false.ToString(), _a_P_id);
        // The closing box names both numbers. For example 540 and 541 appear as the purchase and
        // sale document numbers.
        new MsgBox().ShowMessage(Handle.ToInt32(), " حواله با شماره " + SanadNoKh + " خرید و " + SanadNoFr + " فروش ثبت گردید", "! شماره سند ثبت ",
            "تایید", "", "", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1,
            MessageBoxOptions.RightAlign);
    }


    private void _f_UP(double HavaleNo, string KolNo, string KolOnv, string CodeKala, string SharhKala, string Sharh,
        double Meghdar,
        double Fee, double Jam, string SharhHazine,
        double HazineFee, double HazineJam, string Noe, string NoeCode, double Shomare, int KhFr, int SanadNo,
        string Date, string UsID)
    {
        // Rewrites the havale row in place, then rebuilds its invoice and ledger rows through
        // _f_MoeinFactor. _f_setFactor calls the invoice and ledger delete methods for the same
        // document number and account before inserting.
        if (_isTrans)
        {
            new _a_C_Havale_db()._a_G_Edit(HavaleNo, KolNo, KolOnv, CodeKala, SharhKala, Sharh, Meghdar, Fee, Jam,
                HazineFee, HazineJam, Noe, NoeCode, Shomare, KhFr, SanadNo, Date
                , _a_P_Taraf, "حواله", UsID);
            _f_MoeinFactor(KolNo, KolOnv, CodeKala, SharhKala, Sharh, Meghdar, Fee, Jam, SharhHazine, HazineFee,
                HazineJam, Noe, NoeCode, Shomare, KhFr, SanadNo, Date, UsID, HavaleNo);
            if (_isNetwork) _f_sendMsg();
            // Puts the mode back to insert, so a later popup callback does not edit the same row
            // again.
            _TypeTrans = "INS";
        }
    }


    private void _f_DEL(double HavaleNo, string KolNo, string KolOnv, string CodeKala, string SharhKala, string Sharh,
        double Meghdar, double Fee,
        double Jam, double HazineFee, double HazineJam, string Noe, string NoeCode, double Shomare, int KhFr,
        int SanadNo, string Date, string UsID)
    {
        if (_isTrans)
        {
            new _a_C_Havale_db()._a_G_Delete(HavaleNo, KolNo, KolOnv, CodeKala, SharhKala, Sharh, Meghdar, Fee,
                Jam, HazineFee, HazineJam, Noe, NoeCode, Shomare, KhFr, SanadNo, Date, UsID);
            // Networked desks send a notice. Otherwise the grid reloads here and the cursor moves
            // up one row.
            if (_isNetwork)
                _f_sendMsg();
            else
                _f_setDataDelete();
        }
    }

    private void _f_sendMsg()
    {
        // Sends the running counter as ASCII text to port 9876 on each address, with one UdpClient
        // per address. The counter rises once per address, so three addresses starting from 10
        // receive 11, 12 and 13.
        foreach (var ipAddress in _ipNet)
        {
            _o_udp1 = new UdpClient();
            _o_udp1.Connect(ipAddress, 9876);
            _counter++;
            var bytes = Encoding.ASCII.GetBytes(_counter.ToString());
            _o_udp1.Send(bytes, bytes.Length);
            _o_udp1.Close();
        }
    }

    private void _f_checkReciveMsg()
    {
        // Runs on the background thread. It binds port 9876 and blocks on Receive in a loop that
        // has no exit of its own.
        _o_udp2 = new UdpClient(9876);
        while (true)
        {
            var ep = new IPEndPoint(IPAddress.Any, 9876);
            var bytes = _o_udp2.Receive(ref ep);
            var s = Encoding.ASCII.GetString(bytes);
            short _received;
            // Text that parses as a short and differs from _counter replaces it. A value outside
            // the short range, such as 40000, fails TryParse and is ignored.
            if (short.TryParse(s, out _received) && _received != _counter)
            {
                _counter = _received;
            }
        }
    }

    private void _f_Get4RefreshGrid()
    {
        // Reloads only on the UI thread; a call that needs Invoke returns at once. _isTrans is
        // cleared for the reload and set again afterwards.
        if (_o_grid.InvokeRequired)
            return;
        _isTrans = false;
        _f_setData();
        _isTrans = true;
    }

    private void _f_setData()
    {
        // _a_P_isBinding stays true for the whole rebind and is cleared once positioning is done.
        _o_grid._a_P_isBinding = true;
        var e = 0;
        // A fresh DataSet is made each time. _f_setData4Prn adds its summary row to this instance,
        // so it has to run after this line.
        _o_ds = new DataSet();
        _o_grid.DataSource = new _a_C_Havale_db()._a_G_ListHavale(_a_P_Date, _o_ds._a_C_Havale,
            _a_P_TypeHavaleID, _a_P_Taraf, "حواله");
        // The totals come before the print row, because the print row copies them back from the
        // labels.
        _f_setSumBedBes();
        _f_setData4Prn();
        try
        {
            // Moves to column 3 of the last row. If that throws, for example with no rows, row 0
            // is tried instead.
            _o_grid._a_g_FindCell(_o_grid._a_p_RowCount - 1, 3);
        }
        catch
        {
            _o_grid._a_g_FindCell(0, 3);
        }


        _o_grid._a_P_isBinding = false;
    }

    private void _f_setTestMazane()
    {
        // Hidden column 1 equal to "0" uses the purchase account and anything else the sale
        // account. _a_G_TestMazane gets the overall rial and commodity magnitudes, their side
        // texts and the type code, and a failure shows 0.
        if (_a_P_Current_KH_FR == "0")
        {
            try
            {
                _a_P_Nerkh = new _a_C_OnvJoz_db()._a_G_TestMazane(_a_P_CurrentKolNoKH, _a_P_MandeRialKol,
                    _a_P_MandeGnsKol, _o_lblMandeNagKolTashkhis.Text.Trim(), _o_lblMandeGnsKolTashkhis.Text.Trim(),
                    _a_P_TypeHavaleID);
            }
            catch
            {
                _a_P_Nerkh = 0;
            }
        }
        else
        {
            try
            {
                _a_P_Nerkh = new _a_C_OnvJoz_db()._a_G_TestMazane(_a_P_CurrentKolNoFR, _a_P_MandeRialKol,
                    _a_P_MandeGnsKol, _o_lblMandeNagKolTashkhis.Text.Trim(), _o_lblMandeGnsKolTashkhis.Text.Trim(),
                    _a_P_TypeHavaleID);
            }
            catch
            {
                _a_P_Nerkh = 0;
            }
        }
    }

    private void _f_setDataDelete()
    {
        _o_grid._a_P_isBinding = true;
        var e = 0;
        var s7 = 0;
        try
        {
            // The current row and column are read before the rebind replaces the data source.
            // Either read falls back to 0 if it throws.
            e = _o_grid._a_P_CurrentRow;
        }
        catch
        {
            e = 0;
        }

        try
        {
            s7 = _o_grid._a_P_CurrentColumn;
        }
        catch
        {
            s7 = 0;
        }

        _o_ds = new DataSet();
        _o_grid.DataSource = new _a_C_Havale_db()._a_G_ListHavale(_a_P_Date, _o_ds._a_C_Havale,
            _a_P_TypeHavaleID, _a_P_Taraf, "حواله");
        _f_setSumBedBes();
        _f_setData4Prn();
        try
        {
            // After deleting row 4 the cursor goes to row 3 in the same column. If positioning
            // throws, the row-entry handler runs directly so the balance labels still refresh.
            _o_grid._a_g_FindCell(e - 1, s7);
        }
        catch
        {
            _o_grid_RowEnter(null, null);
        }


        _o_grid._a_P_isBinding = false;
    }

    private void _f_setDataUp()
    {
        _o_grid._a_P_isBinding = true;
        var s = 0;
        var s7 = 0;
        try
        {
            // The row and column are captured before rebinding so the cursor can return to the
            // edited row. A positioning failure afterwards is ignored.
            s = _o_grid._a_P_CurrentRow;
        }
        catch
        {
            s = 0;
        }

        try
        {
            s7 = _o_grid._a_P_CurrentColumn;
        }
        catch
        {
            s7 = 0;
        }


        _o_ds = new DataSet();
        _o_grid.DataSource = new _a_C_Havale_db()._a_G_ListHavale(_a_P_Date, _o_ds._a_C_Havale,
            _a_P_TypeHavaleID, _a_P_Taraf, "حواله");
        _f_setSumBedBes();
        _f_setData4Prn();
        try
        {
            _o_grid._a_g_FindCell(s, s7);
        }
        catch
        {
        }


        _o_grid._a_P_isBinding = false;
    }

    private void _f_setLocationPopFrm(double ZaribX, double ZaribY)
    {
        // Multiplies the popup's current Location by the screen factors. Called twice it would
        // scale twice, so each caller sets the base position right before calling it.
        var x1 = Convert.ToDouble(_o_frmHavalePop.Location.X) * ZaribX;
        var y1 = Convert.ToDouble(_o_frmHavalePop.Location.Y) * ZaribY;
        _o_frmHavalePop.Location = new Point(Convert.ToInt32(x1), Convert.ToInt32(y1));
    }


    private void _f_setLocationPop2Frm(double ZaribX, double ZaribY)
    {
        var x1 = Convert.ToDouble(_o_frmHavalePop2.Location.X) * ZaribX;
        var y1 = Convert.ToDouble(_o_frmHavalePop2.Location.Y) * ZaribY;
        _o_frmHavalePop2.Location = new Point(Convert.ToInt32(x1), Convert.ToInt32(y1));
    }


    private void _f_setLocation(double ZaribX, double ZaribY)
    {
        // Scales the form's current Location. The constructor calls it once, after
        // InitializeComponent.
        var x1 = Convert.ToDouble(Location.X) * ZaribX;
        var y1 = Convert.ToDouble(Location.Y) * ZaribY;
        Location = new Point(Convert.ToInt32(x1), Convert.ToInt32(y1));
    }

    private void _f_setSize(double ZaribX, double ZaribY)
    {
        // The form is sized from a fixed 1360 × 768 base rather than its designed size. Factors of
        // 0.75 and 0.75 give 1020 × 576.
        double h = 768;
        double w = 1360;
        var x = Convert.ToDouble(w) * ZaribX;
        var y = Convert.ToDouble(h) * ZaribY;
        Size = new Size(Convert.ToInt32(x), Convert.ToInt32(y));
    }

    private void _f_setSumBedBes()
    {
        #region bed

        // Purchase totals come from grid columns 7 and 9, and sale totals further down from
        // columns 20 and 22. Hidden rows count as long as they are grid rows.
        _a_P_SumMeghdarKH = _o_grid._a_g_SumClm(7);
        _a_P_SumJamKH = _o_grid._a_g_SumClm(9);
        // A zero quantity sum gives an average of 0 instead of a division by zero.
        if (_a_P_SumMeghdarKH != 0)
        {
            // Code 118 uses total / (quantity × 1000) × 4.3318. A total of 1,000,000 for quantity
            // 2 gives 1,000,000 / 2000 × 4.3318 = 2165.9 before rounding. Code 150 divides by
            // quantity × 100, and other codes by quantity × 10000.
            if (_a_P_TypeHavaleID == "118")
                _a_P_AvgFeeKH = new AriaFormat()._a_G_RoundMablagh(
                    _a_P_SumJamKH / (_a_P_SumMeghdarKH * 1000) * 4.3318, FrParameters._isNotRounding, false);
            else if (_a_P_TypeHavaleID == "150")
                _a_P_AvgFeeKH = new AriaFormat()._a_G_RoundMablagh(_a_P_SumJamKH / (_a_P_SumMeghdarKH * 100),
                    FrParameters._isNotRounding, false);
            else _a_P_AvgFeeKH = new AriaFormat()._a_G_RoundMablagh(_a_P_SumJamKH / (_a_P_SumMeghdarKH * 10000), FrParameters._isNotRounding, false);
        }
        else
        {
            _a_P_AvgFeeKH = 0;
        }

        #endregion

        #region bes

        // The sale side repeats the purchase formulas on its own columns, with the same zero
        // guard.
        _a_P_SumMeghdarFR = _o_grid._a_g_SumClm(20);
        _a_P_SumJamFR = _o_grid._a_g_SumClm(22);
        if (_a_P_SumMeghdarFR != 0)
        {
            if (_a_P_TypeHavaleID == "118")
                _a_P_AvgFeeFR = new AriaFormat()._a_G_RoundMablagh(
                    _a_P_SumJamFR / (_a_P_SumMeghdarFR * 1000) * 4.3318, FrParameters._isNotRounding, false);
            else if (_a_P_TypeHavaleID == "150")
                _a_P_AvgFeeFR = new AriaFormat()._a_G_RoundMablagh(_a_P_SumJamFR / (_a_P_SumMeghdarFR * 100),
                    FrParameters._isNotRounding, false);
            else _a_P_AvgFeeFR = new AriaFormat()._a_G_RoundMablagh(_a_P_SumJamFR / (_a_P_SumMeghdarFR * 10000), FrParameters._isNotRounding, false);
        }
        else
        {
            _a_P_AvgFeeFR = 0;
        }

        #endregion
    }

    private void _f_setFactor(double HavaleNo, int SanadNo, string KolNo, string Taraf, string Sharh, string CodeKala,
        string SharhKala, double Tedad, double Vazn, double Ayar, double Vazn750, double Fee, double Jam,
        string NoeSanad, double Arz, string NoeFactor, string TypeArz, string NoeSanadTitle, int KhFr,
        string SharhHazine,
        string NoeFactorHazine, double HazineJam, string myDate)
    {
        // avgDate1 is today's date from the same call _f_init uses, independent of the voucher
        // date myDate.
        var avgDate1 = new AriaDate().DateMbeSh(DateTime.Now, 5);

        // Codes 150 and 118 post weight-based ledger rows. Other codes post currency rows through
        // the insert overload that also takes Arz and TypeArz.
        if (CodeKala == "150" || CodeKala == "118")
        {
            // The invoice and ledger delete methods are called for this document number and
            // account before the inserts, so the same path serves both insert and edit.
            new Telbelio.Classes.Db.Sanad.Factor._a_C_Factor_db()._a_G_DeleteFactor(SanadNo, KolNo, myDate,
                NoeSanadTitle, _a_P_Date, "ريال", "ريال", _a_P_id);
            new Telbelio.Classes.Db.Sanad.Factor._a_C_Factor_db()._a_G_Insert(SanadNo, "", KolNo, _a_P_id, Taraf,
                myDate, Sharh, CodeKala,
                SharhKala, Tedad, Vazn, Ayar, Vazn750, Fee, Jam, NoeSanad, 0, 0, 0, 0, 0, "0", 0, "", "",
                new AriaDate()._a_g_GetTimeNow(), Arz, 0, "", (Image)null, 0, 0, NoeFactor, 0, Vazn, "", "", 0, 0, "", "",
                TypeArz,
                0, myDate, avgDate1, "ريال", 0, 0, "false", Ayar, Vazn750, -1, "", _a_P_id);
            new _a_C_Moein_db()._a_G_Delete(SanadNo, myDate, KolNo, Sharh, 0, Jam, Vazn750, 0, 0, 0, 0,
                NoeSanadTitle, _a_P_id);

            var SharhKalaMoein = Sharh;
            // The counterparty's ledger rows are described with the account's name followed by the
            // voucher description.
            var KolOnvTaraf = new _a_C_OnvJoz_db()._a_G_GetOnvJoz(KolNo) + " " + Sharh;
            // Purchase posting. The first pair puts Vazn750 with flag 0 on the account and flag 1
            // on the counterparty. The second pair puts Jam with flag 1 on the account and flag 0
            // on the counterparty. Each pair is one amount with opposite flags.
            if (KhFr == 0)
            {
                new _a_C_Moein_db()._a_G_Insert(SanadNo, myDate, KolNo, SharhKalaMoein, 0, 0, Vazn750, 0, 0, 0, 0,
                    NoeSanadTitle, 0, HavaleNo, avgDate1, Vazn750, _a_P_id);
                new _a_C_Moein_db()._a_G_Insert(SanadNo, myDate, Taraf, KolOnvTaraf, 1, 0, Vazn750, 0, 0, 0, 0,
                    NoeSanadTitle, 0, HavaleNo,
                    avgDate1, Vazn750, _a_P_id);

                new _a_C_Moein_db()._a_G_Insert(SanadNo, myDate, KolNo, SharhKalaMoein, 1, Jam, 0, 0, 0, 0, 0,
                    NoeSanadTitle, 0, HavaleNo,
                    avgDate1, Vazn750, _a_P_id);
                new _a_C_Moein_db()._a_G_Insert(SanadNo, myDate, Taraf, KolOnvTaraf, 0, Jam, 0, 0, 0, 0, 0,
                    NoeSanadTitle,
                    0, HavaleNo, avgDate1, Vazn750, _a_P_id);
            }
            else
            {
                // The sale posting writes the same four rows with every flag inverted.
                new _a_C_Moein_db()._a_G_Insert(SanadNo, myDate, KolNo, SharhKalaMoein, 1, 0, Vazn750, 0, 0, 0, 0,
                    NoeSanadTitle, 0, HavaleNo,
                    avgDate1, Vazn750, _a_P_id);
                new _a_C_Moein_db()._a_G_Insert(SanadNo, myDate, Taraf, KolOnvTaraf, 0, 0, Vazn750, 0, 0, 0, 0,
                    NoeSanadTitle, 0, HavaleNo, avgDate1, Vazn750, _a_P_id);

                new _a_C_Moein_db()._a_G_Insert(SanadNo, myDate, KolNo, SharhKalaMoein, 0, Jam, 0, 0, 0, 0, 0,
                    NoeSanadTitle, 0, HavaleNo, avgDate1, Vazn750, _a_P_id);
                new _a_C_Moein_db()._a_G_Insert(SanadNo, myDate, Taraf, KolOnvTaraf, 1, Jam, 0, 0, 0, 0, 0,
                    NoeSanadTitle,
                    0, HavaleNo, avgDate1, Vazn750, _a_P_id);
            }
        }
        else
        {
            new Telbelio.Classes.Db.Sanad.Factor._a_C_Factor_db()._a_G_DeleteFactor(SanadNo, KolNo, myDate,
                NoeSanadTitle, _a_P_Date, "ريال", "ريال", _a_P_id);
            new Telbelio.Classes.Db.Sanad.Factor._a_C_Factor_db()._a_G_Insert(SanadNo, "", KolNo, _a_P_id, Taraf,
                myDate, Sharh, CodeKala,
                SharhKala, Tedad, Vazn, Ayar, Vazn750, Fee, Jam, NoeSanad, 0, 0, 0, 0, 0, "0", 0, "", "",
                new AriaDate()._a_g_GetTimeNow(), Arz, 0, "", (Image)null, 0, 0, NoeFactor, 0, Vazn, "", "", 0, 0, "", "",
                TypeArz,
                0, myDate, avgDate1, "ريال", 0, 0, "false", Ayar, Vazn750, -1, "", _a_P_id);
            new _a_C_Moein_db()._a_G_Delete(SanadNo, myDate, KolNo, Sharh, 0, Jam, Vazn750, 0, 0, 0, 0,
                NoeSanadTitle, _a_P_id);

            var SharhKalaMoein = Sharh;
            var KolOnvTaraf = new _a_C_OnvJoz_db()._a_G_GetOnvJoz(KolNo) + " " + Sharh;
            if (KhFr == 0)
            {
                // Currency rows carry Arz in their own slot together with TypeArz instead of a
                // weight. For example Arz 30000 appears on both rows of the first pair.
                new _a_C_Moein_db()._a_G_Insert(SanadNo, myDate, KolNo, SharhKalaMoein, 0, 0, 0, 0, Arz, 0, 0,
                    NoeSanadTitle, 0, TypeArz, HavaleNo, avgDate1, 0, _a_P_id);
                new _a_C_Moein_db()._a_G_Insert(SanadNo, myDate, Taraf, KolOnvTaraf, 1, 0, 0, 0, Arz, 0, 0,
                    NoeSanadTitle, 0, TypeArz,
                    HavaleNo, avgDate1, 0, _a_P_id);

                new _a_C_Moein_db()._a_G_Insert(SanadNo, myDate, KolNo, SharhKalaMoein, 1, Jam, 0, 0, 0, 0, 0,
                    NoeSanadTitle, 0, HavaleNo,
                    avgDate1, 0, _a_P_id);
                new _a_C_Moein_db()._a_G_Insert(SanadNo, myDate, Taraf, KolOnvTaraf, 0, Jam, 0, 0, 0, 0, 0,
                    NoeSanadTitle, 0,
                    HavaleNo, avgDate1, 0, _a_P_id);
            }
            else
            {
                new _a_C_Moein_db()._a_G_Insert(SanadNo, myDate, KolNo, SharhKalaMoein, 1, 0, 0, 0, Arz, 0, 0,
                    NoeSanadTitle, 0, TypeArz, HavaleNo, avgDate1, 0, _a_P_id);
                new _a_C_Moein_db()._a_G_Insert(SanadNo, myDate, Taraf, KolOnvTaraf, 0, 0, 0, 0, Arz, 0, 0,
                    NoeSanadTitle, 0, TypeArz,
                    HavaleNo, avgDate1, 0, _a_P_id);

                new _a_C_Moein_db()._a_G_Insert(SanadNo, myDate, KolNo, SharhKalaMoein, 0, Jam, 0, 0, 0, 0, 0,
                    NoeSanadTitle, 0, HavaleNo,
                    avgDate1, 0, _a_P_id);
                new _a_C_Moein_db()._a_G_Insert(SanadNo, myDate, Taraf, KolOnvTaraf, 1, Jam, 0, 0, 0, 0, 0,
                    NoeSanadTitle,
                    0, HavaleNo, avgDate1, 0, _a_P_id);
            }
        }

        // Marks the whole document's currency as rial after all of its rows have been written.
        new _a_C_Moein_db()._a_G_EditNoeArzSanad(SanadNo, "ريال");
    }

    private void _f_DeleteFactor(double HavaleNo, int SanadNo, string KolNo, string Taraf, string Sharh,
        string CodeKala, string SharhKala,
        double Tedad, double Vazn, double Ayar, double Vazn750, double Fee, double Jam, string NoeSanad, double Arz,
        string NoeFactor, string TypeArz, string NoeSanadTitle, int KhFr, string SharhHazine,
        string NoeFactorHazine, double HazineJam)
    {
        // Calls the invoice and ledger delete methods for a document number and account, using the
        // form's current date. Of the parameters, only SanadNo, KolNo, Sharh, Jam, Vazn750 and
        // NoeSanadTitle reach those calls.
        new Telbelio.Classes.Db.Sanad.Factor._a_C_Factor_db()._a_G_DeleteFactor(SanadNo, KolNo, _a_P_Date,
            NoeSanadTitle, _a_P_Date, "ريال", "ريال", _a_P_id);
        new _a_C_Moein_db()._a_G_Delete(SanadNo, _a_P_Date, KolNo, Sharh, 0, Jam, Vazn750, 0, 0, 0, 0,
            NoeSanadTitle, _a_P_id);
    }

    private void _f_setData4Prn()
    {
        // Builds one summary row for printing. Column 0 holds the title with the date, 2 to 4 the
        // purchase quantity, average and total, and 7 to 9 the sale ones. Columns 5, 6, 10 and 11
        // hold zeros and the rest are blank.
        var newRowMoase = _o_ds._a_C_Moasese.New_a_C_MoaseseRow();

        newRowMoase[0] = "خرید و فروش " + _a_P_Date;
        newRowMoase[1] = "";
        newRowMoase[2] = _a_P_SumMeghdarKH.ToString();
        newRowMoase[3] = _a_P_AvgFeeKH.ToString();
        newRowMoase[4] = new AriaFormat()._a_g_SetSeprator(_a_P_SumJamKH.ToString());
        newRowMoase[5] = "0";
        newRowMoase[6] = "0";

        // The values are read back from the labels, so this has to run after _f_setSumBedBes.
        newRowMoase[7] = _a_P_SumMeghdarFR;
        newRowMoase[8] = _a_P_AvgFeeFR;
        newRowMoase[9] = new AriaFormat()._a_g_SetSeprator(_a_P_SumJamFR.ToString());
        newRowMoase[10] = "0";
        newRowMoase[11] = "0";

        newRowMoase[12] = "";
        newRowMoase[13] = "";
        newRowMoase[14] = "";
        newRowMoase[15] = "";
        newRowMoase[16] = "";
        newRowMoase[17] = "";
        newRowMoase[18] = "";
        newRowMoase[19] = "";
        newRowMoase[20] = "";
        newRowMoase[21] = "";
        newRowMoase[22] = "";
        newRowMoase[23] = "";


        _o_ds._a_C_Moasese.Rows.Add(newRowMoase);
    }


    private void _f_init()
    {
        // Resets the date to today.
        _a_P_Date = new AriaDate().DateMbeSh(DateTime.Now, 5);
        // Selecting the first type retitles the labels and sets its counterparty through the
        // change handler. If the first type is already selected the handler does not run, since
        // WinForms raises SelectedIndexChanged only on a change.
        _o_cmbTypeHavale.SelectedIndex = 0;
        _o_cmbTypeHavale.Focus();
    }

    private void _f_getTafzil()
    {
        var s = new string[2];

        // With FrParameters._isJozBJoz the list offers accounts from کل through تفصیل, otherwise
        // only تفصیل. The current code is passed in as the starting point.
        if (FrParameters._isJozBJoz)
            s = new _a_C_showList()._f_ListHesab(_a_C_showList._a_TypeHesab.کل, _a_C_showList._a_TypeHesab.تفصیل,
                _a_P_Taraf, false, 2);
        else
            s = new _a_C_showList()._f_ListHesab(_a_C_showList._a_TypeHesab.تفصیل, _a_C_showList._a_TypeHesab.تفصیل,
                _a_P_Taraf, false, 2);
        // An empty first result keeps the current code and name unchanged. Otherwise both come
        // from the pick.
        if (s[0].Trim() != "")
        {
            _a_P_Taraf = s[0];
            _o_TxTNameTaraf.Text = s[1];
        }
    }

    private void _o_lblSumMeghdarFr_Click(object sender, EventArgs e)
    {
    }

    private void _o_lblSumAvgFeeFr_Click(object sender, EventArgs e)
    {
    }

    private void _o_lblSumJamFr_Click(object sender, EventArgs e)
    {
    }

    private void _o_lblTaraf_Click(object sender, EventArgs e)
    {
    }

    /// <summary>
    ///     Clean up any resources being used.
    /// </summary>
    /// <param name="disposing">
    ///     true if managed resources should be disposed; otherwise, false.
    /// </param>
    protected override void Dispose(bool disposing)
    {
        if (disposing && components != null) components.Dispose();
        base.Dispose(disposing);
    }

    #region Windows Form Designer generated code

    /// <summary>
    ///     Required method for Designer support - do not modify
    ///     the contents of this method with the code editor.
    /// </summary>
    private void InitializeComponent()
    {
        var dataGridViewCellStyle55 = new DataGridViewCellStyle();
        var dataGridViewCellStyle56 = new DataGridViewCellStyle();
        var dataGridViewCellStyle57 = new DataGridViewCellStyle();
        var dataGridViewCellStyle58 = new DataGridViewCellStyle();
        var dataGridViewCellStyle59 = new DataGridViewCellStyle();
        var dataGridViewCellStyle60 = new DataGridViewCellStyle();
        var dataGridViewCellStyle61 = new DataGridViewCellStyle();
        _o_lblMandeNagKolTitle = new Telbelio.Classes.PUB.CTRL._a_C_Lbl();
        _o_lblMandeNagKol = new Telbelio.Classes.PUB.CTRL._a_C_Lbl();
        _o_lblMandeNagKolTashkhis = new Telbelio.Classes.PUB.CTRL._a_C_Lbl();
        _o_lblMandeGnsKolTitle = new Telbelio.Classes.PUB.CTRL._a_C_Lbl();
        _o_lblMandeGnsKol = new Telbelio.Classes.PUB.CTRL._a_C_Lbl();
        _o_lblMandeGnsKolTashkhis = new Telbelio.Classes.PUB.CTRL._a_C_Lbl();
        _o_btnAddTafzil = new Telbelio.Classes.PUB.CTRL._a_C_Btn();
        _o_TxTNameTaraf = new Telbelio.Classes.PUB.CTRL._a_C_TxT();
        _o_TxTCodeTaraf = new Telbelio.Classes.PUB.CTRL._a_C_TxT();
        _o_btnDel = new Telbelio.Classes.PUB.CTRL._a_C_Btn();
        _o_btnEdit = new Telbelio.Classes.PUB.CTRL._a_C_Btn();
        _o_btnIns = new Telbelio.Classes.PUB.CTRL._a_C_Btn();
        _o_lblTarazGnsEmrozTitle = new Telbelio.Classes.PUB.CTRL._a_C_Lbl();
        _o_lblTarazGnsEmroz = new Telbelio.Classes.PUB.CTRL._a_C_Lbl();
        _o_lblTarazGnsKolTitle = new Telbelio.Classes.PUB.CTRL._a_C_Lbl();
        _o_lblTarazGnsKol = new Telbelio.Classes.PUB.CTRL._a_C_Lbl();
        _o_lblMandeRialTitle = new Telbelio.Classes.PUB.CTRL._a_C_Lbl();
        _o_lblMandeRial = new Telbelio.Classes.PUB.CTRL._a_C_Lbl();
        _o_lblMandeRialTashkhis = new Telbelio.Classes.PUB.CTRL._a_C_Lbl();
        _o_lblSumAvgFeeFr = new Telbelio.Classes.PUB.CTRL._a_C_Lbl();
        _o_lblSumAvgFeeKh = new Telbelio.Classes.PUB.CTRL._a_C_Lbl();
        _o_lblTitleForosh = new Telbelio.Classes.PUB.CTRL._a_C_Lbl();
        _o_lblTitleKharid = new Telbelio.Classes.PUB.CTRL._a_C_Lbl();
        _o_lblSumMeghdarFr = new Telbelio.Classes.PUB.CTRL._a_C_Lbl();
        _o_cmbTypeHavale = new Telbelio.Classes.PUB.CTRL._a_C_Cmb();
        _o_lblSumJamFr = new Telbelio.Classes.PUB.CTRL._a_C_Lbl();
        _o_lblSumMeghdarKh = new Telbelio.Classes.PUB.CTRL._a_C_Lbl();
        _o_lblSumJamKh = new Telbelio.Classes.PUB.CTRL._a_C_Lbl();
        _o_lblMandeGnsTitle = new Telbelio.Classes.PUB.CTRL._a_C_Lbl();
        _o_lblMandeGns = new Telbelio.Classes.PUB.CTRL._a_C_Lbl();
        _o_lblMandeGnsTashkhis = new Telbelio.Classes.PUB.CTRL._a_C_Lbl();
        _o_btnDisplay = new Telbelio.Classes.PUB.CTRL._a_C_Btn();
        _o_TxTDate = new Telbelio.Classes.PUB.CTRL._a_C_TxT();
        _o_BtnSabt = new Telbelio.Classes.PUB.CTRL._a_C_Btn();
        _o_grid = new Telbelio.Classes.PUB.CTRL._a_C_EGrid();
        havale_no = new DataGridViewTextBoxColumn();
        havale_kh_fr = new DataGridViewTextBoxColumn();
        havale_kol_no_KH = new DataGridViewTextBoxColumn();
        havale_kol_onv_KH = new DataGridViewTextBoxColumn();
        havale_code_kala = new DataGridViewTextBoxColumn();
        havale_kala_sharh_KH = new DataGridViewTextBoxColumn();
        havale_sharh_KH = new DataGridViewTextBoxColumn();
        havale_meghdar_KH = new DataGridViewTextBoxColumn();
        havale_fee_KH = new DataGridViewTextBoxColumn();
        havale_jam_KH = new DataGridViewTextBoxColumn();
        havale_noe_KH = new DataGridViewTextBoxColumn();
        havale_code_noe_KH = new DataGridViewTextBoxColumn();
        havale_shomare_KH = new DataGridViewTextBoxColumn();
        sanad_no_KH = new DataGridViewTextBoxColumn();
        havale_date_KH = new DataGridViewTextBoxColumn();
        havale_kol_no_FR = new DataGridViewTextBoxColumn();
        havale_kol_onv_FR = new DataGridViewTextBoxColumn();
        havale_code_kala_FR = new DataGridViewTextBoxColumn();
        havale_kala_sharh_FR = new DataGridViewTextBoxColumn();
        havale_sharh_FR = new DataGridViewTextBoxColumn();
        havale_meghdar_FR = new DataGridViewTextBoxColumn();
        havale_fee_FR = new DataGridViewTextBoxColumn();
        havale_jam_FR = new DataGridViewTextBoxColumn();
        havale_noe_FR = new DataGridViewTextBoxColumn();
        havale_code_noe_FR = new DataGridViewTextBoxColumn();
        havale_shomare_FR = new DataGridViewTextBoxColumn();
        sanad_no_FR = new DataGridViewTextBoxColumn();
        havale_date_FR = new DataGridViewTextBoxColumn();
        havale_hazine_fee_KH = new DataGridViewTextBoxColumn();
        havale_hazine_jam_KH = new DataGridViewTextBoxColumn();
        _o_lblDate = new Telbelio.Classes.PUB.CTRL._a_C_Lbl();
        _o_lblTaraf = new Telbelio.Classes.PUB.CTRL._a_C_Lbl();
        _o_lblNerkh = new Telbelio.Classes.PUB.CTRL._a_C_Lbl();
        _o_lblSumNerkh = new Telbelio.Classes.PUB.CTRL._a_C_Lbl();
        ((ISupportInitialize)_o_grid).BeginInit();
        SuspendLayout();
        //
        // _o_lblMandeNagKolTitle
        //
        _o_lblMandeNagKolTitle.BackColor = Color.FromArgb(170, 230, 230);
        _o_lblMandeNagKolTitle.Font = new Font("B Koodak", 15.75F, FontStyle.Bold, GraphicsUnit.Point, 178);
        _o_lblMandeNagKolTitle.Location = new Point(916, 689);
        _o_lblMandeNagKolTitle.Name = "_o_lblMandeNagKolTitle";
        _o_lblMandeNagKolTitle.RightToLeft = RightToLeft.Yes;
        _o_lblMandeNagKolTitle.Size = new Size(124, 37);
        _o_lblMandeNagKolTitle.TabIndex = 106;
        _o_lblMandeNagKolTitle.Text = "مانده ريال :";
        //
        // _o_lblMandeNagKol
        //
        _o_lblMandeNagKol.BackColor = Color.FromArgb(170, 230, 230);
        _o_lblMandeNagKol.Font = new Font("B Koodak", 15.75F, FontStyle.Bold, GraphicsUnit.Point, 178);
        _o_lblMandeNagKol.Location = new Point(736, 689);
        _o_lblMandeNagKol.Name = "_o_lblMandeNagKol";
        _o_lblMandeNagKol.RightToLeft = RightToLeft.Yes;
        _o_lblMandeNagKol.Size = new Size(174, 37);
        _o_lblMandeNagKol.TabIndex = 105;
        //
        // _o_lblMandeNagKolTashkhis
        //
        _o_lblMandeNagKolTashkhis.BackColor = Color.FromArgb(170, 230, 230);
        _o_lblMandeNagKolTashkhis.Font = new Font("B Koodak", 15.75F, FontStyle.Bold, GraphicsUnit.Point, 178);
        _o_lblMandeNagKolTashkhis.Location = new Point(664, 688);
        _o_lblMandeNagKolTashkhis.Name = "_o_lblMandeNagKolTashkhis";
        _o_lblMandeNagKolTashkhis.RightToLeft = RightToLeft.Yes;
        _o_lblMandeNagKolTashkhis.Size = new Size(66, 37);
        _o_lblMandeNagKolTashkhis.TabIndex = 104;
        _o_lblMandeNagKolTashkhis.Text = "---";
        //
        // _o_lblMandeGnsKolTitle
        //
        _o_lblMandeGnsKolTitle.BackColor = Color.FromArgb(170, 230, 230);
        _o_lblMandeGnsKolTitle.Font = new Font("B Koodak", 15.75F, FontStyle.Bold, GraphicsUnit.Point, 178);
        _o_lblMandeGnsKolTitle.Location = new Point(917, 648);
        _o_lblMandeGnsKolTitle.Name = "_o_lblMandeGnsKolTitle";
        _o_lblMandeGnsKolTitle.RightToLeft = RightToLeft.Yes;
        _o_lblMandeGnsKolTitle.Size = new Size(123, 37);
        _o_lblMandeGnsKolTitle.TabIndex = 103;
        _o_lblMandeGnsKolTitle.Text = "مانده دلار :";
        //
        // _o_lblMandeGnsKol
        //
        _o_lblMandeGnsKol.BackColor = Color.FromArgb(170, 230, 230);
        _o_lblMandeGnsKol.Font = new Font("B Koodak", 15.75F, FontStyle.Bold, GraphicsUnit.Point, 178);
        _o_lblMandeGnsKol.Location = new Point(737, 649);
        _o_lblMandeGnsKol.Name = "_o_lblMandeGnsKol";
        _o_lblMandeGnsKol.RightToLeft = RightToLeft.Yes;
        _o_lblMandeGnsKol.Size = new Size(174, 37);
        _o_lblMandeGnsKol.TabIndex = 102;
        //
        // _o_lblMandeGnsKolTashkhis
        //
        _o_lblMandeGnsKolTashkhis.BackColor = Color.FromArgb(170, 230, 230);
        _o_lblMandeGnsKolTashkhis.Font = new Font("B Koodak", 15.75F, FontStyle.Bold, GraphicsUnit.Point, 178);
        _o_lblMandeGnsKolTashkhis.Location = new Point(665, 648);
        _o_lblMandeGnsKolTashkhis.Name = "_o_lblMandeGnsKolTashkhis";
        _o_lblMandeGnsKolTashkhis.RightToLeft = RightToLeft.Yes;
        _o_lblMandeGnsKolTashkhis.Size = new Size(66, 37);
        _o_lblMandeGnsKolTashkhis.TabIndex = 101;
        _o_lblMandeGnsKolTashkhis.Text = "---";
        //
        // _o_btnAddTafzil
        //
        _o_btnAddTafzil._a_P_isNextTab = false;
        _o_btnAddTafzil.BackColor = Color.White;
        _o_btnAddTafzil.BackgroundImage = Resources.add_icon90;
        _o_btnAddTafzil.BackgroundImageLayout = ImageLayout.Stretch;
        _o_btnAddTafzil.Font = new Font("B Titr", 18F, FontStyle.Bold, GraphicsUnit.Point, 178);
        _o_btnAddTafzil.Location = new Point(487, 7);
        _o_btnAddTafzil.Name = "_o_btnAddTafzil";
        _o_btnAddTafzil.Size = new Size(40, 40);
        _o_btnAddTafzil.TabIndex = 85;
        _o_btnAddTafzil.UseVisualStyleBackColor = false;
        _o_btnAddTafzil.Click += _o_btnAddTafzil_Click;
        //
        // _o_TxTNameTaraf
        //
        _o_TxTNameTaraf._a_p_float = 0;
        _o_TxTNameTaraf._a_p_int = 0;
        _o_TxTNameTaraf._a_P_isDateMiladi = false;
        _o_TxTNameTaraf._a_P_isEnterNextTab = true;
        _o_TxTNameTaraf._a_P_isFullSelectText = false;
        _o_TxTNameTaraf._a_P_isNot0Digit = false;
        _o_TxTNameTaraf._a_P_isNullTxt = false;
        _o_TxTNameTaraf._a_P_isPassCtrl = false;
        _o_TxTNameTaraf._a_P_isTitleTxt = false;
        _o_TxTNameTaraf._a_p_lblvalue = false;
        _o_TxTNameTaraf._a_p_MaxLength = 50;
        _o_TxTNameTaraf._a_p_StateTxt = "بیحالت";
        _o_TxTNameTaraf._a_P_ValueTitleTxT = "";
        _o_TxTNameTaraf.BackColor = SystemColors.Window;
        _o_TxTNameTaraf.Enabled = false;
        _o_TxTNameTaraf.Font = new Font("B Koodak", 14.25F, FontStyle.Bold, GraphicsUnit.Point, 178);
        _o_TxTNameTaraf.InsertKeyMode = InsertKeyMode.Overwrite;
        _o_TxTNameTaraf.Location = new Point(533, 8);
        _o_TxTNameTaraf.Mask = "CCCCCCCCCCCCCCCCCCCCCCCCCCCCCCCCCCCCCCCCCCCCCCCCCC";
        _o_TxTNameTaraf.Name = "_o_TxTNameTaraf";
        _o_TxTNameTaraf.PromptChar = ' ';
        _o_TxTNameTaraf.RightToLeft = RightToLeft.Yes;
        _o_TxTNameTaraf.Size = new Size(320, 40);
        _o_TxTNameTaraf.TabIndex = 83;
        _o_TxTNameTaraf.Text = "---";
        //
        // _o_TxTCodeTaraf
        //
        _o_TxTCodeTaraf._a_p_float = 0;
        _o_TxTCodeTaraf._a_p_int = 0;
        _o_TxTCodeTaraf._a_P_isDateMiladi = false;
        _o_TxTCodeTaraf._a_P_isEnterNextTab = true;
        _o_TxTCodeTaraf._a_P_isFullSelectText = false;
        _o_TxTCodeTaraf._a_P_isNot0Digit = false;
        _o_TxTCodeTaraf._a_P_isNullTxt = false;
        _o_TxTCodeTaraf._a_P_isPassCtrl = false;
        _o_TxTCodeTaraf._a_P_isTitleTxt = false;
        _o_TxTCodeTaraf._a_p_lblvalue = false;
        _o_TxTCodeTaraf._a_p_MaxLength = 6;
        _o_TxTCodeTaraf._a_p_StateTxt = "عددصحیح";
        _o_TxTCodeTaraf._a_P_ValueTitleTxT = "";
        _o_TxTCodeTaraf.BackColor = SystemColors.Window;
        _o_TxTCodeTaraf.Font = new Font("B Koodak", 14.25F, FontStyle.Bold, GraphicsUnit.Point, 178);
        _o_TxTCodeTaraf.InsertKeyMode = InsertKeyMode.Overwrite;
        _o_TxTCodeTaraf.Location = new Point(855, 8);
        _o_TxTCodeTaraf.Mask = "000000";
        _o_TxTCodeTaraf.Name = "_o_TxTCodeTaraf";
        _o_TxTCodeTaraf.PromptChar = ' ';
        _o_TxTCodeTaraf.RightToLeft = RightToLeft.No;
        _o_TxTCodeTaraf.Size = new Size(160, 40);
        _o_TxTCodeTaraf.TabIndex = 1;
        _o_TxTCodeTaraf.TextAlign = HorizontalAlignment.Center;
        _o_TxTCodeTaraf.Layout += _o_TxTCodeTaraf_Layout;
        _o_TxTCodeTaraf.Leave += _o_TxTCodeTaraf_Leave;
        //
        // _o_btnDel
        //
        _o_btnDel._a_P_isNextTab = true;
        _o_btnDel.BackColor = Color.White;
        _o_btnDel.BackgroundImage = Resources.remove_icon90;
        _o_btnDel.BackgroundImageLayout = ImageLayout.Stretch;
        _o_btnDel.Font = new Font("B Titr", 14F, FontStyle.Bold);
        _o_btnDel.Location = new Point(1124, 658);
        _o_btnDel.Name = "_o_btnDel";
        _o_btnDel.Size = new Size(60, 60);
        _o_btnDel.TabIndex = 90;
        _o_btnDel.UseVisualStyleBackColor = false;
        _o_btnDel.Click += _o_btnDel_Click;
        //
        // _o_btnEdit
        //
        _o_btnEdit._a_P_isNextTab = true;
        _o_btnEdit.BackColor = Color.White;
        _o_btnEdit.BackgroundImage = Resources.edit_factor_icon;
        _o_btnEdit.BackgroundImageLayout = ImageLayout.Stretch;
        _o_btnEdit.Font = new Font("B Titr", 14F, FontStyle.Bold);
        _o_btnEdit.Location = new Point(1203, 658);
        _o_btnEdit.Name = "_o_btnEdit";
        _o_btnEdit.Size = new Size(60, 60);
        _o_btnEdit.TabIndex = 80;
        _o_btnEdit.UseVisualStyleBackColor = false;
        _o_btnEdit.Click += _o_btnEdit_Click;
        //
        // _o_btnIns
        //
        _o_btnIns._a_P_isNextTab = true;
        _o_btnIns.BackColor = Color.White;
        _o_btnIns.BackgroundImage = Resources.add_factor_icon;
        _o_btnIns.BackgroundImageLayout = ImageLayout.Stretch;
        _o_btnIns.Font = new Font("B Titr", 14F, FontStyle.Bold);
        _o_btnIns.Location = new Point(1281, 658);
        _o_btnIns.Name = "_o_btnIns";
        _o_btnIns.Size = new Size(60, 60);
        _o_btnIns.TabIndex = 70;
        _o_btnIns.UseVisualStyleBackColor = false;
        _o_btnIns.Click += _o_btnIns_Click;
        //
        // _o_lblTarazGnsEmrozTitle
        //
        _o_lblTarazGnsEmrozTitle.BackColor = Color.FromArgb(170, 230, 230);
        _o_lblTarazGnsEmrozTitle.Font = new Font("B Koodak", 15.75F, FontStyle.Bold, GraphicsUnit.Point, 178);
        _o_lblTarazGnsEmrozTitle.Location = new Point(147, 647);
        _o_lblTarazGnsEmrozTitle.Name = "_o_lblTarazGnsEmrozTitle";
        _o_lblTarazGnsEmrozTitle.RightToLeft = RightToLeft.Yes;
        _o_lblTarazGnsEmrozTitle.Size = new Size(151, 37);
        _o_lblTarazGnsEmrozTitle.TabIndex = 78;
        _o_lblTarazGnsEmrozTitle.Text = "تراز امروز دلار :";
        //
        // _o_lblTarazGnsEmroz
        //
        _o_lblTarazGnsEmroz.BackColor = Color.FromArgb(170, 230, 230);
        _o_lblTarazGnsEmroz.Font = new Font("B Koodak", 15.75F, FontStyle.Bold, GraphicsUnit.Point, 178);
        _o_lblTarazGnsEmroz.Location = new Point(0, 647);
        _o_lblTarazGnsEmroz.Name = "_o_lblTarazGnsEmroz";
        _o_lblTarazGnsEmroz.RightToLeft = RightToLeft.Yes;
        _o_lblTarazGnsEmroz.Size = new Size(141, 37);
        _o_lblTarazGnsEmroz.TabIndex = 77;
        //
        // _o_lblTarazGnsKolTitle
        //
        _o_lblTarazGnsKolTitle.BackColor = Color.FromArgb(170, 230, 230);
        _o_lblTarazGnsKolTitle.Font = new Font("B Koodak", 15.75F, FontStyle.Bold, GraphicsUnit.Point, 178);
        _o_lblTarazGnsKolTitle.Location = new Point(147, 686);
        _o_lblTarazGnsKolTitle.Name = "_o_lblTarazGnsKolTitle";
        _o_lblTarazGnsKolTitle.RightToLeft = RightToLeft.Yes;
        _o_lblTarazGnsKolTitle.Size = new Size(151, 37);
        _o_lblTarazGnsKolTitle.TabIndex = 76;
        _o_lblTarazGnsKolTitle.Text = "تراز کلی  دلار :";
        //
        // _o_lblTarazGnsKol
        //
        _o_lblTarazGnsKol.BackColor = Color.FromArgb(170, 230, 230);
        _o_lblTarazGnsKol.Font = new Font("B Koodak", 15.75F, FontStyle.Bold, GraphicsUnit.Point, 178);
        _o_lblTarazGnsKol.Location = new Point(0, 687);
        _o_lblTarazGnsKol.Name = "_o_lblTarazGnsKol";
        _o_lblTarazGnsKol.RightToLeft = RightToLeft.Yes;
        _o_lblTarazGnsKol.Size = new Size(141, 37);
        _o_lblTarazGnsKol.TabIndex = 75;
        //
        // _o_lblMandeRialTitle
        //
        _o_lblMandeRialTitle.BackColor = Color.FromArgb(170, 230, 230);
        _o_lblMandeRialTitle.Font = new Font("B Koodak", 15.75F, FontStyle.Bold, GraphicsUnit.Point, 178);
        _o_lblMandeRialTitle.Location = new Point(546, 687);
        _o_lblMandeRialTitle.Name = "_o_lblMandeRialTitle";
        _o_lblMandeRialTitle.RightToLeft = RightToLeft.Yes;
        _o_lblMandeRialTitle.Size = new Size(112, 37);
        _o_lblMandeRialTitle.TabIndex = 74;
        _o_lblMandeRialTitle.Text = "مانده ريال :";
        //
        // _o_lblMandeRial
        //
        _o_lblMandeRial.BackColor = Color.FromArgb(170, 230, 230);
        _o_lblMandeRial.Font = new Font("B Koodak", 15.75F, FontStyle.Bold, GraphicsUnit.Point, 178);
        _o_lblMandeRial.Location = new Point(369, 688);
        _o_lblMandeRial.Name = "_o_lblMandeRial";
        _o_lblMandeRial.RightToLeft = RightToLeft.Yes;
        _o_lblMandeRial.Size = new Size(174, 37);
        _o_lblMandeRial.TabIndex = 73;
        //
        // _o_lblMandeRialTashkhis
        //
        _o_lblMandeRialTashkhis.BackColor = Color.FromArgb(170, 230, 230);
        _o_lblMandeRialTashkhis.Font = new Font("B Koodak", 15.75F, FontStyle.Bold, GraphicsUnit.Point, 178);
        _o_lblMandeRialTashkhis.Location = new Point(311, 688);
        _o_lblMandeRialTashkhis.Name = "_o_lblMandeRialTashkhis";
        _o_lblMandeRialTashkhis.RightToLeft = RightToLeft.Yes;
        _o_lblMandeRialTashkhis.Size = new Size(56, 37);
        _o_lblMandeRialTashkhis.TabIndex = 72;
        _o_lblMandeRialTashkhis.Text = "---";
        //
        // _o_lblSumAvgFeeFr
        //
        _o_lblSumAvgFeeFr.BackColor = Color.Moccasin;
        _o_lblSumAvgFeeFr.Font = new Font("B Koodak", 15.75F, FontStyle.Bold, GraphicsUnit.Point, 178);
        _o_lblSumAvgFeeFr.Location = new Point(565, 607);
        _o_lblSumAvgFeeFr.Name = "_o_lblSumAvgFeeFr";
        _o_lblSumAvgFeeFr.RightToLeft = RightToLeft.Yes;
        _o_lblSumAvgFeeFr.Size = new Size(135, 37);
        _o_lblSumAvgFeeFr.TabIndex = 69;
        _o_lblSumAvgFeeFr.Click += _o_lblSumAvgFeeFr_Click;
        //
        // _o_lblSumAvgFeeKh
        //
        _o_lblSumAvgFeeKh.BackColor = Color.FromArgb(170, 230, 230);
        _o_lblSumAvgFeeKh.Font = new Font("B Koodak", 15.75F, FontStyle.Bold, GraphicsUnit.Point, 178);
        _o_lblSumAvgFeeKh.Location = new Point(1046, 606);
        _o_lblSumAvgFeeKh.Name = "_o_lblSumAvgFeeKh";
        _o_lblSumAvgFeeKh.RightToLeft = RightToLeft.Yes;
        _o_lblSumAvgFeeKh.Size = new Size(151, 37);
        _o_lblSumAvgFeeKh.TabIndex = 69;
        //
        // _o_lblTitleForosh
        //
        _o_lblTitleForosh.BackColor = Color.Moccasin;
        _o_lblTitleForosh.Font = new Font("B Titr", 15.75F, FontStyle.Bold, GraphicsUnit.Point, 178);
        _o_lblTitleForosh.Location = new Point(6, 63);
        _o_lblTitleForosh.Name = "_o_lblTitleForosh";
        _o_lblTitleForosh.RightToLeft = RightToLeft.Yes;
        _o_lblTitleForosh.Size = new Size(669, 44);
        _o_lblTitleForosh.TabIndex = 68;
        _o_lblTitleForosh.Text = "فروش";
        _o_lblTitleForosh.TextAlign = ContentAlignment.MiddleCenter;
        //
        // _o_lblTitleKharid
        //
        _o_lblTitleKharid.BackColor = Color.FromArgb(170, 230, 230);
        _o_lblTitleKharid.Font = new Font("B Titr", 15.75F, FontStyle.Bold, GraphicsUnit.Point, 178);
        _o_lblTitleKharid.Location = new Point(679, 63);
        _o_lblTitleKharid.Name = "_o_lblTitleKharid";
        _o_lblTitleKharid.RightToLeft = RightToLeft.Yes;
        _o_lblTitleKharid.Size = new Size(661, 44);
        _o_lblTitleKharid.TabIndex = 67;
        _o_lblTitleKharid.Text = "خرید";
        _o_lblTitleKharid.TextAlign = ContentAlignment.MiddleCenter;
        //
        // _o_lblSumMeghdarFr
        //
        _o_lblSumMeghdarFr.BackColor = Color.Moccasin;
        _o_lblSumMeghdarFr.Font = new Font("B Koodak", 15.75F, FontStyle.Bold, GraphicsUnit.Point, 178);
        _o_lblSumMeghdarFr.Location = new Point(706, 607);
        _o_lblSumMeghdarFr.Name = "_o_lblSumMeghdarFr";
        _o_lblSumMeghdarFr.RightToLeft = RightToLeft.Yes;
        _o_lblSumMeghdarFr.Size = new Size(146, 37);
        _o_lblSumMeghdarFr.TabIndex = 54;
        _o_lblSumMeghdarFr.Click += _o_lblSumMeghdarFr_Click;
        //
        // _o_cmbTypeHavale
        //
        _o_cmbTypeHavale._a_P_isEnterNextTab = true;
        _o_cmbTypeHavale.DropDownStyle = ComboBoxStyle.DropDownList;
        _o_cmbTypeHavale.Font = new Font("B Koodak", 14.25F, FontStyle.Bold, GraphicsUnit.Point, 178);
        _o_cmbTypeHavale.FormattingEnabled = true;
        _o_cmbTypeHavale.Items.AddRange(new object[]
            { "طلا", "سکه", "دلار" });
        _o_cmbTypeHavale.Location = new Point(1099, 7);
        _o_cmbTypeHavale.Name = "_o_cmbTypeHavale";
        _o_cmbTypeHavale.RightToLeft = RightToLeft.Yes;
        _o_cmbTypeHavale.Size = new Size(242, 41);
        _o_cmbTypeHavale.TabIndex = 0;
        _o_cmbTypeHavale.SelectedIndexChanged += _o_cmbTypeHavale_SelectedIndexChanged;
        _o_cmbTypeHavale.KeyDown += _o_cmbTypeHavale_KeyDown;
        //
        // _o_lblSumJamFr
        //
        _o_lblSumJamFr.BackColor = Color.Moccasin;
        _o_lblSumJamFr.Font = new Font("B Koodak", 15.75F, FontStyle.Bold, GraphicsUnit.Point, 178);
        _o_lblSumJamFr.Location = new Point(374, 607);
        _o_lblSumJamFr.Name = "_o_lblSumJamFr";
        _o_lblSumJamFr.RightToLeft = RightToLeft.Yes;
        _o_lblSumJamFr.Size = new Size(185, 37);
        _o_lblSumJamFr.TabIndex = 51;
        _o_lblSumJamFr.Click += _o_lblSumJamFr_Click;
        //
        // _o_lblSumMeghdarKh
        //
        _o_lblSumMeghdarKh.BackColor = Color.FromArgb(170, 230, 230);
        _o_lblSumMeghdarKh.Font = new Font("B Koodak", 15.75F, FontStyle.Bold, GraphicsUnit.Point, 178);
        _o_lblSumMeghdarKh.Location = new Point(1203, 606);
        _o_lblSumMeghdarKh.Name = "_o_lblSumMeghdarKh";
        _o_lblSumMeghdarKh.RightToLeft = RightToLeft.Yes;
        _o_lblSumMeghdarKh.Size = new Size(144, 37);
        _o_lblSumMeghdarKh.TabIndex = 54;
        //
        // _o_lblSumJamKh
        //
        _o_lblSumJamKh.BackColor = Color.FromArgb(170, 230, 230);
        _o_lblSumJamKh.Font = new Font("B Koodak", 15.75F, FontStyle.Bold, GraphicsUnit.Point, 178);
        _o_lblSumJamKh.Location = new Point(858, 606);
        _o_lblSumJamKh.Name = "_o_lblSumJamKh";
        _o_lblSumJamKh.RightToLeft = RightToLeft.Yes;
        _o_lblSumJamKh.Size = new Size(182, 37);
        _o_lblSumJamKh.TabIndex = 51;
        //
        // _o_lblMandeGnsTitle
        //
        _o_lblMandeGnsTitle.BackColor = Color.FromArgb(170, 230, 230);
        _o_lblMandeGnsTitle.Font = new Font("B Koodak", 15.75F, FontStyle.Bold, GraphicsUnit.Point, 178);
        _o_lblMandeGnsTitle.Location = new Point(545, 648);
        _o_lblMandeGnsTitle.Name = "_o_lblMandeGnsTitle";
        _o_lblMandeGnsTitle.RightToLeft = RightToLeft.Yes;
        _o_lblMandeGnsTitle.Size = new Size(112, 37);
        _o_lblMandeGnsTitle.TabIndex = 44;
        _o_lblMandeGnsTitle.Text = "مانده دلار :";
        //
        // _o_lblMandeGns
        //
        _o_lblMandeGns.BackColor = Color.FromArgb(170, 230, 230);
        _o_lblMandeGns.Font = new Font("B Koodak", 15.75F, FontStyle.Bold, GraphicsUnit.Point, 178);
        _o_lblMandeGns.Location = new Point(369, 648);
        _o_lblMandeGns.Name = "_o_lblMandeGns";
        _o_lblMandeGns.RightToLeft = RightToLeft.Yes;
        _o_lblMandeGns.Size = new Size(173, 37);
        _o_lblMandeGns.TabIndex = 43;
        //
        // _o_lblMandeGnsTashkhis
        //
        _o_lblMandeGnsTashkhis.BackColor = Color.FromArgb(170, 230, 230);
        _o_lblMandeGnsTashkhis.Font = new Font("B Koodak", 15.75F, FontStyle.Bold, GraphicsUnit.Point, 178);
        _o_lblMandeGnsTashkhis.Location = new Point(312, 647);
        _o_lblMandeGnsTashkhis.Name = "_o_lblMandeGnsTashkhis";
        _o_lblMandeGnsTashkhis.RightToLeft = RightToLeft.Yes;
        _o_lblMandeGnsTashkhis.Size = new Size(55, 37);
        _o_lblMandeGnsTashkhis.TabIndex = 36;
        _o_lblMandeGnsTashkhis.Text = "---";
        //
        // _o_btnDisplay
        //
        _o_btnDisplay._a_P_isNextTab = true;
        _o_btnDisplay.BackColor = Color.White;
        _o_btnDisplay.BackgroundImage = Resources.tik_icon;
        _o_btnDisplay.BackgroundImageLayout = ImageLayout.Stretch;
        _o_btnDisplay.Font = new Font("B Titr", 18F, FontStyle.Bold, GraphicsUnit.Point, 178);
        _o_btnDisplay.Location = new Point(6, 5);
        _o_btnDisplay.Name = "_o_btnDisplay";
        _o_btnDisplay.Size = new Size(45, 45);
        _o_btnDisplay.TabIndex = 3;
        _o_btnDisplay.UseVisualStyleBackColor = false;
        _o_btnDisplay.Click += _o_btnDisplay_Click;
        //
        // _o_TxTDate
        //
        _o_TxTDate._a_p_float = 0;
        _o_TxTDate._a_p_int = 0;
        _o_TxTDate._a_P_isDateMiladi = true;
        _o_TxTDate._a_P_isEnterNextTab = true;
        _o_TxTDate._a_P_isFullSelectText = false;
        _o_TxTDate._a_P_isNot0Digit = false;
        _o_TxTDate._a_P_isNullTxt = false;
        _o_TxTDate._a_P_isPassCtrl = false;
        _o_TxTDate._a_P_isTitleTxt = false;
        _o_TxTDate._a_p_lblvalue = false;
        _o_TxTDate._a_p_MaxLength = 10;
        _o_TxTDate._a_p_StateTxt = "تاریخ";
        _o_TxTDate._a_P_ValueTitleTxT = "";
        _o_TxTDate.BackColor = SystemColors.Window;
        _o_TxTDate.Font = new Font("B Koodak", 14.25F, FontStyle.Bold, GraphicsUnit.Point, 178);
        _o_TxTDate.InsertKeyMode = InsertKeyMode.Overwrite;
        _o_TxTDate.Location = new Point(74, 9);
        _o_TxTDate.Mask = "0000/00/00";
        _o_TxTDate.Name = "_o_TxTDate";
        _o_TxTDate.PromptChar = ' ';
        _o_TxTDate.Size = new Size(301, 40);
        _o_TxTDate.TabIndex = 2;
        _o_TxTDate.TextAlign = HorizontalAlignment.Center;
        //
        // _o_BtnSabt
        //
        _o_BtnSabt._a_P_isNextTab = true;
        _o_BtnSabt.BackColor = Color.White;
        _o_BtnSabt.BackgroundImage = Resources.save_factor;
        _o_BtnSabt.BackgroundImageLayout = ImageLayout.Stretch;
        _o_BtnSabt.Font = new Font("B Titr", 14F, FontStyle.Bold);
        _o_BtnSabt.Location = new Point(1046, 658);
        _o_BtnSabt.Name = "_o_BtnSabt";
        _o_BtnSabt.Size = new Size(60, 60);
        _o_BtnSabt.TabIndex = 100;
        _o_BtnSabt.UseVisualStyleBackColor = false;
        _o_BtnSabt.Click += _o_BtnSabt_Click;
        //
        // _o_grid
        //
        _o_grid._a_P_CellAddIndex = 0;
        _o_grid._a_P_CellMinIndex = 0;
        _o_grid._a_p_CheckMove = false;
        _o_grid._a_P_ColumnSrch = 0;
        _o_grid._a_P_isBinding = false;
        _o_grid._a_P_isCtrlFormatingData = false;
        _o_grid._a_P_isFactor = false;
        _o_grid._a_P_isFactorList = false;
        _o_grid._a_P_isPkFieldChar = false;
        _o_grid._a_P_isSanad = false;
        _o_grid._a_P_isSumCell = false;
        _o_grid._a_P_isTransaction = false;
        _o_grid._a_P_SndNo = -1;
        _o_grid._a_P_TableName = "havale";
        _o_grid._a_P_typeGrid = true;
        _o_grid.AllowUserToOrderColumns = true;
        _o_grid.BackgroundColor = SystemColors.Control;
        dataGridViewCellStyle55.Alignment = DataGridViewContentAlignment.MiddleCenter;
        dataGridViewCellStyle55.BackColor = SystemColors.Control;
        dataGridViewCellStyle55.Font = new Font("B Titr", 12F, FontStyle.Bold);
        dataGridViewCellStyle55.ForeColor = SystemColors.WindowText;
        dataGridViewCellStyle55.SelectionBackColor = SystemColors.Highlight;
        dataGridViewCellStyle55.SelectionForeColor = SystemColors.HighlightText;
        _o_grid.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle55;
        _o_grid.ColumnHeadersHeight = 120;
        _o_grid.Columns.AddRange(havale_no, havale_kh_fr, havale_kol_no_KH, havale_kol_onv_KH, havale_code_kala,
            havale_kala_sharh_KH, havale_sharh_KH, havale_meghdar_KH, havale_fee_KH, havale_jam_KH, havale_noe_KH,
            havale_code_noe_KH, havale_shomare_KH, sanad_no_KH, havale_date_KH, havale_kol_no_FR, havale_kol_onv_FR,
            havale_code_kala_FR, havale_kala_sharh_FR, havale_sharh_FR, havale_meghdar_FR, havale_fee_FR, havale_jam_FR,
            havale_noe_FR, havale_code_noe_FR, havale_shomare_FR, sanad_no_FR, havale_date_FR, havale_hazine_fee_KH,
            havale_hazine_jam_KH);
        dataGridViewCellStyle56.Alignment = DataGridViewContentAlignment.MiddleLeft;
        dataGridViewCellStyle56.BackColor = SystemColors.Window;
        dataGridViewCellStyle56.Font = new Font("Tahoma", 14F);
        dataGridViewCellStyle56.ForeColor = SystemColors.ControlText;
        dataGridViewCellStyle56.SelectionBackColor = SystemColors.Highlight;
        dataGridViewCellStyle56.SelectionForeColor = SystemColors.HighlightText;
        dataGridViewCellStyle56.WrapMode = DataGridViewTriState.False;
        _o_grid.DefaultCellStyle = dataGridViewCellStyle56;
        _o_grid.Location = new Point(0, 110);
        _o_grid.MultiSelect = false;
        _o_grid.Name = "_o_grid";
        _o_grid.RightToLeft = RightToLeft.Yes;
        dataGridViewCellStyle57.Alignment = DataGridViewContentAlignment.MiddleLeft;
        dataGridViewCellStyle57.BackColor = SystemColors.Control;
        dataGridViewCellStyle57.Font = new Font("B Titr", 12F, FontStyle.Bold);
        dataGridViewCellStyle57.ForeColor = SystemColors.WindowText;
        dataGridViewCellStyle57.SelectionBackColor = SystemColors.Highlight;
        dataGridViewCellStyle57.SelectionForeColor = SystemColors.HighlightText;
        _o_grid.RowHeadersDefaultCellStyle = dataGridViewCellStyle57;
        _o_grid.RowHeadersVisible = false;
        dataGridViewCellStyle58.Alignment = DataGridViewContentAlignment.MiddleCenter;
        dataGridViewCellStyle58.Font = new Font("B Mitra", 12F, FontStyle.Bold);
        _o_grid.RowsDefaultCellStyle = dataGridViewCellStyle58;
        _o_grid.RowTemplate.Height = 50;
        _o_grid.Size = new Size(1342, 493);
        _o_grid.TabIndex = 4;
        _o_grid._a_e_trans += _o_grid__a_e_trans;
        _o_grid._a_e_State += _o_grid__a_e_State;
        _o_grid.RowEnter += _o_grid_RowEnter;
        _o_grid.KeyDown += _o_grid_KeyDown;
        //
        // havale_no
        //
        havale_no.DataPropertyName = "havale_no";
        havale_no.HeaderText = "ش";
        havale_no.MaxInputLength = 15;
        havale_no.Name = "havale_no";
        havale_no.ReadOnly = true;
        havale_no.Visible = false;
        havale_no.Width = 80;
        //
        // havale_kh_fr
        //
        havale_kh_fr.DataPropertyName = "havale_kh_fr";
        dataGridViewCellStyle59.Alignment = DataGridViewContentAlignment.MiddleRight;
        havale_kh_fr.DefaultCellStyle = dataGridViewCellStyle59;
        havale_kh_fr.HeaderText = "خ/ف";
        havale_kh_fr.MaxInputLength = 50;
        havale_kh_fr.Name = "havale_kh_fr";
        havale_kh_fr.ReadOnly = true;
        havale_kh_fr.Visible = false;
        havale_kh_fr.Width = 50;
        //
        // havale_kol_no_KH
        //
        havale_kol_no_KH.DataPropertyName = "havale_kol_no_KH";
        dataGridViewCellStyle60.Alignment = DataGridViewContentAlignment.MiddleRight;
        havale_kol_no_KH.DefaultCellStyle = dataGridViewCellStyle60;
        havale_kol_no_KH.HeaderText = "کد فروشنده";
        havale_kol_no_KH.MaxInputLength = 6;
        havale_kol_no_KH.Name = "havale_kol_no_KH";
        havale_kol_no_KH.ReadOnly = true;
        havale_kol_no_KH.Visible = false;
        havale_kol_no_KH.Width = 65;
        //
        // havale_kol_onv_KH
        //
        havale_kol_onv_KH.DataPropertyName = "havale_kol_onv_KH";
        havale_kol_onv_KH.HeaderText = "فروشنده";
        havale_kol_onv_KH.MaxInputLength = 50;
        havale_kol_onv_KH.Name = "havale_kol_onv_KH";
        havale_kol_onv_KH.ReadOnly = true;
        havale_kol_onv_KH.Width = 180;
        //
        // havale_code_kala
        //
        havale_code_kala.DataPropertyName = "havale_code_kala_KH";
        havale_code_kala.HeaderText = "کدکالاخرید";
        havale_code_kala.MaxInputLength = 4;
        havale_code_kala.Name = "havale_code_kala";
        havale_code_kala.ReadOnly = true;
        havale_code_kala.Visible = false;
        havale_code_kala.Width = 30;
        //
        // havale_kala_sharh_KH
        //
        havale_kala_sharh_KH.DataPropertyName = "havale_kala_sharh_KH";
        havale_kala_sharh_KH.HeaderText = "کالاخرید";
        havale_kala_sharh_KH.MaxInputLength = 50;
        havale_kala_sharh_KH.Name = "havale_kala_sharh_KH";
        havale_kala_sharh_KH.ReadOnly = true;
        havale_kala_sharh_KH.Visible = false;
        havale_kala_sharh_KH.Width = 50;
        //
        // havale_sharh_KH
        //
        havale_sharh_KH.DataPropertyName = "havale_sharh_KH";
        havale_sharh_KH.HeaderText = "شرح خرید";
        havale_sharh_KH.MaxInputLength = 100;
        havale_sharh_KH.Name = "havale_sharh_KH";
        havale_sharh_KH.ReadOnly = true;
        havale_sharh_KH.Visible = false;
        havale_sharh_KH.Width = 50;
        //
        // havale_meghdar_KH
        //
        havale_meghdar_KH.DataPropertyName = "havale_meghdar_KH";
        havale_meghdar_KH.HeaderText = "مقدار ";
        havale_meghdar_KH.MaxInputLength = 5;
        havale_meghdar_KH.Name = "havale_meghdar_KH";
        havale_meghdar_KH.ReadOnly = true;
        havale_meghdar_KH.Width = 70;
        //
        // havale_fee_KH
        //
        havale_fee_KH.DataPropertyName = "havale_fee_KH";
        havale_fee_KH.HeaderText = "نرخ ";
        havale_fee_KH.MaxInputLength = 18;
        havale_fee_KH.Name = "havale_fee_KH";
        havale_fee_KH.ReadOnly = true;
        havale_fee_KH.Width = 120;
        //
        // havale_jam_KH
        //
        havale_jam_KH.DataPropertyName = "havale_jam_KH";
        havale_jam_KH.HeaderText = "جمع خرید";
        havale_jam_KH.MaxInputLength = 18;
        havale_jam_KH.Name = "havale_jam_KH";
        havale_jam_KH.ReadOnly = true;
        havale_jam_KH.Width = 175;
        //
        // havale_noe_KH
        //
        havale_noe_KH.DataPropertyName = "havale_noe_KH";
        havale_noe_KH.HeaderText = "نوع حواله خرید";
        havale_noe_KH.MaxInputLength = 10;
        havale_noe_KH.Name = "havale_noe_KH";
        havale_noe_KH.ReadOnly = true;
        havale_noe_KH.Visible = false;
        havale_noe_KH.Width = 20;
        //
        // havale_code_noe_KH
        //
        havale_code_noe_KH.DataPropertyName = "havale_code_noe_KH";
        havale_code_noe_KH.HeaderText = "کد نوع حواله خرید";
        havale_code_noe_KH.Name = "havale_code_noe_KH";
        havale_code_noe_KH.ReadOnly = true;
        havale_code_noe_KH.Visible = false;
        havale_code_noe_KH.Width = 20;
        //
        // havale_shomare_KH
        //
        havale_shomare_KH.DataPropertyName = "havale_shomare_KH";
        havale_shomare_KH.HeaderText = "ش ح خرید";
        havale_shomare_KH.MaxInputLength = 18;
        havale_shomare_KH.Name = "havale_shomare_KH";
        havale_shomare_KH.ReadOnly = true;
        havale_shomare_KH.Visible = false;
        havale_shomare_KH.Width = 20;
        //
        // sanad_no_KH
        //
        sanad_no_KH.DataPropertyName = "sho_sanad_KH";
        sanad_no_KH.HeaderText = "سند خرید";
        sanad_no_KH.MaxInputLength = 6;
        sanad_no_KH.Name = "sanad_no_KH";
        sanad_no_KH.ReadOnly = true;
        sanad_no_KH.Width = 120;
        //
        // havale_date_KH
        //
        havale_date_KH.DataPropertyName = "havale_date_KH";
        havale_date_KH.HeaderText = "تاریخ خرید";
        havale_date_KH.MaxInputLength = 10;
        havale_date_KH.Name = "havale_date_KH";
        havale_date_KH.ReadOnly = true;
        havale_date_KH.Visible = false;
        havale_date_KH.Width = 20;
        //
        // havale_kol_no_FR
        //
        havale_kol_no_FR.DataPropertyName = "havale_kol_no_FR";
        dataGridViewCellStyle61.Alignment = DataGridViewContentAlignment.MiddleRight;
        havale_kol_no_FR.DefaultCellStyle = dataGridViewCellStyle61;
        havale_kol_no_FR.HeaderText = "کد خریدار";
        havale_kol_no_FR.MaxInputLength = 6;
        havale_kol_no_FR.Name = "havale_kol_no_FR";
        havale_kol_no_FR.ReadOnly = true;
        havale_kol_no_FR.Visible = false;
        havale_kol_no_FR.Width = 65;
        //
        // havale_kol_onv_FR
        //
        havale_kol_onv_FR.DataPropertyName = "havale_kol_onv_FR";
        havale_kol_onv_FR.HeaderText = "خریدار";
        havale_kol_onv_FR.MaxInputLength = 50;
        havale_kol_onv_FR.Name = "havale_kol_onv_FR";
        havale_kol_onv_FR.ReadOnly = true;
        havale_kol_onv_FR.Width = 180;
        //
        // havale_code_kala_FR
        //
        havale_code_kala_FR.DataPropertyName = "havale_code_kala_FR";
        havale_code_kala_FR.HeaderText = "کدکالافروش";
        havale_code_kala_FR.MaxInputLength = 4;
        havale_code_kala_FR.Name = "havale_code_kala_FR";
        havale_code_kala_FR.ReadOnly = true;
        havale_code_kala_FR.Visible = false;
        havale_code_kala_FR.Width = 30;
        //
        // havale_kala_sharh_FR
        //
        havale_kala_sharh_FR.DataPropertyName = "havale_kala_sharh_FR";
        havale_kala_sharh_FR.HeaderText = "کالافروش";
        havale_kala_sharh_FR.MaxInputLength = 50;
        havale_kala_sharh_FR.Name = "havale_kala_sharh_FR";
        havale_kala_sharh_FR.ReadOnly = true;
        havale_kala_sharh_FR.Visible = false;
        havale_kala_sharh_FR.Width = 50;
        //
        // havale_sharh_FR
        //
        havale_sharh_FR.DataPropertyName = "havale_sharh_FR";
        havale_sharh_FR.HeaderText = "شرح فروش";
        havale_sharh_FR.MaxInputLength = 100;
        havale_sharh_FR.Name = "havale_sharh_FR";
        havale_sharh_FR.ReadOnly = true;
        havale_sharh_FR.Visible = false;
        havale_sharh_FR.Width = 50;
        //
        // havale_meghdar_FR
        //
        havale_meghdar_FR.DataPropertyName = "havale_meghdar_FR";
        havale_meghdar_FR.HeaderText = "مقدار ";
        havale_meghdar_FR.MaxInputLength = 5;
        havale_meghdar_FR.Name = "havale_meghdar_FR";
        havale_meghdar_FR.ReadOnly = true;
        havale_meghdar_FR.Width = 70;
        //
        // havale_fee_FR
        //
        havale_fee_FR.DataPropertyName = "havale_fee_FR";
        havale_fee_FR.HeaderText = "نرخ ";
        havale_fee_FR.MaxInputLength = 18;
        havale_fee_FR.Name = "havale_fee_FR";
        havale_fee_FR.ReadOnly = true;
        havale_fee_FR.Width = 120;
        //
        // havale_jam_FR
        //
        havale_jam_FR.DataPropertyName = "havale_jam_FR";
        havale_jam_FR.HeaderText = "جمع فروش";
        havale_jam_FR.MaxInputLength = 18;
        havale_jam_FR.Name = "havale_jam_FR";
        havale_jam_FR.ReadOnly = true;
        havale_jam_FR.Width = 175;
        //
        // havale_noe_FR
        //
        havale_noe_FR.DataPropertyName = "havale_noe_FR";
        havale_noe_FR.HeaderText = "نوع حواله فروش";
        havale_noe_FR.MaxInputLength = 10;
        havale_noe_FR.Name = "havale_noe_FR";
        havale_noe_FR.ReadOnly = true;
        havale_noe_FR.Visible = false;
        havale_noe_FR.Width = 20;
        //
        // havale_code_noe_FR
        //
        havale_code_noe_FR.DataPropertyName = "havale_code_noe_FR";
        havale_code_noe_FR.HeaderText = "کد نوع حواله فروش";
        havale_code_noe_FR.Name = "havale_code_noe_FR";
        havale_code_noe_FR.ReadOnly = true;
        havale_code_noe_FR.Visible = false;
        havale_code_noe_FR.Width = 20;
        //
        // havale_shomare_FR
        //
        havale_shomare_FR.DataPropertyName = "havale_shomare_FR";
        havale_shomare_FR.HeaderText = "شماره حواله";
        havale_shomare_FR.MaxInputLength = 18;
        havale_shomare_FR.Name = "havale_shomare_FR";
        havale_shomare_FR.ReadOnly = true;
        havale_shomare_FR.Visible = false;
        havale_shomare_FR.Width = 150;
        //
        // sanad_no_FR
        //
        sanad_no_FR.DataPropertyName = "sho_sanad_FR";
        sanad_no_FR.HeaderText = "سند فروش";
        sanad_no_FR.MaxInputLength = 6;
        sanad_no_FR.Name = "sanad_no_FR";
        sanad_no_FR.ReadOnly = true;
        sanad_no_FR.Width = 120;
        //
        // havale_date_FR
        //
        havale_date_FR.DataPropertyName = "havale_date_FR";
        havale_date_FR.HeaderText = "تاریخ فروش";
        havale_date_FR.MaxInputLength = 10;
        havale_date_FR.Name = "havale_date_FR";
        havale_date_FR.ReadOnly = true;
        havale_date_FR.Visible = false;
        havale_date_FR.Width = 20;
        //
        // havale_hazine_fee_KH
        //
        havale_hazine_fee_KH.DataPropertyName = "havale_hazine_fee_KH";
        havale_hazine_fee_KH.Name = "havale_hazine_fee_KH";
        havale_hazine_fee_KH.Visible = false;
        //
        // havale_hazine_jam_KH
        //
        havale_hazine_jam_KH.DataPropertyName = "havale_hazine_jam_KH";
        havale_hazine_jam_KH.Name = "havale_hazine_jam_KH";
        havale_hazine_jam_KH.Visible = false;
        //
        // _o_lblDate
        //
        _o_lblDate.AutoSize = true;
        _o_lblDate.Font = new Font("B Koodak", 14.25F, FontStyle.Bold, GraphicsUnit.Point, 178);
        _o_lblDate.Location = new Point(378, 13);
        _o_lblDate.Name = "_o_lblDate";
        _o_lblDate.RightToLeft = RightToLeft.Yes;
        _o_lblDate.Size = new Size(62, 33);
        _o_lblDate.TabIndex = 23;
        _o_lblDate.Text = " تاریخ :";
        //
        // _o_lblTaraf
        //
        _o_lblTaraf.Font = new Font("B Koodak", 14.25F, FontStyle.Bold, GraphicsUnit.Point, 178);
        _o_lblTaraf.Location = new Point(1001, 11);
        _o_lblTaraf.Name = "_o_lblTaraf";
        _o_lblTaraf.RightToLeft = RightToLeft.Yes;
        _o_lblTaraf.Size = new Size(89, 45);
        _o_lblTaraf.TabIndex = 84;
        _o_lblTaraf.Text = "حساب :";
        _o_lblTaraf.Click += _o_lblTaraf_Click;
        //
        // _o_lblNerkh
        //
        _o_lblNerkh.BackColor = Color.FromArgb(170, 230, 230);
        _o_lblNerkh.Font = new Font("B Koodak", 15.75F, FontStyle.Bold, GraphicsUnit.Point, 178);
        _o_lblNerkh.Location = new Point(313, 606);
        _o_lblNerkh.Name = "_o_lblNerkh";
        _o_lblNerkh.RightToLeft = RightToLeft.Yes;
        _o_lblNerkh.Size = new Size(55, 37);
        _o_lblNerkh.TabIndex = 107;
        _o_lblNerkh.Text = "نرخ";
        //
        // _o_lblSumNerkh
        //
        _o_lblSumNerkh.BackColor = Color.FromArgb(170, 230, 230);
        _o_lblSumNerkh.Font = new Font("B Koodak", 15.75F, FontStyle.Bold, GraphicsUnit.Point, 178);
        _o_lblSumNerkh.Location = new Point(0, 606);
        _o_lblSumNerkh.Name = "_o_lblSumNerkh";
        _o_lblSumNerkh.RightToLeft = RightToLeft.Yes;
        _o_lblSumNerkh.Size = new Size(298, 37);
        _o_lblSumNerkh.TabIndex = 108;
        //
        // FrHavale
        //
        AutoScaleDimensions = new SizeF(6F, 13F);
        AutoScaleMode = AutoScaleMode.Font;
        BackColor = Color.White;
        ClientSize = new Size(1344, 730);
        Controls.Add(_o_lblSumNerkh);
        Controls.Add(_o_lblNerkh);
        Controls.Add(_o_lblMandeNagKolTitle);
        Controls.Add(_o_lblMandeNagKol);
        Controls.Add(_o_lblMandeNagKolTashkhis);
        Controls.Add(_o_lblMandeGnsKolTitle);
        Controls.Add(_o_lblMandeGnsKol);
        Controls.Add(_o_lblMandeGnsKolTashkhis);
        Controls.Add(_o_btnAddTafzil);
        Controls.Add(_o_TxTNameTaraf);
        Controls.Add(_o_TxTCodeTaraf);
        Controls.Add(_o_btnDel);
        Controls.Add(_o_btnEdit);
        Controls.Add(_o_btnIns);
        Controls.Add(_o_lblTarazGnsEmrozTitle);
        Controls.Add(_o_lblTarazGnsEmroz);
        Controls.Add(_o_lblTarazGnsKolTitle);
        Controls.Add(_o_lblTarazGnsKol);
        Controls.Add(_o_lblMandeRialTitle);
        Controls.Add(_o_lblMandeRial);
        Controls.Add(_o_lblMandeRialTashkhis);
        Controls.Add(_o_lblSumAvgFeeFr);
        Controls.Add(_o_lblSumAvgFeeKh);
        Controls.Add(_o_lblTitleForosh);
        Controls.Add(_o_lblTitleKharid);
        Controls.Add(_o_lblSumMeghdarFr);
        Controls.Add(_o_cmbTypeHavale);
        Controls.Add(_o_lblSumJamFr);
        Controls.Add(_o_lblSumMeghdarKh);
        Controls.Add(_o_lblSumJamKh);
        Controls.Add(_o_lblMandeGnsTitle);
        Controls.Add(_o_lblMandeGns);
        Controls.Add(_o_lblMandeGnsTashkhis);
        Controls.Add(_o_btnDisplay);
        Controls.Add(_o_TxTDate);
        Controls.Add(_o_BtnSabt);
        Controls.Add(_o_grid);
        Controls.Add(_o_lblDate);
        Controls.Add(_o_lblTaraf);
        MaximizeBox = false;
        Name = "FrHavale";
        StartPosition = FormStartPosition.Manual;
        Text = "ثبت حواله";
        FormClosed += FrTafzil_FormClosed;
        ((ISupportInitialize)_o_grid).EndInit();
        ResumeLayout(false);
        PerformLayout();
    }

    #endregion

    private Telbelio.Classes.PUB.CTRL._a_C_EGrid _o_grid;
    private Telbelio.Classes.PUB.CTRL._a_C_Btn _o_BtnSabt;
    private Telbelio.Classes.PUB.CTRL._a_C_Btn _o_btnDisplay;
    private Telbelio.Classes.PUB.CTRL._a_C_Lbl _o_lblMandeGnsTashkhis;
    private Telbelio.Classes.PUB.CTRL._a_C_Lbl _o_lblMandeGns;
    private Telbelio.Classes.PUB.CTRL._a_C_Lbl _o_lblMandeGnsTitle;
    private Telbelio.Classes.PUB.CTRL._a_C_Lbl _o_lblSumJamKh;
    private Telbelio.Classes.PUB.CTRL._a_C_Lbl _o_lblSumMeghdarKh;
    private Telbelio.Classes.PUB.CTRL._a_C_Cmb _o_cmbTypeHavale;
    private Telbelio.Classes.PUB.CTRL._a_C_TxT _o_TxTDate;
    private Telbelio.Classes.PUB.CTRL._a_C_Lbl _o_lblDate;
    private DataGridViewTextBoxColumn havale_code_kala_KH;
    private Telbelio.Classes.PUB.CTRL._a_C_Lbl _o_lblTitleKharid;
    private Telbelio.Classes.PUB.CTRL._a_C_Lbl _o_lblTitleForosh;
    private Telbelio.Classes.PUB.CTRL._a_C_Lbl _o_lblSumAvgFeeKh;
    private Telbelio.Classes.PUB.CTRL._a_C_Lbl _o_lblSumJamFr;
    private Telbelio.Classes.PUB.CTRL._a_C_Lbl _o_lblSumMeghdarFr;
    private Telbelio.Classes.PUB.CTRL._a_C_Lbl _o_lblSumAvgFeeFr;
    private Telbelio.Classes.PUB.CTRL._a_C_Lbl _o_lblMandeRialTitle;
    private Telbelio.Classes.PUB.CTRL._a_C_Lbl _o_lblMandeRial;
    private Telbelio.Classes.PUB.CTRL._a_C_Lbl _o_lblMandeRialTashkhis;
    private Telbelio.Classes.PUB.CTRL._a_C_Lbl _o_lblTarazGnsKolTitle;
    private Telbelio.Classes.PUB.CTRL._a_C_Lbl _o_lblTarazGnsKol;
    private Telbelio.Classes.PUB.CTRL._a_C_Lbl _o_lblTarazGnsEmrozTitle;
    private Telbelio.Classes.PUB.CTRL._a_C_Lbl _o_lblTarazGnsEmroz;
    private Telbelio.Classes.PUB.CTRL._a_C_Btn _o_btnIns;
    private Telbelio.Classes.PUB.CTRL._a_C_Btn _o_btnEdit;
    private Telbelio.Classes.PUB.CTRL._a_C_Btn _o_btnDel;
    private Telbelio.Classes.PUB.CTRL._a_C_TxT _o_TxTNameTaraf;
    private Telbelio.Classes.PUB.CTRL._a_C_TxT _o_TxTCodeTaraf;
    private Telbelio.Classes.PUB.CTRL._a_C_Lbl _o_lblTaraf;
    private Telbelio.Classes.PUB.CTRL._a_C_Btn _o_btnAddTafzil;
    private Telbelio.Classes.PUB.CTRL._a_C_Lbl _o_lblMandeNagKolTitle;
    private Telbelio.Classes.PUB.CTRL._a_C_Lbl _o_lblMandeNagKol;
    private Telbelio.Classes.PUB.CTRL._a_C_Lbl _o_lblMandeNagKolTashkhis;
    private Telbelio.Classes.PUB.CTRL._a_C_Lbl _o_lblMandeGnsKolTitle;
    private Telbelio.Classes.PUB.CTRL._a_C_Lbl _o_lblMandeGnsKol;
    private Telbelio.Classes.PUB.CTRL._a_C_Lbl _o_lblMandeGnsKolTashkhis;
    private Telbelio.Classes.PUB.CTRL._a_C_Lbl _o_lblNerkh;
    private Telbelio.Classes.PUB.CTRL._a_C_Lbl _o_lblSumNerkh;
    private DataGridViewTextBoxColumn havale_no;
    private DataGridViewTextBoxColumn havale_kh_fr;
    private DataGridViewTextBoxColumn havale_kol_no_KH;
    private DataGridViewTextBoxColumn havale_kol_onv_KH;
    private DataGridViewTextBoxColumn havale_code_kala;
    private DataGridViewTextBoxColumn havale_kala_sharh_KH;
    private DataGridViewTextBoxColumn havale_sharh_KH;
    private DataGridViewTextBoxColumn havale_meghdar_KH;
    private DataGridViewTextBoxColumn havale_fee_KH;
    private DataGridViewTextBoxColumn havale_jam_KH;
    private DataGridViewTextBoxColumn havale_noe_KH;
    private DataGridViewTextBoxColumn havale_code_noe_KH;
    private DataGridViewTextBoxColumn havale_shomare_KH;
    private DataGridViewTextBoxColumn sanad_no_KH;
    private DataGridViewTextBoxColumn havale_date_KH;
    private DataGridViewTextBoxColumn havale_kol_no_FR;
    private DataGridViewTextBoxColumn havale_kol_onv_FR;
    private DataGridViewTextBoxColumn havale_code_kala_FR;
    private DataGridViewTextBoxColumn havale_kala_sharh_FR;
    private DataGridViewTextBoxColumn havale_sharh_FR;
    private DataGridViewTextBoxColumn havale_meghdar_FR;
    private DataGridViewTextBoxColumn havale_fee_FR;
    private DataGridViewTextBoxColumn havale_jam_FR;
    private DataGridViewTextBoxColumn havale_noe_FR;
    private DataGridViewTextBoxColumn havale_code_noe_FR;
    private DataGridViewTextBoxColumn havale_shomare_FR;
    private DataGridViewTextBoxColumn sanad_no_FR;
    private DataGridViewTextBoxColumn havale_date_FR;
    private DataGridViewTextBoxColumn havale_hazine_fee_KH;
    private DataGridViewTextBoxColumn havale_hazine_jam_KH;

    #region Event

    public delegate void _a_E_OnvEvents();

    #endregion
}
