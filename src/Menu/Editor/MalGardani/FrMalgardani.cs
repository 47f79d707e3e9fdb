/*
 * Lists, adds, edits and deletes transfer records for one date and one value type, and writes
 * invoice and ledger rows for grouped entries. The date box and two combo boxes decide what
 * _f_setData loads from _a_C_Malgardani_db into a 20-column grid; after each load it fills the
 * Bed, Bes and balance totals and colours rows by the transaction code in column 19. Inserts and
 * edits go through modal FrMalPop or FrMalPop2 dialogs. Their enterKey events call back into
 * _f_INS and _f_UP, and for FrMalPop2 also into _f_MoeinFactor and _f_setFactor for each returned
 * row. Entering a grid row looks up balances for the selected account. An optional UDP listener
 * thread shares a counter with the sender.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
using Telbelio.Menu.Utils;
using Telbelio.Classes.Db.Sanad.Malgardani;
using System.Net;
using System.Net.Sockets;
using System.Threading;
using System.Text;
using Telbelio.Classes.Db.Onvan.Kala;
using WelriBex;
using System.Data;
using Telbelio.Classes.Db.Sanad.Sanad;
using Telbelio.Classes.Db.Sanad.Factor;
using Telbelio.Classes.Db.Onvan.Hesab;
using Telbelio.Classes.PUB.CTRL;

namespace Telbelio.Menu.Editor.MalGardani
{
    /// <summary>
    /// Most actions read the selected grid row through the _a_P_Current* properties, which index
    /// the columns by their designer order, so grid layout and code must stay in step.
    /// </summary>
    public class FrMalgardani : Form
    {
        #region Events

        public delegate void _a_E_OnvEvents();
        public event _a_E_OnvEvents _a_e_enterKey;

        #endregion

        #region Member
        
        /// <summary>
        /// Set by the grid's DEL transaction event so that _o_btnDel_Click deletes without asking;
        /// the click handler clears it again at its end, whichever branch ran.
        /// </summary>
        private bool _isDeletePressKey = false;
        private string _typeUsId = "";

        /// <summary>
        /// Returned by _a_P_id and passed as the user id to every insert, edit and delete call; it
        /// stays "1" unless a caller sets _a_P_id.
        /// </summary>
        private string _us_id = "1";

        private string _myDate;
        private string _code = "-1";
        private string _TypeTrans = "NULL";

        private double _currentID4Edit = -1;
        private int _typeTransaction = 0;
        private double _mal_no = -1;
        private int _type_KH_FR = 0;

        private string _kol_no_Bed = "-1";
        private string _kol_onv_Bed = "-1";
        private string _hesab_onv_Bed = "-1";
        private string _hesab_no_Bed = "-1";
        private string _card_no_Bed = "-1";
        private string _sharh_Bed = "";
        private string _tel_Bed = "";

        private double _jam_Bed = 0;

        private string _kol_no_Bes = "-1";
        private string _kol_onv_Bes = "-1";
        private string _hesab_onv_Bes = "-1";
        private string _hesab_no_Bes = "-1";
        private string _card_no_Bes = "-1";
        private string _sharh_Bes = "";
        private string _tel_Bes = "";

        private double _jam_Bes = 0;

        private string _type_mal = "";
        private string _type_mal_trans = "";
        private string _sal = "";

        private int _isEnterKey = 0;

        /// <summary>
        /// _ipNet lists the hosts _f_sendMsg sends to. _o_udp2 and _o_Th exist only when the
        /// listener thread was started, which is why FrTafzil_FormClosed closes them under the same
        /// _isNetwork check.
        /// </summary>
        private string[] _ipNet;
        private bool _isNetwork = false;
        private UdpClient _o_udp1;
        private UdpClient _o_udp2;
        private Thread _o_Th;
        /// <summary>
        /// Written by _f_sendMsg on the UI thread and by _f_checkReciveMsg on the listener thread,
        /// with no lock between them.
        /// </summary>
        private int _counter = 0;

        /// <summary>
        /// Replaced with a new DataSet on every reload, so its table only ever holds the latest
        /// list.
        /// </summary>
        private Telbelio.Classes.Public.Db.DataSet _o_ds;
        private bool _isTrans = true;
        /// <summary>
        /// Hold the last dialog opened; each open creates a new instance and subscribes its
        /// enterKey event afresh.
        /// </summary>
        private FrMalPop _o_frmMalPop;
        private FrMalPop2 _o_frmMalPop2;

        /// <summary>
        /// Exposed through _a_P_ZaribX and _a_P_ZaribY; the constructor scales the form with
        /// Program.arz and Program.tool rather than these fields.
        /// </summary>
        private decimal _zaribX = Convert.ToDecimal("1");
        private decimal _zaribY = Convert.ToDecimal("1");
        private bool _typeForm = true;
        
        #endregion

        #region Pop

        /// <summary>
        /// Setting the form type also pushes it to the grid's _a_P_typeGrid and sets the grid's
        /// search column to 1; the getter only returns the stored flag.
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

        /// <summary>
        /// The value is trimmed on set, so assigning null throws a NullReferenceException here.
        /// </summary>
        public string _a_P_TypeUsID
        {
            get { return _typeUsId; }
            set { _typeUsId = value.Trim(); }
        }

        /// <summary>
        /// Index of the report combo, 0 to 6 in item order; -1 when nothing is selected. _f_setData
        /// and _f_setSumBedBes both switch on it.
        /// </summary>
        public int _a_P_TypeReport
        {
            get { return _o_cmbTypeReport.SelectedIndex; }
        }

        public string _a_P_sal
        {
            get { return _sal; }
            set { _sal = value; }
        }

        /// <summary>
        /// Reads and writes the masked date box text, trimmed. Every list query, insert and invoice
        /// write uses this value, so whatever the box shows is what gets saved.
        /// </summary>
        public string _a_P_Date
        {
            get { return _o_TxTDate.Text.Trim(); }
            set { _o_TxTDate.Text = value.Trim(); }
        }

        public string _a_P_TypeMalTitle
        {
            get { return _o_cmbTypeMal.Text.Trim(); }
        }

        /// <summary>
        /// Maps the type combo's index to the code string sent to the database and tested in
        /// _f_MoeinFactor and _f_setFactor. Index 0 gives "10", 1 gives "118", 2 gives "150" and 3
        /// gives "1200"; no selection (-1) or any other index also gives "10".
        /// </summary>
        public string _a_P_TypeMal
        {
            get
            {
                switch (_o_cmbTypeMal.SelectedIndex)
                {
                    case 0:
                        return "10";
                    case 1:
                        return "118";
                    case 2:
                        return "150";
                    case 3:
                        return "1200";
                    default:
                        return "10";
                }
            }
        }

        /// <summary>
        /// Parses column 0 (mal_no) of the current row. An empty grid, a null cell or non-numeric
        /// text all give -1, which callers pass on as the record id.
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
                    return -1;

                }
            }
        }

        /// <summary>
        /// Columns 1 to 9 are the designer's mal_*_bed columns in order, ending with the amount
        /// column mal_bed_bed at 9. Each getter returns a fallback instead of throwing: "-1" for
        /// this code column, "" for text columns and 0 for the amount. The fallback applies when
        /// the cell is null, when the row index is invalid and when ToString fails.
        /// </summary>
        public string _a_P_CurrentKolNoBed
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

        public string _a_P_CurrentKolOnvBed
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

        public string _a_P_CurrentHesabOnvBed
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

        public string _a_P_CurrentHesabNoBed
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

        public string _a_P_CurrentCardNoBed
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

        public string _a_P_CurrentBankBed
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

        public string _a_P_CurrentSharhBed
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

        public string _a_P_CurrentTelBed
        {
            get
            {
                try
                {
                    if (_o_grid[8, _o_grid._a_P_CurrentRow].Value != null)
                    {
                        try
                        {
                            return _o_grid[8, _o_grid._a_P_CurrentRow].Value.ToString().Trim();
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
        /// Column 9 parsed as a double; text that does not parse gives 0 rather than an exception.
        /// </summary>
        public double _a_P_CurrentJamBed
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
        /// Columns 10 to 18 mirror the Bed side for the mal_*_bes columns, with the same fallbacks:
        /// "-1" for the code in column 10, "" for text and 0 for the amount in column 18.
        /// </summary>
        public string _a_P_CurrentKolNoBes
        {
            get
            {
                try
                {
                    if (_o_grid[10, _o_grid._a_P_CurrentRow].Value != null)
                    {
                        try
                        {
                            return _o_grid[10, _o_grid._a_P_CurrentRow].Value.ToString().Trim();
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

        public string _a_P_CurrentKolOnvBes
        {
            get
            {
                try
                {
                    if (_o_grid[11, _o_grid._a_P_CurrentRow].Value != null)
                    {
                        try
                        {
                            return _o_grid[11, _o_grid._a_P_CurrentRow].Value.ToString().Trim();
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

        public string _a_P_CurrentHesabOnvBes
        {
            get
            {
                try
                {
                    if (_o_grid[12, _o_grid._a_P_CurrentRow].Value != null)
                    {
                        try
                        {
                            return _o_grid[12, _o_grid._a_P_CurrentRow].Value.ToString().Trim();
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

        public string _a_P_CurrentHesabNoBes
        {
            get
            {
                try
                {
                    if (_o_grid[13, _o_grid._a_P_CurrentRow].Value != null)
                    {
                        try
                        {
                            return _o_grid[13, _o_grid._a_P_CurrentRow].Value.ToString().Trim();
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

        public string _a_P_CurrentCardNoBes
        {
            get
            {
                try
                {
                    if (_o_grid[14, _o_grid._a_P_CurrentRow].Value != null)
                    {
                        try
                        {
                            return _o_grid[14, _o_grid._a_P_CurrentRow].Value.ToString().Trim();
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

        public string _a_P_CurrentBankBes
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

        public string _a_P_CurrentSharhBes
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

        public string _a_P_CurrentTelBes
        {
            get
            {
                try
                {
                    if (_o_grid[17, _o_grid._a_P_CurrentRow].Value != null)
                    {
                        try
                        {
                            return _o_grid[17, _o_grid._a_P_CurrentRow].Value.ToString().Trim();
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

        public double _a_P_CurrentJamBes
        {
            get
            {
                try
                {
                    if (_o_grid[18, _o_grid._a_P_CurrentRow].Value != null)
                    {
                        try
                        {
                            return Convert.ToDouble(_o_grid[18, _o_grid._a_P_CurrentRow].Value.ToString().Trim());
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
        /// Column 19 holds the transaction code that _f_setColor and _o_btnEdit_Click compare with
        /// DAR, ENT, PAR and TIK. An empty grid or a null cell gives "", which sends
        /// _o_btnEdit_Click to the insert path.
        /// </summary>
        public string _a_P_CurrentTypeTransMal
        {
            get
            {
                try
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
                catch
                {
                    return "";

                }
            }
        }

        /// <summary>
        /// The totals live only in label text. The setter formats the number with _a_g_SetSeprator
        /// and the getter removes the separators with _a_g_DeleteKama before parsing, returning 0
        /// if that fails. Reading a total therefore returns the displayed value.
        /// </summary>
        public double _a_P_SumJamBalance
        {
            get
            {
                try
                {
                    return Convert.ToDouble(new AriaFormat()._a_g_DeleteKama(_o_lblSumJamBalance.Text.Trim()));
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
                    _o_lblSumJamBalance.Text = new AriaFormat()._a_g_SetSeprator(value.ToString());
                }
                catch
                {
                    _o_lblSumJamBalance.Text = "0";

                }
            }
        }

        public double _a_P_SumJamBed
        {
            get
            {
                try
                {
                    return Convert.ToDouble(new AriaFormat()._a_g_DeleteKama(_o_lblSumJamBed.Text.Trim()));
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
                    _o_lblSumJamBed.Text = new AriaFormat()._a_g_SetSeprator(value.ToString());
                }
                catch
                {
                    _o_lblSumJamBed.Text = "0";

                }
            }
        }

        public double _a_P_SumJamBes
        {
            get
            {
                try
                {
                    return Convert.ToDouble(new AriaFormat()._a_g_DeleteKama(_o_lblSumJamBes.Text.Trim()));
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
                    _o_lblSumJamBes.Text = new AriaFormat()._a_g_SetSeprator(value.ToString());
                }
                catch
                {
                    _o_lblSumJamBes.Text = "0";

                }
            }
        }

        /// <summary>
        /// Zero is written as the literal "0" without going through the formatter; any exception in
        /// the setter leaves the label as it was.
        /// </summary>
        public double _a_P_MandeTaahood
        {
            get
            {
                try
                {
                    return Convert.ToDouble(new AriaFormat()._a_g_DeleteKama(_o_lblMandeTaahoodRooz.Text.Trim()));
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
                    if (value != 0)
                    {
                        _o_lblMandeTaahoodRooz.Text = new AriaFormat()._a_g_SetSeprator(value.ToString());

                    }
                    else
                    {
                        _o_lblMandeTaahoodRooz.Text = "0";
                    }
                }
                catch
                {
                }
            }
        }

        /// <summary>
        /// The sign picks the marker in the companion Tashkhis label. A positive value is shown as
        /// it is, a negative one as its absolute value with the other marker, and zero as "0" with
        /// "-". Example: -3.5 shows 3.5 with the negative-side marker. Unlike _a_P_MandeRialKol, no
        /// separators are added. Because the label holds only the magnitude, the getter never
        /// returns a negative number.
        /// </summary>
        public double _a_P_MandeGnsKol
        {
            get
            {
                try
                {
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

        /// <summary>
        /// Same zero and failure handling as _a_P_MandeTaahood, applied to the deposit total label.
        /// </summary>
        public double _a_P_JamVariz
        {
            get
            {
                try
                {
                    return Convert.ToDouble(new AriaFormat()._a_g_DeleteKama(_o_lblJamVarizRooz.Text.Trim()));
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
                    if (value != 0)
                    {
                        _o_lblJamVarizRooz.Text = new AriaFormat()._a_g_SetSeprator(value.ToString());

                    }
                    else
                    {
                        _o_lblJamVarizRooz.Text = "0";
                    }
                }
                catch
                {
                }
            }
        }

        /// <summary>
        /// Same sign rule as _a_P_MandeGnsKol, except that the magnitude is formatted with
        /// separators. The getter again returns the magnitude only, since the sign is kept only in
        /// the marker label.
        /// </summary>
        public double _a_P_MandeRialKol
        {
            get
            {
                try
                {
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
        #endregion

        #region Contractor

        /// <summary>
        /// Order matters. InitializeComponent must create the controls before they are scaled, and
        /// each control is then scaled with Program.arz and Program.tool. The grid's table name
        /// replaces the designer's. _f_init runs last: it sets today's date and selects the first
        /// items, which fires the type combo's header renaming.
        /// </summary>
        public FrMalgardani()
        {
            InitializeComponent();
            // The receive loop in _f_checkReciveMsg never returns on its own, so this thread is
            // ended by Abort in FrTafzil_FormClosed.
            if(_isNetwork)
            {
                _o_Th = new Thread(_f_checkReciveMsg);
                _o_Th.Start();
            }
            _f_setLocation(Program.arz, Program.tool);
            _f_setSize(Program.arz, Program.tool);
            _o_grid._a_G_SetCtrl(Program.arz, Program.tool);
            _o_cmbTypeMal._a_G_SetCtrl(Program.arz, Program.tool);
            _o_cmbTypeReport._a_G_SetCtrl(Program.arz, Program.tool);
            _o_lblDate._a_G_SetCtrl(Program.arz, Program.tool);
            _o_lblTitleBed._a_G_SetCtrl(Program.arz, Program.tool);
            _o_lblTitleBes._a_G_SetCtrl(Program.arz, Program.tool);
            _o_lblSumJamBed._a_G_SetCtrl(Program.arz, Program.tool);
            _o_lblSumJamBes._a_G_SetCtrl(Program.arz, Program.tool);
            _o_lblSumJamBalance._a_G_SetCtrl(Program.arz, Program.tool);
            _o_lblMandeTaahoodRoozLbl._a_G_SetCtrl(Program.arz, Program.tool);
            _o_lblMandeTaahoodRooz._a_G_SetCtrl(Program.arz, Program.tool);
            _o_lblMandeNagKol._a_G_SetCtrl(Program.arz, Program.tool);
            _o_lblMandeNagKolTashkhis._a_G_SetCtrl(Program.arz, Program.tool);
            _o_lblMandeNagKolTitle._a_G_SetCtrl(Program.arz, Program.tool);
            _o_lblMandeGnsKol._a_G_SetCtrl(Program.arz, Program.tool);
            _o_lblMandeGnsKolTashkhis._a_G_SetCtrl(Program.arz, Program.tool);
            _o_lblMandeGnsKolTitle._a_G_SetCtrl(Program.arz, Program.tool);
            _o_lblJamVarizRoozLbl._a_G_SetCtrl(Program.arz, Program.tool);
            _o_lblJamVarizRooz._a_G_SetCtrl(Program.arz, Program.tool);
            _o_TxTDate._a_G_SetCtrl(Program.arz, Program.tool);
            _o_btnIns._a_G_SetCtrl(Program.arz, Program.tool);
            _o_btnEdit._a_G_SetCtrl(Program.arz, Program.tool);
            _o_btnDel._a_G_SetCtrl(Program.arz, Program.tool);
            _o_BtnSabt._a_G_SetCtrl(Program.arz, Program.tool);
            _o_btnDisplay._a_G_SetCtrl(Program.arz, Program.tool);
            // Overrides the "havale" table name set in InitializeComponent.
            _o_grid._a_P_TableName = "MALGARDANI";
            _f_init();
        }

        #endregion

        #region Main

        /// <summary>
        /// Public entry for callers to reload the grid using the current date, type and report
        /// selections.
        /// </summary>
        public void _a_G_SetData()
        {
            _f_setData();
        }

        #endregion

        #region Event

        /// <summary>
        /// Keyboard routing for the grid. Escape resets the selections, Return edits the selected
        /// row, Insert starts the insert menu and F5 opens the multi-row dialog. Space, F2 and the
        /// F4 and F9 variants return without doing anything.
        /// </summary>
        private void _o_grid_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Escape)
            {
                _f_init();
                return;
            }
            else if (e.KeyCode == Keys.Space)
            {
                return;
            }
            else if (e.KeyCode == Keys.Return)
            {
                // Reuses the edit button logic, which falls back to the insert menu when the row
                // has no known transaction code.
                _o_btnEdit_Click(null, null);
            }
            else if (e.KeyCode == Keys.Insert)
            {
                _o_btnIns_Click(null, null);

            }
            else if (e.KeyCode == Keys.F2)
            {
                return;
            }
            else if (e.Shift && e.KeyCode == Keys.F4)
            {
                return;
            }
            else if (e.Control && e.KeyCode == Keys.F4)
            {
                return;
            }
            else if (e.KeyCode == Keys.F4)
            {
                return;
            }
            else if (e.KeyCode == Keys.F5)
            {
                // Opens FrMalPop2 in insert mode with transaction code TIK and voucher number -1.
                // Its event handler writes each returned row together with the invoice and ledger
                // entries.
                _o_frmMalPop2 = new FrMalPop2();
                _o_frmMalPop2._a_P_TypeTrans = true;
                _o_frmMalPop2._a_P_TypeCode = _a_P_TypeMal;
                _o_frmMalPop2._a_P_DAR_PAR = true;
                _o_frmMalPop2._a_P_Date = _a_P_Date;
                _o_frmMalPop2._a_P_ShoSanad = -1;
                _o_frmMalPop2._a_P_isEditSanad = false;
                _o_frmMalPop2._a_P_TypeTransMal = FrMalPop._en_TypeTransMal.TIK.ToString();
                _o_frmMalPop2._a_e_enterKey += _o_frmMalPop__a_e_enterKey2;
                _o_frmMalPop2.ShowDialog();
            }
            else if (e.Control && e.KeyCode == Keys.F9)
            {
                return;
            }
            else if (e.KeyCode == Keys.F9)
            {
                return;
            }
        }

        /// <summary>
        /// Only the grid's DEL transaction is acted on.
        /// </summary>
        private void _o_grid__a_e_trans(string Trans)
        {
            switch (Trans)
            {
                case "INS":
                    break;
                case "UP":
                    break;
                case "DEL":
                    // Must be set before the call, because _o_btnDel_Click tests it first to
                    // decide whether to show the confirmation box.
                    _isDeletePressKey = true;
                    _o_btnDel_Click(null, null);
                    break;
            }
        }

        private void _o_grid__a_e_State(string Trans)
        {
        }

        /// <summary>
        /// Stops the listener thread and closes its socket. Both exist only when _isNetwork was
        /// true at construction, hence the same check here.
        /// </summary>
        private void FrTafzil_FormClosed(object sender, FormClosedEventArgs e)
        {
            if(_isNetwork)
            {
                _o_Th.Abort();
                _o_udp2.Close();
            }
        }

        /// <summary>
        /// Reloads with the current selections, then gives focus back to the grid so key navigation
        /// works at once.
        /// </summary>
        private void _o_btnDisplay_Click(object sender, EventArgs e)
        {
            _f_setData();
            _o_grid.Focus();
        }

        /// <summary>
        /// Resets the date to today and both combos to their first item; nothing is written.
        /// </summary>
        private void _o_BtnSabt_Click(object sender, EventArgs e)
        {
            _f_init();
        }

        /// <summary>
        /// Thin wrapper around _a_C_Malgardani_db._a_G_Insert. The single-record dialog path passes
        /// -1 for ShoSanad; the FrMalPop2 path passes the dialog's voucher number, which
        /// _a_G_getSanadMalgardani later looks up by record id for edit and delete.
        /// </summary>
        private void _f_INS(string MalDate, string KolNoBed, string KolOnvBed, string MalHesabOnvBed, string MalHesabNoBed, string MalCardNoBed, string MalBankBed, string MalSharhBed, string MalTelBed, string KolNoBes, string KolOnvBes, string MalHesabOnvBes, string MalHesabNoBes, string MalCardNoBes, string MalBankBes, string MalSharhBes, string MalTelBes,double MalJam, string MalType, string MalTypeTrans,int ShoSanad, string UsID)
        {
            new _a_C_Malgardani_db()._a_G_Insert(MalDate, KolNoBes, KolOnvBes, MalHesabOnvBes, MalHesabNoBes, MalCardNoBes, MalBankBes, MalSharhBes, MalTelBes, KolNoBed, KolOnvBed, MalHesabOnvBed, MalHesabNoBed, MalCardNoBed, MalBankBed, MalSharhBed, MalTelBed, MalJam, MalType, MalTypeTrans,ShoSanad, UsID);
        }

        /// <summary>
        /// Updates the record identified by MalNo with every field; the single-record edit path
        /// passes -1 for ShoSanad.
        /// </summary>
        private void _f_UP(double MalNo, string MalDate, string KolNoBed, string KolOnvBed, string MalHesabOnvBed, string MalHesabNoBed, string MalCardNoBed, string MalBankBed, string MalSharhBed, string MalTelBed, string KolNoBes, string KolOnvBes, string MalHesabOnvBes, string MalHesabNoBes, string MalCardNoBes, string MalBankBes, string MalSharhBes, string MalTelBes,double MalJam, string MalType, string MalTypeTrans, int ShoSanad, string UsID)
        {
            new _a_C_Malgardani_db()._a_G_Edit(MalNo, MalDate, KolNoBes, KolOnvBes, MalHesabOnvBes, MalHesabNoBes, MalCardNoBes, MalBankBes, MalSharhBes, MalTelBes, KolNoBed, KolOnvBed, MalHesabOnvBed, MalHesabNoBed, MalCardNoBed, MalBankBed, MalSharhBed, MalTelBed, MalJam, MalType, MalTypeTrans, ShoSanad, UsID);
        }

        /// <summary>
        /// Receives the values read from the selected grid row plus the voucher number looked up
        /// for it. Only ShoSanad, the two account codes, the type codes and MalJam reach the
        /// invoice and ledger delete, and the title literal passed there matches the one
        /// _f_MoeinFactor writes with.
        /// </summary>
        private void _f_DEL(double MalNo, string MalDate, string KolNoBed, string KolOnvBed, string MalHesabOnvBed, string MalHesabNoBed, string MalCardNoBed, string MalBankBed, string MalSharhBed, string MalTelBed, string KolNoBes, string KolOnvBes, string MalHesabOnvBes, string MalHesabNoBes, string MalCardNoBes, string MalBankBes, string MalSharhBes, string MalTelBes, double MalJam, string MalType, string MalTypeTrans, int ShoSanad, string UsID)
        {
            try
            {
                // Invoice and ledger lines are removed before the row itself, using the voucher
                // number the caller looked up while the row still existed. Any exception is
                // shown to the user: if the first delete throws, the row stays.
                _f_DeleteFactor(ShoSanad,KolNoBed, KolNoBes , MalTypeTrans + " " + MalType ,MalType,_a_P_TypeMalTitle , 0 , 0 , 0 ,0 , 0 , MalJam, "پرداخت",0, "پرداخت", "ريال", "پرداخت");
                new _a_C_Malgardani_db()._a_G_Delete(MalNo, MalDate, KolNoBes, KolOnvBes, MalHesabOnvBes, MalHesabNoBes, MalCardNoBes, MalBankBes, MalSharhBes, MalTelBes, KolNoBed, KolOnvBed,MalHesabOnvBed,MalHesabNoBed, MalCardNoBed, MalBankBed, MalSharhBed, MalTelBed, MalJam, MalType, MalTypeTrans, UsID);
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }


        /// <summary>
        /// Builds the description texts and quantities for one dialog row according to the type
        /// code, then hands them to _f_setFactor. For "150", Meghdar is a count. The weight is that
        /// count times the per-item weight from _a_C_Tala_db, and the normalised weight is weight ×
        /// 900 / FrParameters._ayarMabna, rounded unless _isNotRounding is set. Example: 2 items at
        /// 8 each weigh 16, which with _ayarMabna at 1000 gives 14.4 before rounding.
        /// </summary>
        private void _f_MoeinFactor(int ShoSanad, string KolNoBes, string KolOnvBes, string KolNoBed, string KolOnvBed, string CodeKala, string CardNo, string HesabNo, string HesabOnv, string Bank, string SharhSanad, double Meghdar, string Date,bool IsDeleteSanad, string UsID)
        {
            string _sharh = "";
            string _sharhKala = "";
            if (CodeKala == "150")
            {
                _sharh = " ح " + HesabOnv + " " + SharhSanad;
                _sharhKala = " ح سکه " + KolOnvBes + "/" + KolOnvBed;
                double _Tedad = Meghdar;
                double _Vazn = _Tedad * new _a_C_Tala_db()._a_G_GetVaznKala("150");
                double _Vazn750 = new AriaFormat()._a_G_Rounding( (_Vazn * 900d) / FrParameters._ayarMabna, FrParameters._isNotRounding);
                _f_setFactor(ShoSanad,KolNoBed, KolOnvBed, KolNoBes, KolOnvBes, _sharh, CodeKala, _sharhKala, _Tedad, _Vazn, 900 , _Vazn750, 0, 0, "0", 0, "پرداخت", "ريال", "پرداخت", Date, IsDeleteSanad);
            }
            else if (CodeKala == "118")
            {
                // For "118", Meghdar is the weight itself and the factor is 750: weight 10 with
                // _ayarMabna at 1000 gives 7.5 before rounding. Tedad is passed as 0.
                _sharh = " ح " + HesabOnv + " " + SharhSanad;
                _sharhKala = " ح " + KolOnvBes + "/" + KolOnvBed;
                double _Vazn = Meghdar;
                double _Vazn750 = new AriaFormat()._a_G_Rounding( (_Vazn * 750d) / FrParameters._ayarMabna, FrParameters._isNotRounding);
                _f_setFactor(ShoSanad, KolNoBed, KolOnvBed, KolNoBes, KolOnvBes, _sharh, CodeKala, _sharhKala, 0 , _Vazn , 750, _Vazn750, 0, 0, "0", 0, "پرداخت", "ريال", "پرداخت", Date, IsDeleteSanad);
            }
            else if (CodeKala == "10")
            {
                // For "10", the amount goes into the Jam slot of the invoice, and card, bank and
                // account number are appended to both descriptions.
                _sharh = " ح " + HesabOnv + CardNo+ " " +  Bank + " " + HesabNo + SharhSanad;
                _sharhKala = " ح " + KolOnvBes + "/" + KolOnvBed + " " + Bank + " " + HesabOnv + CardNo + " " + HesabNo;
                double _Jam =  Meghdar;
                _f_setFactor(ShoSanad, KolNoBed, KolOnvBed, KolNoBes, KolOnvBes, _sharh, CodeKala, _sharhKala, 0, 0, 0, 0, 0, _Jam, "0", 0, "پرداخت", "ريال", "پرداخت", Date, IsDeleteSanad);
            }
            else
            {
                // Any other code, such as "1200", puts the amount into the Arz slot and leaves Jam
                // at 0.
                _sharh = " ح " + HesabOnv + CardNo + " " + Bank + " " + HesabNo + SharhSanad;
                _sharhKala = " ح " + KolOnvBes + "/" + KolOnvBed + " " + Bank + " " + HesabOnv + CardNo + " " + HesabNo;
                double _Jam = Meghdar;
                _f_setFactor(ShoSanad, KolNoBed, KolOnvBed, KolNoBes, KolOnvBes, _sharh, CodeKala, _sharhKala, 0, 0, 0, 0, 0, 0, "0", _Jam, "پرداخت", "ريال", "پرداخت", Date, IsDeleteSanad);
            }
        }

        /// <summary>
        /// Writes one invoice row and two ledger rows for voucher SanadNo. The first ledger row is
        /// on KolNoBed with 0 as the fifth argument; the second is on Taraf with 1 and the KolNoBed
        /// title prefixed to its description. When isDeleteSanad is true, the voucher's existing
        /// invoice and ledger rows are deleted first. As a result, the first dialog row rebuilds
        /// the voucher and the later rows append to it.
        /// </summary>
        private void _f_setFactor(int SanadNo, string KolNoBed, string KolOnvBed, string Taraf, string TarafOnv, string Sharh, string CodeKala, string SharhKala, double Tedad, double Vazn, double Ayar, double Vazn750, double Fee, double Jam, string NoeSanad, double Arz, string NoeFactor, string TypeArz, string NoeSanadTitle, string myDate, bool isDeleteSanad)
        {
            // Taken once, so the invoice row and both ledger rows written by this call share one
            // time stamp.
            string _myTime = new AriaDate().DateMbeSh(DateTime.Now, 5);
            if (CodeKala == "150" || CodeKala == "118")
            {
                if (isDeleteSanad)
                    new _a_C_Factor_db()._a_G_DeleteFactor(SanadNo, KolNoBed, myDate, NoeSanadTitle, myDate, "ريال", "ريال", _a_P_id);
                new _a_C_Factor_db()._a_G_Insert(SanadNo, "", KolNoBed, _a_P_id, Taraf, myDate, Sharh, CodeKala, SharhKala, Tedad, Vazn, Ayar, Vazn750, Fee, Jam, NoeSanad, 0, 0, 0, 0, 0, "0", 0, "", "", new AriaDate()._a_g_GetTimeNow(), Arz, 0, "", null, 0, 0, NoeFactor, 0, Vazn, "", "", 0, 0, "", "", TypeArz, 0, myDate, _myTime, "ريال", 0, 0, "false", Ayar, Vazn750, -1, "", _a_P_id);
                if (isDeleteSanad)
                    new _a_C_Moein_db()._a_G_Delete(SanadNo, myDate, KolNoBed, Sharh, 0, Jam, Vazn750, 0, 0, 0, 0,NoeSanadTitle, _a_P_id);
                string _sharh_1 = Sharh;
                string _sharh_2 = " ح " + KolOnvBed + " " + Sharh;
                // For "150" and "118", the normalised weight Vazn750 is written in both ledger
                // rows and the amount slot stays 0.
                new _a_C_Moein_db()._a_G_Insert(SanadNo, myDate, KolNoBed, _sharh_1, 0, 0, Vazn750, 0, 0, 0, 0, NoeSanadTitle, 0, -1, _myTime, Vazn750, _a_P_id);
                new _a_C_Moein_db()._a_G_Insert(SanadNo, myDate, Taraf, _sharh_2, 1, 0, Vazn750, 0, 0, 0, 0, NoeSanadTitle, 0, -1, _myTime, Vazn750, _a_P_id);
            }
            else if (CodeKala == "10")
            {
                if (isDeleteSanad)
                    new _a_C_Factor_db()._a_G_DeleteFactor(SanadNo, KolNoBed, myDate, NoeSanadTitle, _a_P_Date, "ريال", "ريال", _a_P_id);
                new _a_C_Factor_db()._a_G_Insert(SanadNo, "", KolNoBed, _a_P_id, Taraf, myDate, Sharh, CodeKala, SharhKala, Tedad, Vazn, Ayar, Vazn750, Fee, Jam, NoeSanad, 0, 0, 0, 0, 0, "0", 0, "", "", new AriaDate()._a_g_GetTimeNow(), Arz, 0, "", null, 0, 0, NoeFactor, 0, Vazn, "", "", 0, 0, "", "", TypeArz, 0, myDate, _myTime, "ريال", 0, 0, "false", Ayar, Vazn750, -1, "", _a_P_id);
                if (isDeleteSanad)
                    new _a_C_Moein_db()._a_G_Delete(SanadNo, myDate, KolNoBed, Sharh, 0, Jam, Vazn750, 0, 0, 0, 0,NoeSanadTitle, _a_P_id);
                string _sharh_1 = Sharh;
                string _sharh_2 = KolOnvBed + " " + Sharh;
                // For "10", Jam is written in both ledger rows, along with the TypeArz currency
                // argument.
                new _a_C_Moein_db()._a_G_Insert(SanadNo, myDate, KolNoBed, _sharh_1, 0, Jam, 0, 0, 0, 0, 0, NoeSanadTitle, 0, TypeArz, -1, _myTime, 0, _a_P_id);
                new _a_C_Moein_db()._a_G_Insert(SanadNo, myDate, Taraf, _sharh_2, 1, Jam, 0, 0, 0, 0, 0, NoeSanadTitle, 0, TypeArz, -1, _myTime, 0, _a_P_id);
            }
            else
            {
                if (isDeleteSanad)
                    new _a_C_Factor_db()._a_G_DeleteFactor(SanadNo, KolNoBed, myDate, NoeSanadTitle, _a_P_Date, "ريال", "ريال", _a_P_id);
                new _a_C_Factor_db()._a_G_Insert(SanadNo, "", KolNoBed, _a_P_id, Taraf, myDate, Sharh, CodeKala, SharhKala, Tedad, Vazn, Ayar, Vazn750, Fee, Jam, NoeSanad, 0, 0, 0, 0, 0, "0", 0, "", "", new AriaDate()._a_g_GetTimeNow(), Arz, 0, "", null, 0, 0, NoeFactor, 0, Vazn, "", "", 0, 0, "", "", TypeArz, 0, myDate, _myTime, "ريال", 0, 0, "false", Ayar, Vazn750, -1, "", _a_P_id);
                if (isDeleteSanad)
                    new _a_C_Moein_db()._a_G_Delete(SanadNo, myDate, KolNoBed, Sharh, 0, Jam, Vazn750, 0, 0, 0, 0,NoeSanadTitle, _a_P_id);
                string _sharh_1 = Sharh;
                string _sharh_2 = KolOnvBed + " " + Sharh;
                // Other codes write Arz in both ledger rows instead of Jam.
                new _a_C_Moein_db()._a_G_Insert(SanadNo, myDate, KolNoBed, _sharh_1, 0, 0, 0, 0, Arz, 0, 0, NoeSanadTitle, 0, TypeArz, -1, _myTime, 0, _a_P_id);
                new _a_C_Moein_db()._a_G_Insert(SanadNo, myDate, Taraf, _sharh_2, 1, 0, 0, 0, Arz, 0, 0, NoeSanadTitle, 0, TypeArz, -1, _myTime, 0, _a_P_id);
            }
            // Runs after the inserts in every branch and applies to the whole voucher.
            new _a_C_Moein_db()._a_G_EditNoeArzSanad(SanadNo, "ريال");
        }

        /// <summary>
        /// Deletes the invoice and ledger rows of SanadNo. The date passed to both calls is the one
        /// currently in the date box, not the record's own date.
        /// </summary>
        private void _f_DeleteFactor(int SanadNo, string KolNo, string Taraf, string Sharh, string CodeKala, string SharhKala, double Tedad, double Vazn, double Ayar, double Vazn750, double Fee, double Jam, string NoeSanad, double Arz, string NoeFactor, string TypeArz, string NoeSanadTitle)
        {
            new _a_C_Factor_db()._a_G_DeleteFactor(SanadNo, KolNo, _a_P_Date, NoeSanadTitle, _a_P_Date, "ريال", "ريال", _a_P_id);
            new _a_C_Moein_db()._a_G_Delete(SanadNo, _a_P_Date, KolNo, Sharh, 0, Jam, Vazn750, 0, 0, 0, 0, NoeSanadTitle, _a_P_id);

        }

        /// <summary>
        /// Sends the incremented counter as ASCII digits to port 9876 on each host in _ipNet, using
        /// one short-lived UdpClient per host. The counter rises once per host: with a counter of 4
        /// and two hosts it sends "5", then "6".
        /// </summary>
        private void _f_sendMsg()
        {
            foreach (string _s in _ipNet)
            {
                _o_udp1 = new UdpClient();
                _o_udp1.Connect(_s, 9876);
                _counter++;
                Byte[] senddata = Encoding.ASCII.GetBytes(_counter.ToString());
                _o_udp1.Send(senddata, senddata.Length);
                _o_udp1.Close();
            }
        }

        /// <summary>
        /// Runs on the listener thread. It binds port 9876 and blocks on Receive forever, adopting
        /// any received number that differs from _counter. Text that is not a whole number in the
        /// short range (-32768 to 32767) is ignored, so counter values above 32767 are never
        /// adopted.
        /// </summary>
        private void _f_checkReciveMsg()
        {
            _o_udp2 = new UdpClient(9876);
            while (true)
            {
                IPEndPoint object_ip = new
                    IPEndPoint(IPAddress.Any, 9876);
                byte[] sb =  _o_udp2.Receive(ref object_ip);
                string s = Encoding.ASCII.GetString(sb);
                short _received;
                if (short.TryParse(s, out _received) && _received != _counter)
                {
                    _counter = _received;
                }
            }
        }

        /// <summary>
        /// Reloads only when called on the UI thread. _isTrans is false during the reload and true
        /// again afterwards; an exception in _f_setData leaves it false.
        /// </summary>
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
        #endregion

        #region Functions

        /// <summary>
        /// Full reload. It chooses the list query by report index, binds it, refreshes the totals,
        /// selects the last row and colours the rows. _a_P_isBinding stays true until the end, so
        /// an exception part-way leaves it true. A report index outside 0 to 6, including -1,
        /// leaves the previous DataSource bound.
        /// </summary>
        private void _f_setData()
        {
            _o_grid._a_P_isBinding = true;
            int _RowIndex = 0;
            _o_ds = new Telbelio.Classes.Public.Db.DataSet();
            // Each case fills the new DataSet's _a_C_Malgardani table for the current date and
            // type code; cases 1 to 6 call the filtered list queries.
            switch (_a_P_TypeReport)
	        {
                case 0:
                    _o_grid.DataSource = new _a_C_Malgardani_db()._a_G_ListMalgardani(_a_P_Date, _o_ds._a_C_Malgardani, _a_P_TypeMal);
            		break;
                case 1:
                    _o_grid.DataSource = new _a_C_Malgardani_db()._a_G_ListMalgardaniDar(_a_P_Date, _o_ds._a_C_Malgardani, _a_P_TypeMal);
                    break;
                case 2:
                    _o_grid.DataSource = new _a_C_Malgardani_db()._a_G_ListMalgardaniEnt(_a_P_Date, _o_ds._a_C_Malgardani, _a_P_TypeMal);
                    break;
                case 3:
                    _o_grid.DataSource = new _a_C_Malgardani_db()._a_G_ListMalgardaniPar(_a_P_Date, _o_ds._a_C_Malgardani, _a_P_TypeMal);
        	        break;
                case 4:
                    _o_grid.DataSource = new _a_C_Malgardani_db()._a_G_ListMalgardaniNotTasvieh(_a_P_Date, _o_ds._a_C_Malgardani, _a_P_TypeMal);
                    break;
                case 5:
                    _o_grid.DataSource = new _a_C_Malgardani_db()._a_G_ListMalgardaniTasvieh(_a_P_Date, _o_ds._a_C_Malgardani, _a_P_TypeMal);
                    break;
                case 6:
                    _o_grid.DataSource = new _a_C_Malgardani_db()._a_G_ListMalgardaniTIK(_a_P_Date, _o_ds._a_C_Malgardani, _a_P_TypeMal);
                    break;
            }



            _f_setSumBedBes();
            _f_setData4Prn();
            try
            {
                // Selects column 3 of the last row. On an empty grid the index is -1; if that
                // throws, row 0 is tried instead.
                _o_grid._a_g_FindCell(_o_grid._a_p_RowCount - 1, 3);
            }
            catch
            {
                _o_grid._a_g_FindCell(0, 3);
            }
            _f_setColor();
            _o_grid._a_P_isBinding = false;
        }

        /// <summary>
        /// Reload after a delete. It remembers the current row and column, reloads the full list
        /// whatever report is chosen, and selects one row up. Example: deleting row 5 selects row
        /// 4; deleting row 0 asks for row -1, and any failure there is ignored.
        /// </summary>
        private void _f_setDataDelete()
        {
            _o_grid._a_P_isBinding = true;
            int _RowIndex = 0;
            int _ColumnIndex = 0;
            try
            {
                _RowIndex = _o_grid._a_P_CurrentRow;
            }
            catch
            {
                _RowIndex = 0;
            }
            try
            {
                _ColumnIndex = _o_grid._a_P_CurrentColumn;
            }
            catch
            {
                _ColumnIndex = 0;
            }
            _o_ds = new Telbelio.Classes.Public.Db.DataSet();
            _o_grid.DataSource = new _a_C_Malgardani_db()._a_G_ListMalgardani(_a_P_Date, _o_ds._a_C_Malgardani, _a_P_TypeMal);
            _f_setSumBedBes();
            _f_setData4Prn();
            try
            {
                _o_grid._a_g_FindCell(_RowIndex - 1, _ColumnIndex);
            }
            catch
            {

            }
            _f_setColor();
            _o_grid._a_P_isBinding = false;
        }

        /// <summary>
        /// Reload after an edit. It works like _f_setDataDelete but returns to the same row and
        /// column index, which shows whatever record the query now puts at that index.
        /// </summary>
        private void _f_setDataUp()
        {
            _o_grid._a_P_isBinding = true;
            int _RowIndex = 0;
            int _ColumnIndex = 0;
            try
            {
                _RowIndex = _o_grid._a_P_CurrentRow;
            }
            catch
            {
                _RowIndex = 0;
            }
            try
            {
                _ColumnIndex = _o_grid._a_P_CurrentColumn;
            }
            catch
            {
                _ColumnIndex = 0;
            }
            _o_ds = new Telbelio.Classes.Public.Db.DataSet();
            _o_grid.DataSource = new _a_C_Malgardani_db()._a_G_ListMalgardani(_a_P_Date, _o_ds._a_C_Malgardani, _a_P_TypeMal);
            _f_setSumBedBes();
            _f_setData4Prn();
            try
            {
                _o_grid._a_g_FindCell(_RowIndex, _ColumnIndex);
            }
            catch
            {
                
            }
            _f_setColor();
            _o_grid._a_P_isBinding = false;
        }

        /// <summary>
        /// Scales the dialog's current position by the two factors: (100, 50) with factors 1.5 and
        /// 2 becomes (150, 100). Convert.ToInt32 rounds halves to the nearest even number.
        /// </summary>
        private void _f_setLocationPopFrm(double ZaribX, double ZaribY)
        {
            double _locationX = Convert.ToDouble(_o_frmMalPop.Location.X) * ZaribX;
            double _locationY = Convert.ToDouble(_o_frmMalPop.Location.Y) * ZaribY;
            _o_frmMalPop.Location = new Point(Convert.ToInt32(_locationX), Convert.ToInt32(_locationY));
        }

        /// <summary>
        /// Scales the form's own position the same way; StartPosition is Manual, so the scaled
        /// location is kept.
        /// </summary>
        private void _f_setLocation(double ZaribX, double ZaribY)
        {
            double _locationX = Convert.ToDouble(this.Location.X) * ZaribX;
            double _locationY = Convert.ToDouble(this.Location.Y) * ZaribY;
            this.Location = new Point(Convert.ToInt32(_locationX), Convert.ToInt32(_locationY));
        }

        /// <summary>
        /// Sets the size from a fixed 1360 × 769 base scaled on each axis, independent of the
        /// designer's ClientSize: factors 1.5 and 1 give 2040 × 769.
        /// </summary>
        private void _f_setSize(double ZaribX, double ZaribY)
        {
            double _sizeY = 769;
            double _sizeX = 1360;

            double _sizeRealX = Convert.ToDouble(_sizeX) * ZaribX;
            double _sizeRealY = Convert.ToDouble(_sizeY) * ZaribY;

            this.Size = new Size(Convert.ToInt32(_sizeRealX), Convert.ToInt32(_sizeRealY));
        }

        /// <summary>
        /// Builds one code per row from column 19: ENT gives 1, PAR 2, TIK 3, and any other text or
        /// an unreadable cell 0. The array is passed to the grid with three colours and white; the
        /// first two colours match the Bed and Bes label backgrounds.
        /// </summary>
        private void _f_setColor()
        {
            int[] _rowIndex = new int[_o_grid._a_p_RowCount];
            for (int _k = 0; _k < _o_grid._a_p_RowCount; _k++)
            {
                try
                {
                    if (_o_grid[19, _k].Value.ToString().Trim() == "ENT")
                    {
                        _rowIndex[_k] = 1;
                    }
                    else if (_o_grid[19, _k].Value.ToString().Trim() == "PAR")
                    {
                        _rowIndex[_k] = 2;
                    }
                    else if (_o_grid[19, _k].Value.ToString().Trim() == "TIK")
                    {
                        _rowIndex[_k] = 3;
                    }
                    else
                    {
                        _rowIndex[_k] = 0;
                    }
                }
                catch
                {
                    _rowIndex[_k] = 0;
                }
            }

            _o_grid._a_g_Set3ColorsRow(_rowIndex, Color.FromArgb(170, 230, 230), Color.FromArgb(255, 192, 192), Color.Teal, Color.White);
            _o_grid.Refresh();

        }

        /// <summary>
        /// Fills the Bes and Bed totals from the grid according to the report index. Each
        /// _a_g_SumClm call names an amount column (18 for mal_bes_bes or 9 for mal_bed_bed), the
        /// type column 19 and a transaction code. Reports 1 and 3 force the Bed total to 0, and
        /// only report 2 reads column 9. Example: Bes total 1500 and Bed total 400 give a balance
        /// of 1100.
        /// </summary>
        private void _f_setSumBedBes()
        {
            switch (_a_P_TypeReport)
	        {
                case 0:
                    _a_P_SumJamBes = _o_grid._a_g_SumClm(18, 19, "DAR");
                    _a_P_SumJamBed = _o_grid._a_g_SumClm(18, 19, "PAR");
            		break;
                case 1:
                    _a_P_SumJamBes = _o_grid._a_g_SumClm(18, 19, "DAR");
                    _a_P_SumJamBed = 0;
                    break;
                case 2:
                    _a_P_SumJamBes = _o_grid._a_g_SumClm(18, 19, "ENT");
                    _a_P_SumJamBed = _o_grid._a_g_SumClm(9, 19, "ENT");
                    break;
                case 3:
                    _a_P_SumJamBed = 0;
                    _a_P_SumJamBes = _o_grid._a_g_SumClm(18, 19, "PAR");
        	        break;
                default:
                    _a_P_SumJamBes = _o_grid._a_g_SumClm(18, 19, "DAR");
                    _a_P_SumJamBed = _o_grid._a_g_SumClm(18, 19, "PAR");
                    break;
            }
            // Report types 4 to 6 use the full-list rule, and the balance is recomputed from the
            // labels.
            _a_P_SumJamBalance = _a_P_SumJamBes - _a_P_SumJamBed;
            
        }

        private void _f_setData4Prn()
        {
        }

        /// <summary>
        /// Puts today's date in the box, using AriaDate.DateMbeSh with argument 5, and selects the
        /// first type and report. When the type index actually changes, the headers are renamed.
        /// The grid is not reloaded here.
        /// </summary>
        private void _f_init()
        {
            _a_P_Date = new AriaDate().DateMbeSh(DateTime.Now, 5);
            _o_cmbTypeMal.SelectedIndex = 0;
            _o_cmbTypeReport.SelectedIndex = 0;
            _o_cmbTypeMal.Focus();
        }

        private void _f_getTafzil()
        {

        }

        #endregion
 
        #region Design

        /// <summary>
        /// Asks which of three operations to start and opens FrMalPop in insert mode with the
        /// matching transaction code. Yes gives DAR, No gives ENT, and any other result, such as
        /// Cancel or closing the box, gives PAR with _a_P_DAR_PAR false. From 13:00 on the third
        /// choice is the default button; otherwise the first is, so at 12:59 (Hour 12) it is still
        /// the first.
        /// </summary>
        private void _o_btnIns_Click(object sender, EventArgs e)
        {
            string ss = "";
            if (DateTime.Now.Hour > 12)
            {
                ss = new MsgBox().ShowMessage(Handle.ToInt32(), "نوع عملیات", "", "تعریف حساب", "انتقال", "واریز", MessageBoxButtons.YesNoCancel, MessageBoxIcon.Question, MessageBoxDefaultButton.Button3, MessageBoxOptions.RightAlign).ToString();
            }
            else
            {
                ss = new MsgBox().ShowMessage(Handle.ToInt32(), "نوع عملیات", "", "تعریف حساب", "انتقال", "واریز", MessageBoxButtons.YesNoCancel, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign).ToString();
            }
            if (ss == "Yes")
            {
                _o_frmMalPop = new FrMalPop();
                _o_frmMalPop._a_P_TypeTrans = true;
                _o_frmMalPop._a_P_TypeCode = _a_P_TypeMal;
                _o_frmMalPop._a_P_DAR_PAR = true;
                _o_frmMalPop._a_P_Date = _a_P_Date;
                _o_frmMalPop._a_P_TypeTransMal = FrMalPop._en_TypeTransMal.DAR.ToString();
                _o_frmMalPop._a_e_enterKey += _o_frmMalPop__a_e_enterKey;
                _o_frmMalPop.ShowDialog();
            }
            else if (ss == "No")
            {
                _o_frmMalPop = new FrMalPop();
                _o_frmMalPop._a_P_TypeTrans = true;
                _o_frmMalPop._a_P_TypeCode = _a_P_TypeMal;
                _o_frmMalPop._a_P_DAR_PAR = true;
                _o_frmMalPop._a_P_Date = _a_P_Date;
                _o_frmMalPop._a_P_TypeTransMal = FrMalPop._en_TypeTransMal.ENT.ToString();
                _o_frmMalPop._a_e_enterKey += _o_frmMalPop__a_e_enterKey;
                _o_frmMalPop.ShowDialog();
            }
            else
            {
                _o_frmMalPop = new FrMalPop();
                _o_frmMalPop._a_P_TypeTrans = true;
                _o_frmMalPop._a_P_TypeCode = _a_P_TypeMal;
                _o_frmMalPop._a_P_DAR_PAR = false;
                _o_frmMalPop._a_P_Date = _a_P_Date;
                _o_frmMalPop._a_P_TypeTransMal = FrMalPop._en_TypeTransMal.PAR.ToString();
                _o_frmMalPop._a_e_enterKey += _o_frmMalPop__a_e_enterKey;
                _o_frmMalPop.ShowDialog();
            }
        }

        /// <summary>
        /// Callback from FrMalPop. When TypeTrans is true it inserts a new record with voucher -1
        /// and reloads with the last row selected. When false it updates record MalNo and reloads,
        /// keeping the position. Both sides get the same holder, account, card, bank and
        /// description values, and both phone fields are empty.
        /// </summary>
        private void _o_frmMalPop__a_e_enterKey(double MalNo, string KolNoBes, string KolOnvBes, string CardNo, string HesabNo, string Bank, string HesabOnv, double Jam, string KolNoBed, string KolOnvBed, string Sharh, string TypeTransMal, bool TypeTrans)
        {
            if (TypeTrans)
            {
                _f_INS(_a_P_Date, KolNoBed, KolOnvBed, HesabOnv, HesabNo, CardNo, Bank, Sharh, "", KolNoBes, KolOnvBes, HesabOnv, HesabNo, CardNo, Bank, Sharh, "", Jam, _a_P_TypeMal, TypeTransMal, -1, _a_P_id);
                _f_setData();
            }
            else
            {
                _f_UP(MalNo, _a_P_Date, KolNoBed, KolOnvBed, HesabOnv, HesabNo, CardNo, Bank, Sharh, "", KolNoBes, KolOnvBes, HesabOnv, HesabNo, CardNo, Bank, Sharh, "", Jam, _a_P_TypeMal, TypeTransMal, -1, _a_P_id);
                _f_setDataUp();
            }
        }

        /// <summary>
        /// Callback from FrMalPop2. On insert, each DataTable row supplies one party: column 1 is
        /// the code, column 2 the title and column 3 the amount. The other party, bank details and
        /// description are shared by all rows. Each row writes a record linked to ShoSanad, then
        /// its invoice and ledger rows. On edit nothing is written here and the grid is only
        /// reloaded.
        /// </summary>
        private void _o_frmMalPop__a_e_enterKey2(bool isInsert, DataTable myListData, int ShoSanad, string KolNoBes, string KolOnvBes, string CardNo, string HesabNo, string Bank, string HesabOnv, double Jam, string KolNoBed, string KolOnvBed, string Sharh, string TypeTransMal, bool TypeTrans)
        {
            bool _sharhFirstRow = true;
            if (isInsert)
            {
                for (int _a = 0; _a < myListData.Rows.Count; _a++)
                {
                    KolNoBed = myListData.Rows[_a][1].ToString();
                    KolOnvBed = myListData.Rows[_a][2].ToString();
                    try
                    {
                        // Separators are removed before parsing; an empty or non-numeric cell
                        // becomes 0 and the row is still saved.
                        Jam = Convert.ToDouble(new AriaFormat()._a_g_DeleteKama(myListData.Rows[_a][3].ToString()));
                    }
                    catch
                    {
                        Jam = 0;

                    }
                    _f_INS(_a_P_Date, KolNoBes, KolOnvBes, HesabOnv, HesabNo, CardNo, Bank, Sharh, "", KolNoBed, KolOnvBed, HesabOnv, HesabNo, CardNo, Bank, Sharh, "", Jam, _a_P_TypeMal, TypeTransMal, ShoSanad, _a_P_id);
                    // Only the first row passes true, so the voucher's earlier invoice and ledger
                    // rows are deleted once, before any new rows. With three rows the sequence is
                    // delete-then-write, write, write.
                    _f_MoeinFactor(ShoSanad, KolNoBed, KolOnvBed , KolNoBes, KolOnvBes , _a_P_TypeMal , CardNo, HesabNo, HesabOnv, Bank, Sharh, Jam, _a_P_Date, _sharhFirstRow, _a_P_id);
                    if(_sharhFirstRow)
                        _sharhFirstRow = false;
                }
                _f_setData();
            }
            else
            {
                _f_setDataUp();
            }
        }

        /// <summary>
        /// Opens the editor that matches the selected row's transaction code, prefilled from the
        /// row's cells. DAR, ENT and PAR use FrMalPop in edit mode with the record id. TIK uses
        /// FrMalPop2 with the voucher number looked up from the record id. Any other code,
        /// including "" for an empty grid, starts the insert menu instead.
        /// </summary>
        private void _o_btnEdit_Click(object sender, EventArgs e)
        {
            if (_a_P_CurrentTypeTransMal == "DAR")
            {
                _o_frmMalPop = new FrMalPop();
                _o_frmMalPop._a_P_TypeTrans = false;
                _o_frmMalPop._a_P_TypeCode = _a_P_TypeMal;
                _o_frmMalPop._a_P_DAR_PAR = true;
                _o_frmMalPop._a_P_TypeTransMal = FrMalPop._en_TypeTransMal.DAR.ToString();
                _o_frmMalPop._a_P_Date = _a_P_Date;
                // The record id from column 0; -1 when no row is selected.
                _o_frmMalPop._a_P_MalNo = _a_P_CurrentID;
                _o_frmMalPop._a_P_KolNoBes = _a_P_CurrentKolNoBes;
                _o_frmMalPop._a_P_KolOnvBes = _a_P_CurrentKolOnvBes;
                _o_frmMalPop._a_P_CardNo = _a_P_CurrentCardNoBes;
                _o_frmMalPop._a_P_HesabNo = _a_P_CurrentHesabNoBes;
                _o_frmMalPop._a_P_Bank = _a_P_CurrentBankBes;
                _o_frmMalPop._a_P_HesabOnv = _a_P_CurrentHesabOnvBes;
                _o_frmMalPop._a_P_Meghdar = _a_P_CurrentJamBes;
                _o_frmMalPop._a_P_KolNoBed = _a_P_CurrentKolNoBed;
                _o_frmMalPop._a_P_KolOnvBed = _a_P_CurrentKolOnvBed;
                // FrMalPop is given the Bed-side description, whereas the TIK branch below gives
                // FrMalPop2 the Bes-side one.
                _o_frmMalPop._a_P_Sharh = _a_P_CurrentSharhBed;
                _o_frmMalPop._a_e_enterKey += _o_frmMalPop__a_e_enterKey;
                _o_frmMalPop.ShowDialog();
            
            }
            else if (_a_P_CurrentTypeTransMal == "ENT")
            {
                _o_frmMalPop = new FrMalPop();
                _o_frmMalPop._a_P_TypeTrans = false;
                _o_frmMalPop._a_P_TypeCode = _a_P_TypeMal;
                _o_frmMalPop._a_P_DAR_PAR = true;
                _o_frmMalPop._a_P_TypeTransMal = FrMalPop._en_TypeTransMal.ENT.ToString();
                _o_frmMalPop._a_P_Date = _a_P_Date;
                _o_frmMalPop._a_P_MalNo = _a_P_CurrentID;
                _o_frmMalPop._a_P_KolNoBes = _a_P_CurrentKolNoBes;
                _o_frmMalPop._a_P_KolOnvBes = _a_P_CurrentKolOnvBes;
                _o_frmMalPop._a_P_CardNo = _a_P_CurrentCardNoBes;
                _o_frmMalPop._a_P_HesabNo = _a_P_CurrentHesabNoBes;
                _o_frmMalPop._a_P_Bank = _a_P_CurrentBankBes;
                _o_frmMalPop._a_P_HesabOnv = _a_P_CurrentHesabOnvBes;
                _o_frmMalPop._a_P_Meghdar = _a_P_CurrentJamBes;
                _o_frmMalPop._a_P_KolNoBed = _a_P_CurrentKolNoBed;
                _o_frmMalPop._a_P_KolOnvBed = _a_P_CurrentKolOnvBed;
                _o_frmMalPop._a_P_Sharh = _a_P_CurrentSharhBed;
                _o_frmMalPop._a_e_enterKey += _o_frmMalPop__a_e_enterKey;
                _o_frmMalPop.ShowDialog();
            }
            else if (_a_P_CurrentTypeTransMal == "PAR")
            {
                _o_frmMalPop = new FrMalPop();
                _o_frmMalPop._a_P_TypeTrans = false;
                _o_frmMalPop._a_P_TypeCode = _a_P_TypeMal;
                _o_frmMalPop._a_P_DAR_PAR = false;
                _o_frmMalPop._a_P_TypeTransMal = FrMalPop._en_TypeTransMal.PAR.ToString();
                _o_frmMalPop._a_P_Date = _a_P_Date;
                _o_frmMalPop._a_P_MalNo = _a_P_CurrentID;
                _o_frmMalPop._a_P_KolNoBes = _a_P_CurrentKolNoBes;
                _o_frmMalPop._a_P_KolOnvBes = _a_P_CurrentKolOnvBes;
                _o_frmMalPop._a_P_CardNo = _a_P_CurrentCardNoBes;
                _o_frmMalPop._a_P_HesabNo = _a_P_CurrentHesabNoBes;
                _o_frmMalPop._a_P_Bank = _a_P_CurrentBankBes;
                _o_frmMalPop._a_P_HesabOnv = _a_P_CurrentHesabOnvBes;
                _o_frmMalPop._a_P_Meghdar = _a_P_CurrentJamBes;
                _o_frmMalPop._a_P_KolNoBed = _a_P_CurrentKolNoBed;
                _o_frmMalPop._a_P_KolOnvBed = _a_P_CurrentKolOnvBed;
                _o_frmMalPop._a_P_Sharh = _a_P_CurrentSharhBed;
                _o_frmMalPop._a_e_enterKey += _o_frmMalPop__a_e_enterKey;
                _o_frmMalPop.ShowDialog();
            }
            else if (_a_P_CurrentTypeTransMal == "TIK")
            {
                _o_frmMalPop2 = new FrMalPop2();
                _o_frmMalPop2._a_P_TypeTrans = false;
                _o_frmMalPop2._a_P_TypeCode = _a_P_TypeMal;
                _o_frmMalPop2._a_P_DAR_PAR = true;
                _o_frmMalPop2._a_P_Date = _a_P_Date;
                _o_frmMalPop2._a_P_KolNoBes = _a_P_CurrentKolNoBes;
                _o_frmMalPop2._a_P_KolOnvBes = _a_P_CurrentKolOnvBes;
                _o_frmMalPop2._a_P_CardNo = _a_P_CurrentCardNoBes;
                _o_frmMalPop2._a_P_HesabNo = _a_P_CurrentHesabNoBes;
                _o_frmMalPop2._a_P_HesabOnv = _a_P_CurrentHesabOnvBes;
                _o_frmMalPop2._a_P_Bank = _a_P_CurrentBankBes;
                // The remaining quantity starts at 0 and _a_P_isEditSanad is true; when this
                // dialog reports back in edit mode, _o_frmMalPop__a_e_enterKey2 only reloads the
                // grid.
                _o_frmMalPop2._a_P_MeghdarMande = 0;
                _o_frmMalPop2._a_P_Sharh = _a_P_CurrentSharhBes;
                _o_frmMalPop2._a_P_ShoSanad = new _a_C_Malgardani_db()._a_G_getSanadMalgardani(_a_P_CurrentID);
                _o_frmMalPop2._a_P_isEditSanad = true;
                _o_frmMalPop2._a_e_enterKey += _o_frmMalPop__a_e_enterKey2;
                _o_frmMalPop2.ShowDialog();
            }
            else
            {
                _o_btnIns_Click(null, null);
            }
        }

        /// <summary>
        /// Renames the headers of amount columns 9 and 18 to match the chosen type code; an
        /// unrecognised code leaves the current headers as they are.
        /// </summary>
        private void _o_cmbTypeMal_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (_a_P_TypeMal == "10")
            {
                _o_grid.Columns[9].HeaderText = "مبلغ دریافتی";
                _o_grid.Columns[18].HeaderText = "مبلغ واریزی";
            }
            else if(_a_P_TypeMal == "118")
            {
                _o_grid.Columns[9].HeaderText = "وزن دریافتی";
                _o_grid.Columns[18].HeaderText = "وزن حواله";
            }
            else if(_a_P_TypeMal == "150")
            {
                _o_grid.Columns[9].HeaderText = "تعداد دریافتی";
                _o_grid.Columns[18].HeaderText = "تعداد حواله";
            }
            else if (_a_P_TypeMal == "1200")
            {
                _o_grid.Columns[9].HeaderText = "مقدار دریافتی";
                _o_grid.Columns[18].HeaderText = "مقدار حواله";
            }
        }

        /// <summary>
        /// Deletes the selected record after confirmation, or at once when triggered by the grid's
        /// DEL event. The voucher number is looked up from the record id before _f_DEL runs,
        /// because _f_DEL removes the invoice and ledger rows by that number before the record
        /// itself. The grid then reloads with the selection one row up.
        /// </summary>
        private void _o_btnDel_Click(object sender, EventArgs e)
        {
            if (!_isDeletePressKey)
            {
                if (new MsgBox().ShowMessage(Handle.ToInt32(), "حذف شود؟", "", "بلی", "خیر", "", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign) == DialogResult.Yes)
                {
                    _f_DEL(_a_P_CurrentID, _a_P_Date, _a_P_CurrentKolNoBed, _a_P_CurrentKolOnvBed, _a_P_CurrentHesabOnvBed, _a_P_CurrentHesabNoBed, _a_P_CurrentCardNoBed, _a_P_CurrentBankBed, _a_P_CurrentSharhBed, _a_P_CurrentTelBed, _a_P_CurrentKolNoBes, _a_P_CurrentKolOnvBes, _a_P_CurrentHesabOnvBes, _a_P_CurrentHesabNoBes, _a_P_CurrentCardNoBes, _a_P_CurrentBankBes, _a_P_CurrentSharhBes, _a_P_CurrentTelBes, _a_P_CurrentJamBes, _a_P_TypeMal, _a_P_CurrentTypeTransMal, new _a_C_Malgardani_db()._a_G_getSanadMalgardani(_a_P_CurrentID), _a_P_id);
                    _f_setDataDelete();
                }
            }
            else 
            {
                _f_DEL(_a_P_CurrentID, _a_P_Date, _a_P_CurrentKolNoBed, _a_P_CurrentKolOnvBed, _a_P_CurrentHesabOnvBed, _a_P_CurrentHesabNoBed, _a_P_CurrentCardNoBed, _a_P_CurrentBankBed, _a_P_CurrentSharhBed, _a_P_CurrentTelBed, _a_P_CurrentKolNoBes, _a_P_CurrentKolOnvBes, _a_P_CurrentHesabOnvBes, _a_P_CurrentHesabNoBes, _a_P_CurrentCardNoBes, _a_P_CurrentBankBes, _a_P_CurrentSharhBes, _a_P_CurrentTelBes, _a_P_CurrentJamBes, _a_P_TypeMal, _a_P_CurrentTypeTransMal, new _a_C_Malgardani_db()._a_G_getSanadMalgardani(_a_P_CurrentID), _a_P_id);
                _f_setDataDelete();
            }
            _isDeletePressKey = false;
        }

        private void _a_C_Cmb1_SelectedIndexChanged(object sender, EventArgs e)
        {

        }

        private void _o_cmbTypeReport_SelectedIndexChanged(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Updates the balance labels for the row just entered. Outside network mode it reads the
        /// chosen account's two balances and then a per-transaction lookup. Elements 1 and 2 of
        /// that lookup go to _a_P_JamVariz and _a_P_MandeTaahood. Any exception sets all four
        /// values to 0, and in network mode every label shows "---".
        /// </summary>
        private void _o_grid_RowEnter(object sender, DataGridViewCellEventArgs e)
        {
            // Pre-sized to three elements so that indexes 1 and 2 exist whichever branch assigns
            // it.
            double[] _retMande = new double[3];
            if (!FrParameters._isNet)
            {
                string KolNo = "";

                // Columns below 10 belong to the Bed side, so the account whose balances are shown
                // follows the side of the column the user entered.
                if (e.ColumnIndex < 10)
                    KolNo = _a_P_CurrentKolNoBed;
                else
                    KolNo = _a_P_CurrentKolNoBes;

                try
                {
                    _a_P_MandeGnsKol = new _a_C_OnvJoz_db()._a_G_GetMandeJoz(KolNo);
                    _a_P_MandeRialKol = new _a_C_OnvJoz_db()._a_G_GetMandeJozRial(KolNo);
                    // Which lookup runs, and with which side's details, depends on the transaction
                    // code; for ENT it follows the entered column's side as above.
                    if (_a_P_CurrentTypeTransMal == "DAR")
                        _retMande = new _a_C_Malgardani_db()._a_G_GetMandeHesabBes(_a_P_CurrentKolNoBes, _a_P_CurrentCardNoBes, _a_P_CurrentHesabNoBes, _a_P_CurrentBankBes, _a_P_TypeMal, _a_P_Date);
                    else if (_a_P_CurrentTypeTransMal == "ENT")
                    {
                        if (e.ColumnIndex < 10)
                            _retMande = new _a_C_Malgardani_db()._a_G_GetMandeHesabBed(_a_P_CurrentKolNoBed, _a_P_CurrentCardNoBed, _a_P_CurrentHesabNoBed, _a_P_CurrentBankBed, _a_P_TypeMal, _a_P_Date);
                        else
                            _retMande = new _a_C_Malgardani_db()._a_G_GetMandeHesabBes(_a_P_CurrentKolNoBes, _a_P_CurrentCardNoBes, _a_P_CurrentHesabNoBes, _a_P_CurrentBankBes, _a_P_TypeMal, _a_P_Date);
                    }
                    else if (_a_P_CurrentTypeTransMal == "PAR")
                    {
                        _retMande = new _a_C_Malgardani_db()._a_G_GetMandeHesabBed(_a_P_CurrentKolNoBes, _a_P_CurrentCardNoBes, _a_P_CurrentHesabNoBes, _a_P_CurrentBankBes, _a_P_TypeMal, _a_P_Date);
                    }
                    else
                    {
                        _retMande = new _a_C_Malgardani_db()._a_G_GetMandeHesabBed(_a_P_CurrentKolNoBed, _a_P_CurrentCardNoBed, _a_P_CurrentHesabNoBed, _a_P_CurrentBankBed, _a_P_TypeMal, _a_P_Date);
                    }
                    _a_P_JamVariz = _retMande[1];
                    _a_P_MandeTaahood = _retMande[2];

                }
                catch
                {
                    _a_P_MandeGnsKol = 0;
                    _a_P_MandeRialKol = 0;
                    _a_P_JamVariz = 0;
                    _a_P_MandeTaahood = 0;
                }
            }
            else
            {
                _o_lblMandeTaahoodRooz.Text = "---";
                _o_lblMandeGnsKol.Text = "---";
                _o_lblMandeGnsKolTashkhis.Text = "---";
                _o_lblJamVarizRooz.Text = "---";
                _o_lblMandeNagKol.Text = "---";
                _o_lblMandeNagKolTashkhis.Text = "---";
            }
        }

        private void _o_lblJamVarizRooz_Click(object sender, EventArgs e)
        {

        }


        #endregion

        #region Windows Form Designer generated code

        /// <summary>
        /// Designer container; Dispose releases it with the form when it is not null.
        /// </summary>
        private IContainer components = null;

        private _a_C_EGrid _o_grid;
        private _a_C_Btn _o_BtnSabt;
        private _a_C_Btn _o_btnDisplay;
        private _a_C_Lbl _o_lblMandeTaahoodRooz;
        private _a_C_Lbl _o_lblMandeTaahoodRoozLbl;
        private _a_C_Lbl _o_lblSumJamBalance;
        private _a_C_Cmb _o_cmbTypeMal;
        private _a_C_TxT _o_TxTDate;
        private _a_C_Lbl _o_lblDate;
        private DataGridViewTextBoxColumn havale_code_kala_KH;
        private _a_C_Lbl _o_lblTitleBed;
        private _a_C_Lbl _o_lblTitleBes;
        private _a_C_Lbl _o_lblJamVarizRoozLbl;
        private _a_C_Lbl _o_lblJamVarizRooz;
        private _a_C_Btn _o_btnIns;
        private _a_C_Btn _o_btnEdit;
        private _a_C_Btn _o_btnDel;
        private _a_C_Lbl _o_lblMandeNagKolTitle;
        private _a_C_Lbl _o_lblMandeNagKol;
        private _a_C_Lbl _o_lblMandeNagKolTashkhis;
        private _a_C_Lbl _o_lblMandeGnsKolTitle;
        private _a_C_Lbl _o_lblMandeGnsKol;
        private _a_C_Lbl _o_lblMandeGnsKolTashkhis;
        private _a_C_Lbl _o_lblSumJamBes;
        private _a_C_Lbl _o_lblSumJamBed;
        private _a_C_Cmb _o_cmbTypeReport;
        /// <summary>
        /// These column fields are added to the grid in this order, giving the indexes 0 to 19 that
        /// the _a_P_Current* getters, _f_setColor, _f_setSumBedBes and the header renaming rely on;
        /// changing their order in the designer shifts every one of those indexes.
        /// </summary>
        private DataGridViewTextBoxColumn mal_no;
        private DataGridViewTextBoxColumn mal_kol_no_bed;
        private DataGridViewTextBoxColumn mal_kol_onv_bed;
        private DataGridViewTextBoxColumn mal_hesab_onv_bed;
        private DataGridViewTextBoxColumn mal_hesab_no_bed;
        private DataGridViewTextBoxColumn mal_card_no_bed;
        private DataGridViewTextBoxColumn mal_bank_bed;
        private DataGridViewTextBoxColumn mal_sharh_bed;
        private DataGridViewTextBoxColumn mal_tel_bed;
        private DataGridViewTextBoxColumn mal_bed_bed;
        private DataGridViewTextBoxColumn mal_kol_no_bes;
        private DataGridViewTextBoxColumn mal_kol_onv_bes;
        private DataGridViewTextBoxColumn mal_hesab_onv_bes;
        private DataGridViewTextBoxColumn mal_hesab_no_bes;
        private DataGridViewTextBoxColumn mal_card_no_bes;
        private DataGridViewTextBoxColumn mal_bank_bes;
        private DataGridViewTextBoxColumn mal_sharh_bes;
        private DataGridViewTextBoxColumn mal_tel_bes;
        private DataGridViewTextBoxColumn mal_bes_bes;
        private DataGridViewTextBoxColumn mal_type_trans;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the controls and the 20 grid columns, and wires the grid's key, row-enter and
        /// transaction events, the button clicks, the combo changes and form closing. The report
        /// combo's seven items give indexes 0 to 6, and the type combo's four items give 0 to 3,
        /// matching the switches in _f_setData and _a_P_TypeMal. The grid table name set here is
        /// replaced in the constructor.
        /// </summary>
        private void InitializeComponent()
        {
            DataGridViewCellStyle dataGridViewCellStyle1 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle2 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle3 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle4 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle5 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle6 = new DataGridViewCellStyle();
            this._o_cmbTypeReport = new _a_C_Cmb();
            this._o_lblSumJamBed = new _a_C_Lbl();
            this._o_lblSumJamBes = new _a_C_Lbl();
            this._o_lblMandeNagKolTitle = new _a_C_Lbl();
            this._o_lblMandeNagKol = new _a_C_Lbl();
            this._o_lblMandeNagKolTashkhis = new _a_C_Lbl();
            this._o_lblMandeGnsKolTitle = new _a_C_Lbl();
            this._o_lblMandeGnsKol = new _a_C_Lbl();
            this._o_lblMandeGnsKolTashkhis = new _a_C_Lbl();
            this._o_btnDel = new _a_C_Btn();
            this._o_btnEdit = new _a_C_Btn();
            this._o_btnIns = new _a_C_Btn();
            this._o_lblJamVarizRoozLbl = new _a_C_Lbl();
            this._o_lblJamVarizRooz = new _a_C_Lbl();
            this._o_lblTitleBes = new _a_C_Lbl();
            this._o_lblTitleBed = new _a_C_Lbl();
            this._o_cmbTypeMal = new _a_C_Cmb();
            this._o_lblSumJamBalance = new _a_C_Lbl();
            this._o_lblMandeTaahoodRoozLbl = new _a_C_Lbl();
            this._o_lblMandeTaahoodRooz = new _a_C_Lbl();
            this._o_btnDisplay = new _a_C_Btn();
            this._o_TxTDate = new _a_C_TxT();
            this._o_BtnSabt = new _a_C_Btn();
            this._o_grid = new _a_C_EGrid();
            this.mal_no = new DataGridViewTextBoxColumn();
            this.mal_kol_no_bed = new DataGridViewTextBoxColumn();
            this.mal_kol_onv_bed = new DataGridViewTextBoxColumn();
            this.mal_hesab_onv_bed = new DataGridViewTextBoxColumn();
            this.mal_hesab_no_bed = new DataGridViewTextBoxColumn();
            this.mal_card_no_bed = new DataGridViewTextBoxColumn();
            this.mal_bank_bed = new DataGridViewTextBoxColumn();
            this.mal_sharh_bed = new DataGridViewTextBoxColumn();
            this.mal_tel_bed = new DataGridViewTextBoxColumn();
            this.mal_bed_bed = new DataGridViewTextBoxColumn();
            this.mal_kol_no_bes = new DataGridViewTextBoxColumn();
            this.mal_kol_onv_bes = new DataGridViewTextBoxColumn();
            this.mal_hesab_onv_bes = new DataGridViewTextBoxColumn();
            this.mal_hesab_no_bes = new DataGridViewTextBoxColumn();
            this.mal_card_no_bes = new DataGridViewTextBoxColumn();
            this.mal_bank_bes = new DataGridViewTextBoxColumn();
            this.mal_sharh_bes = new DataGridViewTextBoxColumn();
            this.mal_tel_bes = new DataGridViewTextBoxColumn();
            this.mal_bes_bes = new DataGridViewTextBoxColumn();
            this.mal_type_trans = new DataGridViewTextBoxColumn();
            this._o_lblDate = new _a_C_Lbl();
            ((ISupportInitialize)(this._o_grid)).BeginInit();
            this.SuspendLayout();
            // 
            // _o_cmbTypeReport
            // 
            this._o_cmbTypeReport._a_P_isEnterNextTab = true;
            this._o_cmbTypeReport.DropDownStyle = ComboBoxStyle.DropDownList;
            this._o_cmbTypeReport.Font = new Font("B Koodak", 15.75F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(178)));
            this._o_cmbTypeReport.FormattingEnabled = true;
            this._o_cmbTypeReport.Items.AddRange(new object[] {
            "همه",
            "تعریف حساب",
            "انتقال حساب",
            "واریز حساب",
            "تسویه نشده",
            "تسویه شده",
            "تایید شده"});
            this._o_cmbTypeReport.Location = new Point(928, 15);
            this._o_cmbTypeReport.Margin = new Padding(4, 5, 4, 5);
            this._o_cmbTypeReport.Name = "_o_cmbTypeReport";
            this._o_cmbTypeReport.RightToLeft = RightToLeft.Yes;
            this._o_cmbTypeReport.Size = new Size(361, 63);
            this._o_cmbTypeReport.TabIndex = 1;
            this._o_cmbTypeReport.SelectedIndexChanged += new EventHandler(this._o_cmbTypeReport_SelectedIndexChanged);
            // 
            // _o_lblSumJamBed
            // 
            this._o_lblSumJamBed.BackColor = Color.FromArgb(170, 230, 230);
            this._o_lblSumJamBed.Font = new Font("B Koodak", 15.75F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(178)));
            this._o_lblSumJamBed.Location = new Point(751, 932);
            this._o_lblSumJamBed.Margin = new Padding(4, 0, 4, 0);
            this._o_lblSumJamBed.Name = "_o_lblSumJamBed";
            this._o_lblSumJamBed.RightToLeft = RightToLeft.Yes;
            this._o_lblSumJamBed.Size = new Size(548, 57);
            this._o_lblSumJamBed.TabIndex = 110;
            // 
            // _o_lblSumJamBes
            // 
            this._o_lblSumJamBes.BackColor = Color.FromArgb(255, 192, 192);
            this._o_lblSumJamBes.Font = new Font("B Koodak", 15.75F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(178)));
            this._o_lblSumJamBes.Location = new Point(6, 932);
            this._o_lblSumJamBes.Margin = new Padding(4, 0, 4, 0);
            this._o_lblSumJamBes.Name = "_o_lblSumJamBes";
            this._o_lblSumJamBes.RightToLeft = RightToLeft.Yes;
            this._o_lblSumJamBes.Size = new Size(470, 57);
            this._o_lblSumJamBes.TabIndex = 109;
            // 
            // _o_lblMandeNagKolTitle
            // 
            this._o_lblMandeNagKolTitle.BackColor = Color.FromArgb(170, 230, 230);
            this._o_lblMandeNagKolTitle.Font = new Font("B Koodak", 15.75F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(178)));
            this._o_lblMandeNagKolTitle.Location = new Point(1125, 1059);
            this._o_lblMandeNagKolTitle.Margin = new Padding(4, 0, 4, 0);
            this._o_lblMandeNagKolTitle.Name = "_o_lblMandeNagKolTitle";
            this._o_lblMandeNagKolTitle.RightToLeft = RightToLeft.Yes;
            this._o_lblMandeNagKolTitle.Size = new Size(178, 57);
            this._o_lblMandeNagKolTitle.TabIndex = 106;
            this._o_lblMandeNagKolTitle.Text = "مانده ريال :";
            // 
            // _o_lblMandeNagKol
            // 
            this._o_lblMandeNagKol.BackColor = Color.FromArgb(170, 230, 230);
            this._o_lblMandeNagKol.Font = new Font("B Koodak", 15.75F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(178)));
            this._o_lblMandeNagKol.Location = new Point(857, 1059);
            this._o_lblMandeNagKol.Margin = new Padding(4, 0, 4, 0);
            this._o_lblMandeNagKol.Name = "_o_lblMandeNagKol";
            this._o_lblMandeNagKol.RightToLeft = RightToLeft.Yes;
            this._o_lblMandeNagKol.Size = new Size(260, 57);
            this._o_lblMandeNagKol.TabIndex = 105;
            // 
            // _o_lblMandeNagKolTashkhis
            // 
            this._o_lblMandeNagKolTashkhis.BackColor = Color.FromArgb(170, 230, 230);
            this._o_lblMandeNagKolTashkhis.Font = new Font("B Koodak", 15.75F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(178)));
            this._o_lblMandeNagKolTashkhis.Location = new Point(751, 1057);
            this._o_lblMandeNagKolTashkhis.Margin = new Padding(4, 0, 4, 0);
            this._o_lblMandeNagKolTashkhis.Name = "_o_lblMandeNagKolTashkhis";
            this._o_lblMandeNagKolTashkhis.RightToLeft = RightToLeft.Yes;
            this._o_lblMandeNagKolTashkhis.Size = new Size(99, 57);
            this._o_lblMandeNagKolTashkhis.TabIndex = 104;
            this._o_lblMandeNagKolTashkhis.Text = "---";
            // 
            // _o_lblMandeGnsKolTitle
            // 
            this._o_lblMandeGnsKolTitle.BackColor = Color.FromArgb(170, 230, 230);
            this._o_lblMandeGnsKolTitle.Font = new Font("B Koodak", 15.75F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(178)));
            this._o_lblMandeGnsKolTitle.Location = new Point(1127, 997);
            this._o_lblMandeGnsKolTitle.Margin = new Padding(4, 0, 4, 0);
            this._o_lblMandeGnsKolTitle.Name = "_o_lblMandeGnsKolTitle";
            this._o_lblMandeGnsKolTitle.RightToLeft = RightToLeft.Yes;
            this._o_lblMandeGnsKolTitle.Size = new Size(177, 57);
            this._o_lblMandeGnsKolTitle.TabIndex = 103;
            this._o_lblMandeGnsKolTitle.Text = "مانده طلا :";
            // 
            // _o_lblMandeGnsKol
            // 
            this._o_lblMandeGnsKol.BackColor = Color.FromArgb(170, 230, 230);
            this._o_lblMandeGnsKol.Font = new Font("B Koodak", 15.75F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(178)));
            this._o_lblMandeGnsKol.Location = new Point(859, 997);
            this._o_lblMandeGnsKol.Margin = new Padding(4, 0, 4, 0);
            this._o_lblMandeGnsKol.Name = "_o_lblMandeGnsKol";
            this._o_lblMandeGnsKol.RightToLeft = RightToLeft.Yes;
            this._o_lblMandeGnsKol.Size = new Size(260, 57);
            this._o_lblMandeGnsKol.TabIndex = 102;
            // 
            // _o_lblMandeGnsKolTashkhis
            // 
            this._o_lblMandeGnsKolTashkhis.BackColor = Color.FromArgb(170, 230, 230);
            this._o_lblMandeGnsKolTashkhis.Font = new Font("B Koodak", 15.75F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(178)));
            this._o_lblMandeGnsKolTashkhis.Location = new Point(751, 996);
            this._o_lblMandeGnsKolTashkhis.Margin = new Padding(4, 0, 4, 0);
            this._o_lblMandeGnsKolTashkhis.Name = "_o_lblMandeGnsKolTashkhis";
            this._o_lblMandeGnsKolTashkhis.RightToLeft = RightToLeft.Yes;
            this._o_lblMandeGnsKolTashkhis.Size = new Size(99, 57);
            this._o_lblMandeGnsKolTashkhis.TabIndex = 101;
            this._o_lblMandeGnsKolTashkhis.Text = "---";
            // 
            // _o_btnDel
            // 
            this._o_btnDel._a_P_isNextTab = true;
            this._o_btnDel.BackColor = Color.White;
            this._o_btnDel.BackgroundImage = Telbelio.Properties.Resources.remove_icon90;
            this._o_btnDel.BackgroundImageLayout = ImageLayout.Stretch;
            this._o_btnDel.Font = new Font("B Koodak", 15.75F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(178)));
            this._o_btnDel.Location = new Point(1683, 1005);
            this._o_btnDel.Margin = new Padding(4, 5, 4, 5);
            this._o_btnDel.Name = "_o_btnDel";
            this._o_btnDel.Size = new Size(98, 100);
            this._o_btnDel.TabIndex = 90;
            this._o_btnDel.UseVisualStyleBackColor = false;
            this._o_btnDel.Click += new EventHandler(this._o_btnDel_Click);
            // 
            // _o_btnEdit
            // 
            this._o_btnEdit._a_P_isNextTab = true;
            this._o_btnEdit.BackColor = Color.White;
            this._o_btnEdit.BackgroundImage = Telbelio.Properties.Resources.edit_factor_icon;
            this._o_btnEdit.BackgroundImageLayout = ImageLayout.Stretch;
            this._o_btnEdit.Font = new Font("B Koodak", 15.75F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(178)));
            this._o_btnEdit.Location = new Point(1800, 1005);
            this._o_btnEdit.Margin = new Padding(4, 5, 4, 5);
            this._o_btnEdit.Name = "_o_btnEdit";
            this._o_btnEdit.Size = new Size(98, 100);
            this._o_btnEdit.TabIndex = 80;
            this._o_btnEdit.UseVisualStyleBackColor = false;
            this._o_btnEdit.Click += new EventHandler(this._o_btnEdit_Click);
            // 
            // _o_btnIns
            // 
            this._o_btnIns._a_P_isNextTab = true;
            this._o_btnIns.BackColor = Color.White;
            this._o_btnIns.BackgroundImage = Telbelio.Properties.Resources.add_factor_icon;
            this._o_btnIns.BackgroundImageLayout = ImageLayout.Stretch;
            this._o_btnIns.Font = new Font("B Koodak", 15.75F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(178)));
            this._o_btnIns.Location = new Point(1914, 1005);
            this._o_btnIns.Margin = new Padding(4, 5, 4, 5);
            this._o_btnIns.Name = "_o_btnIns";
            this._o_btnIns.Size = new Size(98, 100);
            this._o_btnIns.TabIndex = 70;
            this._o_btnIns.UseVisualStyleBackColor = false;
            this._o_btnIns.Click += new EventHandler(this._o_btnIns_Click);
            // 
            // _o_lblJamVarizRoozLbl
            // 
            this._o_lblJamVarizRoozLbl.BackColor = Color.FromArgb(170, 230, 230);
            this._o_lblJamVarizRoozLbl.Font = new Font("B Koodak", 15.75F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(178)));
            this._o_lblJamVarizRoozLbl.Location = new Point(274, 1059);
            this._o_lblJamVarizRoozLbl.Margin = new Padding(4, 0, 4, 0);
            this._o_lblJamVarizRoozLbl.Name = "_o_lblJamVarizRoozLbl";
            this._o_lblJamVarizRoozLbl.RightToLeft = RightToLeft.Yes;
            this._o_lblJamVarizRoozLbl.Size = new Size(201, 57);
            this._o_lblJamVarizRoozLbl.TabIndex = 74;
            this._o_lblJamVarizRoozLbl.Text = "جمع  واریز:";
            this._o_lblJamVarizRoozLbl.TextAlign = ContentAlignment.TopRight;
            this._o_lblJamVarizRoozLbl.Click += new EventHandler(this._o_lblJamVarizRooz_Click);
            // 
            // _o_lblJamVarizRooz
            // 
            this._o_lblJamVarizRooz.BackColor = Color.FromArgb(170, 230, 230);
            this._o_lblJamVarizRooz.Font = new Font("B Koodak", 15.75F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(178)));
            this._o_lblJamVarizRooz.Location = new Point(6, 1059);
            this._o_lblJamVarizRooz.Margin = new Padding(4, 0, 4, 0);
            this._o_lblJamVarizRooz.Name = "_o_lblJamVarizRooz";
            this._o_lblJamVarizRooz.RightToLeft = RightToLeft.Yes;
            this._o_lblJamVarizRooz.Size = new Size(261, 57);
            this._o_lblJamVarizRooz.TabIndex = 73;
            // 
            // _o_lblTitleBes
            // 
            this._o_lblTitleBes.BackColor = Color.FromArgb(255, 192, 192);
            this._o_lblTitleBes.Font = new Font("B Koodak", 15.75F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(178)));
            this._o_lblTitleBes.Location = new Point(3, 97);
            this._o_lblTitleBes.Margin = new Padding(4, 0, 4, 0);
            this._o_lblTitleBes.Name = "_o_lblTitleBes";
            this._o_lblTitleBes.RightToLeft = RightToLeft.Yes;
            this._o_lblTitleBes.Size = new Size(1008, 68);
            this._o_lblTitleBes.TabIndex = 68;
            this._o_lblTitleBes.Text = "بستانکار";
            this._o_lblTitleBes.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // _o_lblTitleBed
            // 
            this._o_lblTitleBed.BackColor = Color.FromArgb(170, 230, 230);
            this._o_lblTitleBed.Font = new Font("B Koodak", 15.75F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(178)));
            this._o_lblTitleBed.Location = new Point(1016, 97);
            this._o_lblTitleBed.Margin = new Padding(4, 0, 4, 0);
            this._o_lblTitleBed.Name = "_o_lblTitleBed";
            this._o_lblTitleBed.RightToLeft = RightToLeft.Yes;
            this._o_lblTitleBed.Size = new Size(994, 68);
            this._o_lblTitleBed.TabIndex = 67;
            this._o_lblTitleBed.Text = "بدهکار";
            this._o_lblTitleBed.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // _o_cmbTypeMal
            // 
            this._o_cmbTypeMal._a_P_isEnterNextTab = true;
            this._o_cmbTypeMal.DropDownStyle = ComboBoxStyle.DropDownList;
            this._o_cmbTypeMal.Font = new Font("B Koodak", 15.75F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(178)));
            this._o_cmbTypeMal.FormattingEnabled = true;
            this._o_cmbTypeMal.Items.AddRange(new object[] {
            "ریال",
            "طلا",
            "سکه",
            "دلار"});
            this._o_cmbTypeMal.Location = new Point(1648, 15);
            this._o_cmbTypeMal.Margin = new Padding(4, 5, 4, 5);
            this._o_cmbTypeMal.Name = "_o_cmbTypeMal";
            this._o_cmbTypeMal.RightToLeft = RightToLeft.Yes;
            this._o_cmbTypeMal.Size = new Size(361, 63);
            this._o_cmbTypeMal.TabIndex = 0;
            this._o_cmbTypeMal.SelectedIndexChanged += new EventHandler(this._o_cmbTypeMal_SelectedIndexChanged);
            // 
            // _o_lblSumJamBalance
            // 
            this._o_lblSumJamBalance.BackColor = Color.FromArgb(255, 255, 192);
            this._o_lblSumJamBalance.Font = new Font("B Koodak", 15.75F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(178)));
            this._o_lblSumJamBalance.Location = new Point(1564, 932);
            this._o_lblSumJamBalance.Margin = new Padding(4, 0, 4, 0);
            this._o_lblSumJamBalance.Name = "_o_lblSumJamBalance";
            this._o_lblSumJamBalance.RightToLeft = RightToLeft.Yes;
            this._o_lblSumJamBalance.Size = new Size(444, 57);
            this._o_lblSumJamBalance.TabIndex = 51;
            // 
            // _o_lblMandeTaahoodRoozLbl
            // 
            this._o_lblMandeTaahoodRoozLbl.BackColor = Color.FromArgb(170, 230, 230);
            this._o_lblMandeTaahoodRoozLbl.Font = new Font("B Koodak", 15.75F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(178)));
            this._o_lblMandeTaahoodRoozLbl.Location = new Point(274, 996);
            this._o_lblMandeTaahoodRoozLbl.Margin = new Padding(4, 0, 4, 0);
            this._o_lblMandeTaahoodRoozLbl.Name = "_o_lblMandeTaahoodRoozLbl";
            this._o_lblMandeTaahoodRoozLbl.RightToLeft = RightToLeft.Yes;
            this._o_lblMandeTaahoodRoozLbl.Size = new Size(202, 57);
            this._o_lblMandeTaahoodRoozLbl.TabIndex = 44;
            this._o_lblMandeTaahoodRoozLbl.Text = "مانده تعهد روز :";
            this._o_lblMandeTaahoodRoozLbl.TextAlign = ContentAlignment.TopRight;
            // 
            // _o_lblMandeTaahoodRooz
            // 
            this._o_lblMandeTaahoodRooz.BackColor = Color.FromArgb(170, 230, 230);
            this._o_lblMandeTaahoodRooz.Font = new Font("B Koodak", 15.75F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(178)));
            this._o_lblMandeTaahoodRooz.Location = new Point(6, 996);
            this._o_lblMandeTaahoodRooz.Margin = new Padding(4, 0, 4, 0);
            this._o_lblMandeTaahoodRooz.Name = "_o_lblMandeTaahoodRooz";
            this._o_lblMandeTaahoodRooz.RightToLeft = RightToLeft.Yes;
            this._o_lblMandeTaahoodRooz.Size = new Size(260, 57);
            this._o_lblMandeTaahoodRooz.TabIndex = 43;
            // 
            // _o_btnDisplay
            // 
            this._o_btnDisplay._a_P_isNextTab = true;
            this._o_btnDisplay.BackColor = Color.White;
            this._o_btnDisplay.BackgroundImage = Telbelio.Properties.Resources.tik_icon;
            this._o_btnDisplay.BackgroundImageLayout = ImageLayout.Stretch;
            this._o_btnDisplay.Font = new Font("B Koodak", 15.75F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(178)));
            this._o_btnDisplay.Location = new Point(9, 12);
            this._o_btnDisplay.Margin = new Padding(4, 5, 4, 5);
            this._o_btnDisplay.Name = "_o_btnDisplay";
            this._o_btnDisplay.Size = new Size(68, 69);
            this._o_btnDisplay.TabIndex = 5;
            this._o_btnDisplay.UseVisualStyleBackColor = false;
            this._o_btnDisplay.Click += new EventHandler(this._o_btnDisplay_Click);
            // 
            // _o_TxTDate
            // 
            this._o_TxTDate._a_p_float = 0;
            this._o_TxTDate._a_p_int = 0;
            this._o_TxTDate._a_P_isDateMiladi = true;
            this._o_TxTDate._a_P_isEnterNextTab = true;
            this._o_TxTDate._a_P_isFullSelectText = false;
            this._o_TxTDate._a_P_isNot0Digit = false;
            this._o_TxTDate._a_P_isNullTxt = false;
            this._o_TxTDate._a_P_isPassCtrl = false;
            this._o_TxTDate._a_P_isTitleTxt = false;
            this._o_TxTDate._a_p_lblvalue = false;
            this._o_TxTDate._a_p_MaxLength = 10;
            this._o_TxTDate._a_p_StateTxt = "تاریخ";
            this._o_TxTDate._a_P_ValueTitleTxT = "";
            this._o_TxTDate.BackColor = SystemColors.Window;
            this._o_TxTDate.Font = new Font("B Koodak", 15.75F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(178)));
            this._o_TxTDate.InsertKeyMode = InsertKeyMode.Overwrite;
            this._o_TxTDate.Location = new Point(108, 15);
            this._o_TxTDate.Margin = new Padding(4, 5, 4, 5);
            this._o_TxTDate.Mask = "0000/00/00";
            this._o_TxTDate.Name = "_o_TxTDate";
            this._o_TxTDate.PromptChar = ' ';
            this._o_TxTDate.Size = new Size(452, 62);
            this._o_TxTDate.TabIndex = 4;
            this._o_TxTDate.TextAlign = HorizontalAlignment.Center;
            // 
            // _o_BtnSabt
            // 
            this._o_BtnSabt._a_P_isNextTab = true;
            this._o_BtnSabt.BackColor = Color.White;
            this._o_BtnSabt.BackgroundImage = Telbelio.Properties.Resources.save_factor;
            this._o_BtnSabt.BackgroundImageLayout = ImageLayout.Stretch;
            this._o_BtnSabt.Font = new Font("B Koodak", 15.75F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(178)));
            this._o_BtnSabt.Location = new Point(1569, 1005);
            this._o_BtnSabt.Margin = new Padding(4, 5, 4, 5);
            this._o_BtnSabt.Name = "_o_BtnSabt";
            this._o_BtnSabt.Size = new Size(98, 100);
            this._o_BtnSabt.TabIndex = 100;
            this._o_BtnSabt.UseVisualStyleBackColor = false;
            this._o_BtnSabt.Click += new EventHandler(this._o_BtnSabt_Click);
            // 
            // _o_grid
            // 
            this._o_grid._a_P_CellAddIndex = 0;
            this._o_grid._a_P_CellMinIndex = 0;
            this._o_grid._a_p_CheckMove = false;
            this._o_grid._a_P_ColumnSrch = 0;
            this._o_grid._a_P_isBinding = false;
            this._o_grid._a_P_isCtrlFormatingData = false;
            this._o_grid._a_P_isFactor = false;
            this._o_grid._a_P_isFactorList = false;
            this._o_grid._a_P_isPkFieldChar = false;
            this._o_grid._a_P_isSanad = false;
            this._o_grid._a_P_isSumCell = false;
            this._o_grid._a_P_isTransaction = false;
            this._o_grid._a_P_SndNo = -1;
            this._o_grid._a_P_TableName = "havale";
            this._o_grid._a_P_typeGrid = true;
            this._o_grid.AllowUserToOrderColumns = true;
            this._o_grid.BackgroundColor = SystemColors.Control;
            dataGridViewCellStyle1.Alignment = DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle1.BackColor = SystemColors.Control;
            dataGridViewCellStyle1.Font = new Font("B Koodak", 12F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(178)));
            dataGridViewCellStyle1.ForeColor = SystemColors.WindowText;
            dataGridViewCellStyle1.SelectionBackColor = SystemColors.Highlight;
            dataGridViewCellStyle1.SelectionForeColor = SystemColors.HighlightText;
            dataGridViewCellStyle1.WrapMode = DataGridViewTriState.True;
            this._o_grid.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            this._o_grid.ColumnHeadersHeight = 120;
            this._o_grid.Columns.AddRange(new DataGridViewColumn[] {
            this.mal_no,
            this.mal_kol_no_bed,
            this.mal_kol_onv_bed,
            this.mal_hesab_onv_bed,
            this.mal_hesab_no_bed,
            this.mal_card_no_bed,
            this.mal_bank_bed,
            this.mal_sharh_bed,
            this.mal_tel_bed,
            this.mal_bed_bed,
            this.mal_kol_no_bes,
            this.mal_kol_onv_bes,
            this.mal_hesab_onv_bes,
            this.mal_hesab_no_bes,
            this.mal_card_no_bes,
            this.mal_bank_bes,
            this.mal_sharh_bes,
            this.mal_tel_bes,
            this.mal_bes_bes,
            this.mal_type_trans});
            dataGridViewCellStyle2.Alignment = DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = SystemColors.Window;
            dataGridViewCellStyle2.Font = new Font("B Koodak", 12F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(178)));
            dataGridViewCellStyle2.ForeColor = SystemColors.ControlText;
            dataGridViewCellStyle2.SelectionBackColor = SystemColors.Highlight;
            dataGridViewCellStyle2.SelectionForeColor = SystemColors.HighlightText;
            dataGridViewCellStyle2.WrapMode = DataGridViewTriState.False;
            this._o_grid.DefaultCellStyle = dataGridViewCellStyle2;
            this._o_grid.Location = new Point(0, 169);
            this._o_grid.Margin = new Padding(4, 5, 4, 5);
            this._o_grid.MultiSelect = false;
            this._o_grid.Name = "_o_grid";
            this._o_grid.RightToLeft = RightToLeft.Yes;
            dataGridViewCellStyle3.Alignment = DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle3.BackColor = SystemColors.Control;
            dataGridViewCellStyle3.Font = new Font("B Koodak", 12F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(178)));
            dataGridViewCellStyle3.ForeColor = SystemColors.WindowText;
            dataGridViewCellStyle3.SelectionBackColor = SystemColors.Highlight;
            dataGridViewCellStyle3.SelectionForeColor = SystemColors.HighlightText;
            this._o_grid.RowHeadersDefaultCellStyle = dataGridViewCellStyle3;
            this._o_grid.RowHeadersVisible = false;
            dataGridViewCellStyle4.Alignment = DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle4.Font = new Font("B Koodak", 9.5F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(178)));
            this._o_grid.RowsDefaultCellStyle = dataGridViewCellStyle4;
            this._o_grid.RowTemplate.Height = 50;
            this._o_grid.Size = new Size(2013, 758);
            this._o_grid.TabIndex = 6;
            this._o_grid._a_e_trans += new _a_C_EGrid._a_E_Transaction(this._o_grid__a_e_trans);
            this._o_grid._a_e_State += new _a_C_EGrid._a_E_Transaction(this._o_grid__a_e_State);
            this._o_grid.RowEnter += new DataGridViewCellEventHandler(this._o_grid_RowEnter);
            this._o_grid.KeyDown += new KeyEventHandler(this._o_grid_KeyDown);
            // 
            // mal_no
            // 
            this.mal_no.DataPropertyName = "mal_no";
            this.mal_no.HeaderText = "ش";
            this.mal_no.MaxInputLength = 15;
            this.mal_no.Name = "mal_no";
            this.mal_no.ReadOnly = true;
            this.mal_no.Visible = false;
            this.mal_no.Width = 80;
            // 
            // mal_kol_no_bed
            // 
            this.mal_kol_no_bed.DataPropertyName = "mal_kol_no_bed";
            dataGridViewCellStyle5.Alignment = DataGridViewContentAlignment.MiddleRight;
            this.mal_kol_no_bed.DefaultCellStyle = dataGridViewCellStyle5;
            this.mal_kol_no_bed.HeaderText = "کد واریز کننده";
            this.mal_kol_no_bed.MaxInputLength = 10;
            this.mal_kol_no_bed.Name = "mal_kol_no_bed";
            this.mal_kol_no_bed.ReadOnly = true;
            this.mal_kol_no_bed.Visible = false;
            this.mal_kol_no_bed.Width = 65;
            // 
            // mal_kol_onv_bed
            // 
            this.mal_kol_onv_bed.DataPropertyName = "mal_kol_onv_bed";
            this.mal_kol_onv_bed.HeaderText = "طرف حساب بدهکار";
            this.mal_kol_onv_bed.MaxInputLength = 100;
            this.mal_kol_onv_bed.Name = "mal_kol_onv_bed";
            this.mal_kol_onv_bed.ReadOnly = true;
            this.mal_kol_onv_bed.Width = 135;
            // 
            // mal_hesab_onv_bed
            // 
            this.mal_hesab_onv_bed.DataPropertyName = "mal_hesab_onv_bed";
            this.mal_hesab_onv_bed.HeaderText = "صاحب حساب";
            this.mal_hesab_onv_bed.Name = "mal_hesab_onv_bed";
            this.mal_hesab_onv_bed.ReadOnly = true;
            this.mal_hesab_onv_bed.Width = 85;
            // 
            // mal_hesab_no_bed
            // 
            this.mal_hesab_no_bed.DataPropertyName = "mal_hesab_no_bed";
            this.mal_hesab_no_bed.HeaderText = "شماره حساب";
            this.mal_hesab_no_bed.Name = "mal_hesab_no_bed";
            this.mal_hesab_no_bed.ReadOnly = true;
            this.mal_hesab_no_bed.Width = 120;
            // 
            // mal_card_no_bed
            // 
            this.mal_card_no_bed.DataPropertyName = "mal_card_no_bed";
            this.mal_card_no_bed.HeaderText = "شماره کارت";
            this.mal_card_no_bed.Name = "mal_card_no_bed";
            this.mal_card_no_bed.ReadOnly = true;
            this.mal_card_no_bed.Width = 135;
            // 
            // mal_bank_bed
            // 
            this.mal_bank_bed.DataPropertyName = "mal_bank_bed";
            this.mal_bank_bed.HeaderText = "بانک";
            this.mal_bank_bed.Name = "mal_bank_bed";
            this.mal_bank_bed.ReadOnly = true;
            this.mal_bank_bed.Width = 70;
            // 
            // mal_sharh_bed
            // 
            this.mal_sharh_bed.DataPropertyName = "mal_sharh_bed";
            this.mal_sharh_bed.HeaderText = "شرح";
            this.mal_sharh_bed.Name = "mal_sharh_bed";
            this.mal_sharh_bed.ReadOnly = true;
            this.mal_sharh_bed.Visible = false;
            // 
            // mal_tel_bed
            // 
            this.mal_tel_bed.DataPropertyName = "mal_tel_bed";
            this.mal_tel_bed.HeaderText = "تلفن";
            this.mal_tel_bed.Name = "mal_tel_bed";
            this.mal_tel_bed.ReadOnly = true;
            this.mal_tel_bed.Visible = false;
            // 
            // mal_bed_bed
            // 
            this.mal_bed_bed.DataPropertyName = "mal_bed_bed";
            this.mal_bed_bed.HeaderText = "مبلغ  بدهکار";
            this.mal_bed_bed.MaxInputLength = 25;
            this.mal_bed_bed.Name = "mal_bed_bed";
            this.mal_bed_bed.ReadOnly = true;
            this.mal_bed_bed.Width = 120;
            // 
            // mal_kol_no_bes
            // 
            this.mal_kol_no_bes.DataPropertyName = "mal_kol_no_bes";
            this.mal_kol_no_bes.HeaderText = "کد دریافت کننده";
            this.mal_kol_no_bes.MaxInputLength = 10;
            this.mal_kol_no_bes.Name = "mal_kol_no_bes";
            this.mal_kol_no_bes.ReadOnly = true;
            this.mal_kol_no_bes.Visible = false;
            this.mal_kol_no_bes.Width = 20;
            // 
            // mal_kol_onv_bes
            // 
            this.mal_kol_onv_bes.DataPropertyName = "mal_kol_onv_bes";
            this.mal_kol_onv_bes.HeaderText = "طرف حساب بستانکار";
            this.mal_kol_onv_bes.MaxInputLength = 100;
            this.mal_kol_onv_bes.Name = "mal_kol_onv_bes";
            this.mal_kol_onv_bes.ReadOnly = true;
            this.mal_kol_onv_bes.Width = 135;
            // 
            // mal_hesab_onv_bes
            // 
            this.mal_hesab_onv_bes.DataPropertyName = "mal_hesab_onv_bes";
            this.mal_hesab_onv_bes.HeaderText = "صاحب حساب";
            this.mal_hesab_onv_bes.MaxInputLength = 100;
            this.mal_hesab_onv_bes.Name = "mal_hesab_onv_bes";
            this.mal_hesab_onv_bes.ReadOnly = true;
            this.mal_hesab_onv_bes.Width = 85;
            // 
            // mal_hesab_no_bes
            // 
            this.mal_hesab_no_bes.DataPropertyName = "mal_hesab_no_bes";
            this.mal_hesab_no_bes.HeaderText = "شماره حساب";
            this.mal_hesab_no_bes.MaxInputLength = 100;
            this.mal_hesab_no_bes.Name = "mal_hesab_no_bes";
            this.mal_hesab_no_bes.ReadOnly = true;
            this.mal_hesab_no_bes.Width = 120;
            // 
            // mal_card_no_bes
            // 
            this.mal_card_no_bes.DataPropertyName = "mal_card_no_bes";
            dataGridViewCellStyle6.Alignment = DataGridViewContentAlignment.MiddleRight;
            this.mal_card_no_bes.DefaultCellStyle = dataGridViewCellStyle6;
            this.mal_card_no_bes.HeaderText = "شماره کارت";
            this.mal_card_no_bes.MaxInputLength = 100;
            this.mal_card_no_bes.Name = "mal_card_no_bes";
            this.mal_card_no_bes.ReadOnly = true;
            this.mal_card_no_bes.Width = 135;
            // 
            // mal_bank_bes
            // 
            this.mal_bank_bes.DataPropertyName = "mal_bank_bes";
            this.mal_bank_bes.HeaderText = "بانک";
            this.mal_bank_bes.MaxInputLength = 100;
            this.mal_bank_bes.Name = "mal_bank_bes";
            this.mal_bank_bes.ReadOnly = true;
            this.mal_bank_bes.Width = 70;
            // 
            // mal_sharh_bes
            // 
            this.mal_sharh_bes.DataPropertyName = "mal_sharh_bes";
            this.mal_sharh_bes.HeaderText = "شرح";
            this.mal_sharh_bes.MaxInputLength = 500;
            this.mal_sharh_bes.Name = "mal_sharh_bes";
            this.mal_sharh_bes.ReadOnly = true;
            this.mal_sharh_bes.Visible = false;
            this.mal_sharh_bes.Width = 280;
            // 
            // mal_tel_bes
            // 
            this.mal_tel_bes.DataPropertyName = "mal_tel_bes";
            this.mal_tel_bes.HeaderText = "تلفن";
            this.mal_tel_bes.MaxInputLength = 100;
            this.mal_tel_bes.Name = "mal_tel_bes";
            this.mal_tel_bes.ReadOnly = true;
            this.mal_tel_bes.Visible = false;
            // 
            // mal_bes_bes
            // 
            this.mal_bes_bes.DataPropertyName = "mal_bes_bes";
            this.mal_bes_bes.HeaderText = "مبلغ بستانکار";
            this.mal_bes_bes.MaxInputLength = 25;
            this.mal_bes_bes.Name = "mal_bes_bes";
            this.mal_bes_bes.ReadOnly = true;
            this.mal_bes_bes.Width = 120;
            // 
            // mal_type_trans
            // 
            this.mal_type_trans.DataPropertyName = "mal_type_trans";
            this.mal_type_trans.HeaderText = "نوع تراکنش";
            this.mal_type_trans.Name = "mal_type_trans";
            this.mal_type_trans.ReadOnly = true;
            this.mal_type_trans.Visible = false;
            // 
            // _o_lblDate
            // 
            this._o_lblDate.AutoSize = true;
            this._o_lblDate.Font = new Font("B Koodak", 15.75F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(178)));
            this._o_lblDate.Location = new Point(567, 18);
            this._o_lblDate.Margin = new Padding(4, 0, 4, 0);
            this._o_lblDate.Name = "_o_lblDate";
            this._o_lblDate.RightToLeft = RightToLeft.Yes;
            this._o_lblDate.Size = new Size(102, 55);
            this._o_lblDate.TabIndex = 23;
            this._o_lblDate.Text = " تاریخ :";
            // 
            // FrMalgardani
            // 
            this.AutoScaleDimensions = new SizeF(9F, 20F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.BackColor = Color.MintCream;
            this.ClientSize = new Size(2016, 1123);
            this.Controls.Add(this._o_cmbTypeReport);
            this.Controls.Add(this._o_lblSumJamBed);
            this.Controls.Add(this._o_lblSumJamBes);
            this.Controls.Add(this._o_lblMandeNagKolTitle);
            this.Controls.Add(this._o_lblMandeNagKol);
            this.Controls.Add(this._o_lblMandeNagKolTashkhis);
            this.Controls.Add(this._o_lblMandeGnsKolTitle);
            this.Controls.Add(this._o_lblMandeGnsKol);
            this.Controls.Add(this._o_lblMandeGnsKolTashkhis);
            this.Controls.Add(this._o_btnDel);
            this.Controls.Add(this._o_btnEdit);
            this.Controls.Add(this._o_btnIns);
            this.Controls.Add(this._o_lblJamVarizRoozLbl);
            this.Controls.Add(this._o_lblJamVarizRooz);
            this.Controls.Add(this._o_lblTitleBes);
            this.Controls.Add(this._o_lblTitleBed);
            this.Controls.Add(this._o_cmbTypeMal);
            this.Controls.Add(this._o_lblSumJamBalance);
            this.Controls.Add(this._o_lblMandeTaahoodRoozLbl);
            this.Controls.Add(this._o_lblMandeTaahoodRooz);
            this.Controls.Add(this._o_btnDisplay);
            this.Controls.Add(this._o_TxTDate);
            this.Controls.Add(this._o_BtnSabt);
            this.Controls.Add(this._o_grid);
            this.Controls.Add(this._o_lblDate);
            this.Margin = new Padding(4, 5, 4, 5);
            this.MaximizeBox = false;
            this.Name = "FrMalgardani";
            this.StartPosition = FormStartPosition.Manual;
            this.Text = "ثبت تعهدات";
            this.FormClosed += new FormClosedEventHandler(this.FrTafzil_FormClosed);
            ((ISupportInitialize)(this._o_grid)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion
    }
}
