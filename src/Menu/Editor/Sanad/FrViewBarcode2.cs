/*
 * Shows one item record found by barcode in a fixed-layout WinForms dialog, and lets the user mark
 * it as returned while handing its purchase values back to the opener. A scanned value in the
 * barcode box becomes a full code in the code box. That box's change handler counts matching
 * records, lets the user pick one in a modal list, then copies that row's columns into the detail
 * boxes. Most numeric properties re-read their text box on every get, so the boxes, not the
 * backing fields, hold the current values. Confirming the return first updates the database
 * record, then raises _a_e_SabtJew with the loaded values and closes the form. When _isNetwork is
 * set, peers exchange an incrementing counter over UDP port 9876, and a printing path builds one
 * data row and sends it to a Stimulsoft report.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using Telbelio.Classes.PUB.CTRL;
using System.Threading;
using System.Net.Sockets;

using Telbelio.Classes.Db.Onvan;
using Telbelio.Classes.Db.Onvan.Kala;

using Telbelio.Classes.Db.Sanad;
using Telbelio.Classes.Db.Sanad.Factor;

using WelriBex;
using Telbelio.Classes.Public;

using Stimulsoft.Report;
using Telbelio.Classes.Public.Db;

using Telbelio.Menu.Utils;
using System.Net;
using System.Text;

namespace Telbelio.Menu.Editor.Sanad
{
    public class FrViewBarcode2 : Form
    {
        #region Private Var
        /// <summary>
        /// Peer addresses; _f_sendMsg sends one datagram to each of them, in array order.
        /// </summary>
        private string[] _ipNet;
        private int _currentIndexFactor = -1;
        /// <summary>
        /// Short-lived sender; _f_sendMsg creates, uses and closes a new client for each peer
        /// address.
        /// </summary>
        private UdpClient _o_udp1;
        /// <summary>
        /// Listener bound to port 9876 by the receiver thread; closing it in FormClosed ends the
        /// blocking Receive there.
        /// </summary>
        private UdpClient _o_udp2;
        /// <summary>
        /// Background thread running _f_checkReciveMsg; FormClosed aborts it.
        /// </summary>
        private Thread _o_Th;

        private double _serialFactor = -1;
        private Telbelio.Classes.Db.Sanad.Factor._a_C_JFactor_db _o_JFactorDb; //فاکتور فروش

        private int _tedadJew = 0;
        private FrPopListJew _o_frmPopListJew;
        private bool _isCancelList = false;

        /// <summary>
        /// Serial of the chosen record, -1 until one is picked from the list or read from the
        /// single match; it narrows the row lookups to one record.
        /// </summary>
        private double _serialCode = -1;
        /// <summary>
        /// Scratch DataSet that several methods replace with a new instance, so no table in it
        /// survives the next lookup or print.
        /// </summary>
        private Classes.Public.Db.DataSet _o_ds;
        private string _us_id = "";

        /// <summary>
        /// Report object rebuilt on each print by _f_PrintBarcodeStimul.
        /// </summary>
        private Stimulsoft.Report.StiReport st;
        private string[] _typeCells;
        #endregion

        #region Variable
        private string _jewCode = "";
        private string _codeKala = "0";
        private string _sharhFactor = "";

        private double _tedad = 0;
        private double _vazn = 0;
        private double _ayar = 0;
        private double _vazn750 = 0;

        private string _typeArzFr = "";
        private string _codeSang = "";
        private Image _Ax = null;
        private string _vaziat = "موجود";
        private string _typeArzKh = "ریال";

        private int _shoSanad1 = -1;
        private string _madrak1 = "";
        private string _date1 = "";
        private string _kolNo1 = "";
        private string _kolOnv1 = "";

        private double _karmozdKharid2 = 0;
        private double _karmozdKharid = 0;
        private double _darsadKharid = 0;
        private double _feeKharid = 0;
        private double _jamKharid = 0;


        private int _shoSanad2 = -1;
        private string _madrak2 = "";
        private string _date2 = "";
        private string _kolNo2 = "";
        private string _kolOnv2 = "";

        private double _karmozdForo = 0;
        private double _darsadForo = 0;
        private double _feeForo = 0;
        private double _jamForo = 0;
        private double _jamArzesh = 0;
        private double _jamKol = 0;
        private double _soodKarmozd = 0;
        private double _soodFee = 0;
        private double _soodJam = 0;
        #endregion
        private int _isEnterKey = 0;
        /// <summary>
        /// Gates all UDP work: the listener thread, the closing cleanup and the sends in the
        /// insert, update and delete helpers.
        /// </summary>
        private bool _isNetwork = false;
        /// <summary>
        /// Message counter, written by _f_sendMsg on the UI side and overwritten by the receiver
        /// thread when a peer reports a different value.
        /// </summary>
        private int _counter = 0;
        /// <summary>
        /// The insert, update and delete helpers do their work only while this is true.
        /// </summary>
        private bool _isTrans = true;
        private double _zaribX = 1;
        private double _zaribY = 1;

        private Telbelio.Classes.PUB.CTRL._a_C_Groups _o_GrpDetail, _o_GrpKhoroj;
        private _a_C_TxT _o_TxTJewCode;
        private bool _typeForm = true;
        private byte _stateFrm = 0;
        private _a_C_Lbl _o_LblJewCode;

        private Classes.PUB.CTRL._a_C_Lbl _o_LblCodeKala;
        private Classes.PUB.CTRL._a_C_TxT _o_TxTCodeKala;
        private Classes.PUB.CTRL._a_C_TxT _o_TxTAyar;
        private Classes.PUB.CTRL._a_C_Lbl _o_LblAyar;
        private Classes.PUB.CTRL._a_C_TxT _o_TxTVazn;
        private Classes.PUB.CTRL._a_C_Lbl _o_LblVazn;
        private Classes.PUB.CTRL._a_C_TxT _o_TxTSharh;
        private Classes.PUB.CTRL._a_C_TxT _o_TxTVazn750;
        private Classes.PUB.CTRL._a_C_Lbl _o_LblVazn750;


        private Classes.PUB.CTRL._a_C_Groups _o_GrpForo;
        private Classes.PUB.CTRL._a_C_TxT _o_TxTDarsadKh;
        private Classes.PUB.CTRL._a_C_Lbl _o_lblDarsadKh;
        private Classes.PUB.CTRL._a_C_TxT _o_GetBarcode;

        private bool _isFirstFormLoad = true;

        private Classes.PUB.CTRL._a_C_TxT _o_TxTTedad;
        private Classes.PUB.CTRL._a_C_Lbl _o_LblTedad;

        private Classes.PUB.CTRL._a_C_TxT _o_TxTKarmozdKh;
        private Classes.PUB.CTRL._a_C_Lbl _o_lblKarmozdKh;
        private Classes.PUB.CTRL._a_C_Btn _o_btnSabt;
        private Classes.PUB.CTRL._a_C_Btn _o_btnCancel;
        private int _LastColumn = -1;
        private string _lastTrans = "NULL";
        private bool _EscPress = false;

        private bool _isEnterEditMode = false;
        private bool _isEdit = false;


        private Classes.PUB.CTRL._a_C_TxT _o_TxTSerialCode;

        private Classes.PUB.CTRL._a_C_Pic _o_PicJew;

        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Signature of the values handed back on confirmation; the order matters, because
        /// _o_btnSabt_Click_1 passes them by position.
        /// </summary>
        public delegate void _a_E_OnvEvents(string JewCode, string CodeKala, string Sharh, double Vazn, double Ayar, double Vazn750, double Tedad,
                                            double Karmozd, double Karmozd2, double Fee, double Darsad, double Darsad2, double Jam, double SerialCode);

        /// <summary>
        /// Raised once, after the return is recorded in the database, carrying the loaded purchase
        /// values to the opener.
        /// </summary>
        public event _a_E_OnvEvents _a_e_SabtJew;

        /// <summary>
        /// Builds the controls first, because the scaling calls below need them to exist, then
        /// resizes the form and each control by the Program.arz and Program.tool factors.
        /// </summary>
        public FrViewBarcode2()
        {
            InitializeComponent();

            #region UDP
            // _isNetwork is false from its initializer, so the listener thread starts here only if
            // that value is true when the constructor body runs.
            if (_isNetwork)
            {
                _o_Th = new Thread(_f_checkReciveMsg);
                _o_Th.Start();
            }
            #endregion
            // Location and size are scaled before the controls, so the form already has its scaled
            // bounds when each control scales itself.
            _f_setLocation(Program.arz, Program.tool);
            _f_setSize(Program.arz, Program.tool);
            _o_PicJew._a_G_SetCtrl(Program.arz, Program.tool);
            _o_GrpDetail._a_G_SetCtrl(Program.arz, Program.tool);

            _o_GrpForo._a_G_SetCtrl(Program.arz, Program.tool);
            _o_GetBarcode._a_G_SetCtrl(Program.arz, Program.tool);
            _o_TxTJewCode._a_G_SetCtrl(Program.arz, Program.tool);
            _o_TxTCodeKala._a_G_SetCtrl(Program.arz, Program.tool);
            _o_TxTSerialCode._a_G_SetCtrl(Program.arz, Program.tool);

            _o_TxTSharh._a_G_SetCtrl(Program.arz, Program.tool);
            _o_TxTTedad._a_G_SetCtrl(Program.arz, Program.tool);
            _o_TxTVazn._a_G_SetCtrl(Program.arz, Program.tool);
            _o_TxTAyar._a_G_SetCtrl(Program.arz, Program.tool);
            _o_TxTVazn750._a_G_SetCtrl(Program.arz, Program.tool);

            _o_LblJewCode._a_G_SetCtrl(Program.arz, Program.tool);
            _o_LblCodeKala._a_G_SetCtrl(Program.arz, Program.tool);
            _o_LblTedad._a_G_SetCtrl(Program.arz, Program.tool);
            _o_LblVazn._a_G_SetCtrl(Program.arz, Program.tool);
            _o_LblAyar._a_G_SetCtrl(Program.arz, Program.tool);
            _o_LblVazn750._a_G_SetCtrl(Program.arz, Program.tool);
            _o_TxTKarmozdKh._a_G_SetCtrl(Program.arz, Program.tool);

            _o_TxTDarsadKh._a_G_SetCtrl(Program.arz, Program.tool);
            _o_lblKarmozdKh._a_G_SetCtrl(Program.arz, Program.tool);
            _o_btnSabt._a_G_SetCtrl(Program.arz, Program.tool);
            _o_btnCancel._a_G_SetCtrl(Program.arz, Program.tool);

            // Leaves focus in the empty barcode box, ready for a scan.
            _f_initCtrls();
        }

        #region Property

        public bool _a_P_TypeForm
        {
            get { return _typeForm; }
            set { _typeForm = value; }
        }

        public double _a_P_ZaribX
        {
            set { _zaribX = value; }
            get { return _zaribX; }
        }
        public double _a_P_ZaribY
        {
            set { _zaribY = value; }
            get { return _zaribY; }
        }

        public string _a_P_id
        {
            set { _us_id = value; }
            get { return _us_id; }
        }
        public int _a_P_NoeFactorIndex
        {
            set { _currentIndexFactor = value; }
            get { return _currentIndexFactor; }
        }
        public double _a_P_SerialFactNo
        {
            set { _serialFactor = value; }
            get { return _serialFactor; }
        }

        public double _a_P_SerialCode
        {
            set { _serialCode = value; }
            get { return _serialCode; }
        }

        /// <summary>
        /// The getter re-reads the text box and refreshes the cached field. The setter writes the
        /// box, which fires _o_TxTJewCode_TextChanged and so starts a record lookup.
        /// </summary>
        public string _a_P_JewCode
        {
            set
            {
                _jewCode = value.Trim();
                _o_TxTJewCode.Text = _jewCode;
            }
            get
            {
                _jewCode = _o_TxTJewCode.Text.Trim();
                return _jewCode;
            }
        }

        public string _a_P_codeKala
        {
            set
            {
                _codeKala = value.Trim();
                _o_TxTCodeKala.Text = value.Trim();
            }
            get
            {
                _codeKala = _o_TxTCodeKala.Text.Trim();
                return _codeKala;
            }
        }

        public string _a_P_sharhKala
        {
            set
            {
                _sharhFactor = value.Trim();
                _o_TxTSharh.Text = _sharhFactor;
            }
            get
            {
                _sharhFactor = _o_TxTSharh.Text.Trim();
                return _sharhFactor;
            }
        }
        public string _a_P_codeSang
        {
            set { _codeSang = value.Trim(); }
            get { return _codeSang; }
        }

        /// <summary>
        /// Backed directly by the picture box; setting a path makes it load the image from that
        /// location, and nothing is cached in _Ax.
        /// </summary>
        public string _a_P_AX
        {
            get { return _o_PicJew.ImageLocation; }
            set
            {
                _o_PicJew.ImageLocation = value;
            }
        }

        public string _a_P_Vaziat
        {
            get { return _vaziat; }
            set { _vaziat = value.Trim(); }
        }

        public string _a_P_TypeArzKh
        {
            set { _typeArzKh = value.Trim(); }
            get { return _typeArzKh; }
        }

        public string _a_P_TypeArzFr
        {
            set { _typeArzFr = value.Trim(); }
            get { return _typeArzFr; }
        }

        public double _a_P_Tedad
        {
            set
            {
                _tedad = value;
                _o_TxTTedad.Text = _tedad.ToString();
            }
            get
            {
                _tedad = Convert.ToDouble(_o_TxTTedad.Text.Trim());
                return _tedad;
            }
        }

        public double _a_P_Vazn
        {
            set
            {
                _vazn = value;
                _o_TxTVazn.Text = _vazn.ToString();
            }
            get
            {
                _vazn = Convert.ToDouble(_o_TxTVazn.Text.Trim());
                return _vazn;
            }
        }

        public double _a_P_Ayar
        {
            set
            {
                _ayar = value;
                _o_TxTAyar.Text = _ayar.ToString();
            }
            get
            {
                _ayar = Convert.ToDouble(_o_TxTAyar.Text.Trim());
                return _ayar;
            }
        }

        public double _a_P_Vazn750
        {
            set
            {
                _vazn750 = value;
                _o_TxTVazn750.Text = _vazn750.ToString();
            }
            get
            {
                _vazn750 = Convert.ToDouble(_o_TxTVazn750.Text.Trim());
                return _vazn750;
            }
        }

        public int _a_P_ShoSanad1
        {
            set { _shoSanad1 = value; }
            get { return _shoSanad1; }
        }

        public string _a_P_Madrak1
        {
            set { _madrak1 = value.Trim(); }
            get { return _madrak1; }
        }

        public string _a_P_Date1
        {
            set { _date1 = value.Trim(); }
            get { return _date1; }
        }

        public string _a_P_KolNo1
        {
            set { _kolNo1 = value.Trim(); }
            get { return _kolNo1; }
        }

        public string _a_P_KolOnv1
        {
            set { _kolOnv1 = value.Trim(); }
            get { return _kolOnv1; }
        }

        public int _a_P_ShoSanad2
        {
            set { _shoSanad2 = value; }
            get { return _shoSanad2; }
        }

        public string _a_P_Madrak2
        {
            set { _madrak2 = value.Trim(); }
            get { return _madrak2; }
        }

        public string _a_P_Date2
        {
            set { _date2 = value.Trim(); }
            get { return _date2; }
        }

        public string _a_P_KolNo2
        {
            set { _kolNo2 = value.Trim(); }
            get { return _kolNo2; }
        }

        public string _a_P_KolOnv2
        {
            set { _kolOnv2 = value.Trim(); }
            get { return _kolOnv2; }
        }

        public double _a_P_DarsadForosh
        {
            set { _darsadForo = value; }
            get { return _darsadForo; }
        }

        /// <summary>
        /// Despite the name, this reads and writes _karmozdKharid, not _karmozdKharid2; the lookup
        /// and _f_setJamKharid both use it through this property.
        /// </summary>
        public double _a_P_KarmozdKharid2
        {
            set { _karmozdKharid = value; }
            get { return _karmozdKharid; }
        }

        public double _a_P_FeeKharid
        {
            set { _feeKharid = value; }
            get { return _feeKharid; }
        }

        public double _a_P_JamKharid
        {
            set { _jamKharid = value; }
            get { return _jamKharid; }
        }

        /// <summary>
        /// Returns 0 when the helper gives 0 for the text. Otherwise it strips separators before
        /// parsing, so a formatted value written by the setter reads back as a number.
        /// </summary>
        public double _a_P_KarmozdKh
        {
            get
            {
                if (new AriaFormat()._a_gToleReshteAdadi(_o_TxTKarmozdKh.Text.Trim()) != 0)
                    return Convert.ToDouble(new AriaFormat()._a_g_DeleteKama(_o_TxTKarmozdKh.Text.Trim()));
                else return 0;
            }
            set { _o_TxTKarmozdKh.Text = new AriaFormat()._a_g_SetSeprator(value.ToString()); }
        }

        public double _a_P_DarsadKharid
        {
            get
            {
                if (new AriaFormat()._a_gToleReshteAdadi(_o_TxTDarsadKh.Text.Trim()) != 0)
                    return Convert.ToDouble(new AriaFormat()._a_g_DeleteKama(_o_TxTDarsadKh.Text.Trim()));
                else return 0;
            }
            set { _o_TxTDarsadKh.Text = new AriaFormat()._a_g_SetSeprator(value.ToString()); }
        }
        #endregion

        #region Event
        /// <summary>
        /// A scan counts only when the helper returns 5 for the trimmed text. The configured prefix
        /// from FrParameters is then prepended to the numeric part, and the result becomes the full
        /// code.
        /// </summary>
        private void _o_GetBarcode_TextChanged(object sender, EventArgs e)
        {
            string _barcode = _o_GetBarcode.Text.Trim();
            if (new AriaFormat()._a_gToleReshteAdadi(_barcode) == 5)
            {
                // Writing the code box here starts the whole lookup chain through
                // _o_TxTJewCode_TextChanged.
                _a_P_JewCode = Utils.FrParameters._jewCode.Trim() + new AriaFormat()._a_G_getNumValue(_barcode);
            }
        }

        /// <summary>
        /// _f_setListJew(true) makes sure the code is long enough, exists and has a chosen serial.
        /// Only then is the row matching both code and serial loaded into the detail properties.
        /// </summary>
        private void _o_TxTJewCode_TextChanged(object sender, EventArgs e)
        {
            if (_f_setListJew(true))
            {
                _o_ds = new Classes.Public.Db.DataSet();
                new Telbelio.Classes.Db.Sanad.Factor._a_C_JFactor_db()._a_G_ListAllJFactor2(_a_P_JewCode, _a_P_SerialCode, _o_ds._a_C_JFactor2);
                // No row for this code and serial, for example when the list was cancelled and the
                // serial is still -1, leaves the boxes holding their previous values.
                if (_o_ds._a_C_JFactor2.Rows.Count == 0)
                    return;
                // Column positions are fixed by the query behind _a_G_ListAllJFactor2. Columns 1
                // to 5 fill the description fields, while the purchase figures come from 30, 35,
                // 34, 31, 15 and 16.
                _a_P_codeKala = _o_ds._a_C_JFactor2[0][1].ToString().Trim();
                _a_P_sharhKala = _o_ds._a_C_JFactor2[0][2].ToString().Trim();
                // Each numeric column is parsed on its own, and a null or non-numeric cell falls
                // back to 0, so one bad column does not stop the others from loading.
                try { _a_P_Vazn = Convert.ToDouble(_o_ds._a_C_JFactor2[0][3].ToString().Trim()); }
                catch { _a_P_Vazn = 0; }
                try { _a_P_Ayar = Convert.ToDouble(_o_ds._a_C_JFactor2[0][4].ToString().Trim()); }
                catch { _a_P_Ayar = 0; }
                try { _a_P_Vazn750 = Convert.ToDouble(_o_ds._a_C_JFactor2[0][5].ToString().Trim()); }
                catch { _a_P_Vazn750 = 0; }
                try { _a_P_Tedad = Convert.ToDouble(_o_ds._a_C_JFactor2[0][30].ToString().Trim()); }
                catch { _a_P_Tedad = 0; }
                // Column 35 goes into the property backed by _karmozdKharid, and column 31 below
                // goes into the separately formatted text box.
                try { _a_P_KarmozdKharid2 = Convert.ToDouble(_o_ds._a_C_JFactor2[0][35].ToString().Trim()); }
                catch { _a_P_KarmozdKharid2 = 0; }
                try { _a_P_DarsadKharid = Convert.ToDouble(_o_ds._a_C_JFactor2[0][34].ToString().Trim()); }
                catch { _a_P_DarsadKharid = 0; }
                try { _a_P_KarmozdKh = Convert.ToDouble(_o_ds._a_C_JFactor2[0][31].ToString().Trim()); }
                catch { _a_P_KarmozdKh = 0; }
                try { _a_P_FeeKharid = Convert.ToDouble(_o_ds._a_C_JFactor2[0][15].ToString().Trim()); }
                catch { _a_P_FeeKharid = 0; }
                try { _a_P_JamKharid = Convert.ToDouble(_o_ds._a_C_JFactor2[0][16].ToString().Trim()); }
                catch { _a_P_JamKharid = 0; }
            }
        }
        /// <summary>
        /// Runs only in network mode, where both the thread and the listener exist.
        /// </summary>
        private void FrTafzil_FormClosed(object sender, FormClosedEventArgs e)
        {
            if (_isNetwork)
            {
                // The thread is stopped first and then the socket is closed, which also unblocks
                // any pending Receive.
                _o_Th.Abort();
                _o_udp2.Close();
            }
        }

        /// <summary>
        /// Sends the counter as ASCII text to each peer on port 9876, incrementing it before each
        /// send. With three peers and a counter of 0, the peers receive "1", "2" and "3", and the
        /// counter ends at 3.
        /// </summary>
        private void _f_sendMsg()
        {
            foreach (string _ip in _ipNet)
            {
                _o_udp1 = new UdpClient();
                _o_udp1.Connect(_ip, 9876);
                // The counter advances once per peer, not once per call.
                _counter++;
                Byte[] sendBytes = Encoding.ASCII.GetBytes(_counter.ToString());
                _o_udp1.Send(sendBytes, sendBytes.Length);
                _o_udp1.Close();
            }
        }

        /// <summary>
        /// Runs forever on the background thread and ends only through the abort or the socket
        /// close in FormClosed.
        /// </summary>
        private void _f_checkReciveMsg()
        {
            // Binding 9876 locally means a second instance on the same machine cannot open the
            // listener.
            _o_udp2 = new UdpClient(9876);
            while (true)
            {
                IPEndPoint RemoteIpEndPoint = new IPEndPoint(IPAddress.Any, 9876);

                // Blocks until a datagram arrives from any address on port 9876.
                Byte[] receiveBytes = _o_udp2.Receive(ref RemoteIpEndPoint); //blocking
                string returnData = Encoding.ASCII.GetString(receiveBytes);
                // The local counter takes the peer's value whenever the two differ.
                short _received;
                // Only text that parses as a short (-32768 to 32767) is adopted, so "40000" or
                // non-numeric text is dropped without changing the counter.
                if (short.TryParse(returnData, out _received) && _received != _counter)
                {
                    _counter = _received;
                }
            }
        }

        private void _f_Get4RefreshGrid()
        {
        }
        #endregion

        #region Public Method
        #endregion

        #region Private Method
        private void _f_setData()
        {
            _o_JFactorDb = new Telbelio.Classes.Db.Sanad.Factor._a_C_JFactor_db();
        }

        /// <summary>
        /// Multiplies the current location by the factors and rounds. A location of (100, 50) with
        /// factors 1.5 and 1.2 becomes (150, 60).
        /// </summary>
        private void _f_setLocation(double ZaribX, double ZaribY)
        {
            double _X = Convert.ToDouble(Location.X) * ZaribX;
            double _Y = Convert.ToDouble(Location.Y) * ZaribY;

            Location = new Point(Convert.ToInt32(_X),
                                            Convert.ToInt32(_Y));
        }

        /// <summary>
        /// Starts from a fixed 905 by 410 base, not the current size. With factors 1.5 and 1.2 this
        /// gives 1357.5, which Convert.ToInt32 rounds to the even 1358, and 492.
        /// </summary>
        private void _f_setSize(double ZaribX, double ZaribY)
        {
            double _h = 410;
            double _w = 905;
            double _tmpW = Convert.ToDouble(_w) * ZaribX;
            double _tmpH = Convert.ToDouble(_h) * ZaribY;

            Size = new System.Drawing.Size(Convert.ToInt32(_tmpW), Convert.ToInt32(_tmpH));
        }

        /// <summary>
        /// The barcode box is usable only when the flag is false.
        /// </summary>
        private void _f_setTypeFactor(bool VorodKhoroj)
        {
            _o_GetBarcode.Enabled = (!VorodKhoroj);
        }

        /// <summary>
        /// Returns false for codes shorter than 10 characters and for codes with no records.
        /// Otherwise it ensures _a_P_SerialCode names one record and returns true, even if the user
        /// cancelled the list.
        /// </summary>
        private bool _f_setListJew(bool isGetList)
        {
            // The code box holds at most 10 characters, so this accepts only a fully entered code.
            if (_a_P_JewCode.Length >= 10)
            {
                _tedadJew = new Classes.Db.Sanad.Factor._a_C_JFactor_db()._a_G_CountJewCodeAll(_a_P_JewCode);
                _o_ds = new Classes.Public.Db.DataSet();
                // The DataSet was already replaced above, so a false result still discards earlier
                // lookup tables.
                if (_tedadJew == 0)
                {
                    return false;
                }
                else
                {
                    // Only a single match with isGetList false skips the list. The change handler
                    // passes true, so from there the list opens even for one match.
                    if (_tedadJew == 1 && !isGetList)
                    {
                        new Classes.Db.Sanad.Factor._a_C_JFactor_db()._a_G_ListAllJFactor2(_a_P_JewCode, _o_ds._a_C_JFactor1);
                        try
                        {
                            // Column 37 holds the serial. A parse failure is swallowed and leaves
                            // the previous serial in place.
                            _a_P_SerialCode = Convert.ToDouble(_o_ds._a_C_JFactor1[0][37].ToString().Trim());
                        }
                        catch
                        { }
                    }
                    else
                    {
                        // A new popup is built for each lookup. Its enter and esc events feed back
                        // into this form through the two callbacks below.
                        _o_frmPopListJew = new FrPopListJew();
                        _o_frmPopListJew._a_P_JewCode = _a_P_JewCode;
                        _o_frmPopListJew.Location = new Point(0, 0);
                        _o_frmPopListJew._a_P_id = this._a_P_id;
                        _o_frmPopListJew._a_e_enterKey += new Editor.Sanad.FrPopListJew._a_E_OnvEvents(_o_frmPopListJew__a_e_enterKey);
                        _o_frmPopListJew._a_e_escKey += new Editor.Sanad.FrPopListJew._a_E_OnvEvents(_o_frmPopListJew__a_e_escKey);
                        _o_frmPopListJew._a_G_SetDataAllCode(_a_P_JewCode, _a_P_codeKala);
                        // Modal, so the serial chosen through _o_frmPopListJew__a_e_enterKey is
                        // set before the reload on the next lines.
                        _o_frmPopListJew.ShowDialog();
                        _o_frmPopListJew.Dispose();
                        // Reloads the chosen record into table 1, while the change handler later
                        // loads table 2 for display.
                        new Classes.Db.Sanad.Factor._a_C_JFactor_db()._a_G_ListAllJFactor2(_a_P_JewCode, _a_P_SerialCode, _o_ds._a_C_JFactor1);
                    }
                    return true;
                }
            }
            else
                return false;
        }

        /// <summary>
        /// Fills in whichever of fee, charge and total is missing from the other two, then rounds
        /// the result with _a_G_RoundMablagh under the FrParameters._isNotRounding setting. Each
        /// property read re-parses its text box where one backs it.
        /// </summary>
        private void _f_setJamKharid()
        {
            // The type is looked up twice. Matching either literal selects the count-based
            // formulas, which use Tedad and Vazn750; any other type uses the weight-and-purity
            // formulas.
            if (new Classes.Db.Onvan.Kala._a_C_Tala_db()._a_G_GetTypeKala(_a_P_codeKala) == "کار تعدادي" ||
                new Classes.Db.Onvan.Kala._a_C_Tala_db()._a_G_GetTypeKala(_a_P_codeKala) == "سنگ")
            {
                // Count-based case: with a total of 1000, count 2, charge 100 and Vazn750 4, the
                // fee becomes (1000 - 2*100) / 4 = 200.
                if (_a_P_JamKharid != 0 && _a_P_FeeKharid == 0)
                {
                    // The later branches run in order. With charge and fee both set, the total is
                    // recomputed. With a fee and total but no charge, the charge is (total -
                    // fee*Vazn750) / count. Otherwise the total is rebuilt from its parts.
                    _a_P_FeeKharid = new WelriBex.AriaFormat()._a_G_RoundMablagh(
                                                                   ((_a_P_JamKharid -
                                                                   ((_a_P_Tedad * _a_P_KarmozdKharid2))) / _a_P_Vazn750)
                                                                   , FrParameters._isNotRounding, false);
                }
                else if (_a_P_KarmozdKharid2 != 0 && _a_P_FeeKharid != 0)
                    _a_P_JamKharid = new WelriBex.AriaFormat()._a_G_RoundMablagh(
                                        (_a_P_KarmozdKharid2 * _a_P_Tedad) +
                                        (_a_P_FeeKharid * _a_P_Vazn750)
                                        , FrParameters._isNotRounding, false);
                else if (_a_P_FeeKharid != 0 && _a_P_JamKharid != 0 && _a_P_KarmozdKharid2 == 0)
                    _a_P_KarmozdKharid2 = new WelriBex.AriaFormat()._a_G_RoundMablagh(
                                            (_a_P_JamKharid - (_a_P_FeeKharid * _a_P_Vazn750)) / _a_P_Tedad
                                            , FrParameters._isNotRounding, false);
                else
                    _a_P_JamKharid = new WelriBex.AriaFormat()._a_G_RoundMablagh(
                                                                   ((_a_P_KarmozdKharid2 * _a_P_Tedad) +
                                                                   (_a_P_FeeKharid * _a_P_Vazn750))
                                                                   , FrParameters._isNotRounding, false);
            }
            else
            {
                // Weight case: every formula scales by Vazn*Ayar/_ayarMabna. With that factor at
                // 10, a charge of 50 and a fee of 150 give a total of (50+150)*10 = 2000, and a
                // total of 2000 with a charge of 50 gives a fee of 2000/10 - 50 = 150.
                if (_a_P_KarmozdKharid2 != 0 && _a_P_JamKharid != 0 && _a_P_FeeKharid == 0)
                    _a_P_FeeKharid = new WelriBex.AriaFormat()._a_G_RoundMablagh(
                                            (_a_P_JamKharid /
                                            ((_a_P_Vazn * _a_P_Ayar) / FrParameters._ayarMabna)) - _a_P_KarmozdKharid2
                                            , FrParameters._isNotRounding, false);
                else if (_a_P_KarmozdKharid2 != 0 && _a_P_FeeKharid != 0)
                    _a_P_JamKharid = new WelriBex.AriaFormat()._a_G_RoundMablagh(
                                        (_a_P_KarmozdKharid2 + _a_P_FeeKharid) *
                                        ((_a_P_Vazn * _a_P_Ayar) / FrParameters._ayarMabna)
                                        , FrParameters._isNotRounding, false);
                else if (_a_P_FeeKharid != 0 && _a_P_JamKharid != 0 && _a_P_KarmozdKharid2 == 0)
                    _a_P_KarmozdKharid2 = new WelriBex.AriaFormat()._a_G_RoundMablagh(
                                            (_a_P_JamKharid /
                                            ((_a_P_Vazn * _a_P_Ayar) / FrParameters._ayarMabna)) - _a_P_FeeKharid
                                            , FrParameters._isNotRounding, false);
                else
                    _a_P_JamKharid = new WelriBex.AriaFormat()._a_G_RoundMablagh(
                                                                    (_a_P_KarmozdKharid2 + _a_P_FeeKharid) *
                                                                   ((_a_P_Vazn * _a_P_Ayar) / FrParameters._ayarMabna)
                                                                   , FrParameters._isNotRounding, false);
            }
        }

        /// <summary>
        /// Builds one row from the current property values in a fresh DataSet; columns 0 to 22 are
        /// filled and 23 to 28 are left blank.
        /// </summary>
        private void _f_PrintBarCode()
        {
            _o_ds = new Classes.Public.Db.DataSet();
            System.Data.DataRow _row = _o_ds._a_C_JFactor.New_a_C_JFactorRow();
            _row[0] = _a_P_JewCode;
            _row[1] = _a_P_codeKala;
            _row[2] = _a_P_sharhKala;
            _row[3] = _a_P_Tedad;
            _row[4] = _a_P_Vazn;
            _row[5] = _a_P_Ayar;
            _row[6] = _a_P_Vazn750;
            _row[7] = _a_P_codeSang;
            _row[8] = _a_P_Vaziat;
            _row[9] = _a_P_ShoSanad1;
            _row[10] = _a_P_Madrak1;
            _row[11] = _a_P_Date1;
            _row[12] = _a_P_KolNo1;
            _row[13] = _a_P_KolOnv1;

            _row[14] = _a_P_DarsadKharid.ToString();
            // Charge and percentage are joined as text: a charge of 120 and 5 percent give
            // "120%5".
            _row[15] = _a_P_KarmozdKharid2.ToString() + "%" + _a_P_DarsadKharid.ToString();
            _row[16] = _a_P_FeeKharid;
            _row[17] = _a_P_JamKharid;
            _row[18] = _a_P_ShoSanad2;
            _row[19] = _a_P_Madrak2;
            _row[20] = _a_P_Date2;
            _row[21] = _a_P_KolNo2;
            _row[22] = _a_P_KolOnv2;

            _row[23] = "";
            _row[24] = "";
            _row[25] = "";
            _row[26] = "";
            _row[27] = "";
            _row[28] = "";

            // The row must be added to the table before the report registers it; a detached row
            // would not be printed.
            _o_ds._a_C_JFactor.Rows.Add(_row);

            _f_PrintBarcodeStimul();
        }
        /// <summary>
        /// Loads the template, binds the one-row table, rebuilds the report dictionary from it,
        /// renders, shows a preview and then prints.
        /// </summary>
        private void _f_PrintBarcodeStimul()
        {
            st = new Stimulsoft.Report.StiReport();
            // The relative path resolves against the process's current directory, not the
            // executable's folder.
            st.Load("rpt\\barcode1.mrt");
            st.RegData(_o_ds._a_C_JFactor);
            // Clears the template's stored sources so that Synchronize rebuilds them from the data
            // just registered.
            st.DataSources.Clear();
            st.Dictionary.Synchronize();
            st.Render();
            st.Show();
            // Print runs after Show, so the report is sent to the printer as well as previewed.
            st.Print();
        }
        /// <summary>
        /// Insert, update and delete helpers follow one pattern: act only while _isTrans is set,
        /// then notify peers when in network mode.
        /// </summary>
        private void _f_INS_K()
        {
            if (_isTrans)
            {
                _o_JFactorDb = new Classes.Db.Sanad.Factor._a_C_JFactor_db();
                if (_isNetwork) _f_sendMsg();
            }
        }

        private void _f_UP_K()
        {
            if (_isTrans)
            {
                _o_JFactorDb = new Classes.Db.Sanad.Factor._a_C_JFactor_db();
                if (_isNetwork) _f_sendMsg();
            }
        }

        private void _f_UP_F()
        {
            if (_isTrans)
            {
                _o_JFactorDb = new Classes.Db.Sanad.Factor._a_C_JFactor_db();
                if (_isNetwork) _f_sendMsg();
            }
        }

        /// <summary>
        /// Unlike the others, delete only notifies peers and creates no database object.
        /// </summary>
        private void _f_DEL()
        {
            if (_isTrans)
            {
                if (_isNetwork) _f_sendMsg();
            }
        }

        private void _f_getVar()
        {
        }

        private void _f_initCtrls()
        {
            _f_escGrid();
        }

        private void _f_setTopSnd()
        {
            using (Classes.Public.Db.DataSet _o_ds = new Classes.Public.Db.DataSet())
            {
            }
        }

        private bool _f_ctrlValue4Trans()
        {
            bool _flag = true;
            bool _isActiveL1 = false;
            return _flag;
        }

        /// <summary>
        /// Clears the barcode box and gives it focus, so the next scan starts from empty text.
        /// </summary>
        private void _f_escGrid()
        {
            _o_GetBarcode.Focus();
            // Clearing the text also fires _o_GetBarcode_TextChanged.
            _o_GetBarcode.Text = "";
            _o_GetBarcode.SelectAll();
        }

        private void _o_btnSabt_Click(object sender, EventArgs e)
        {
        }

        private void _o_lblFeeKhar_Click(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Marks the list as cancelled and returns focus to the barcode box; the serial keeps its
        /// previous value.
        /// </summary>
        private void _o_frmPopListJew__a_e_escKey()
        {
            _isCancelList = true;
            _o_GetBarcode.SelectAll();
            _o_GetBarcode.Focus();
        }

        /// <summary>
        /// Takes the highlighted record's id from the popup as the serial; this has to run while
        /// the popup is still open, before it is disposed.
        /// </summary>
        private void _o_frmPopListJew__a_e_enterKey()
        {
            _isCancelList = false;
            _a_P_SerialCode = _o_frmPopListJew._a_P_CurrentID;
        }

        private void _o_TxTKarmozdBarcode_MaskInputRejected(object sender, MaskInputRejectedEventArgs e)
        {

        }

        private void _o_TxTKarmozdBarcode_Leave(object sender, EventArgs e)
        {

        }

        private void _o_LblCodeKala_Click(object sender, EventArgs e)
        {

        }
        #endregion

        private void _o_btnCancel_Click(object sender, EventArgs e)
        {
            Close();
        }

        /// <summary>
        /// Asks for confirmation. On Yes it records the return for this code and serial under the
        /// current user, then reports the values to the opener and closes.
        /// </summary>
        private void _o_btnSabt_Click_1(object sender, EventArgs e)
        {
            if (new MsgBox().ShowMessage(this.Handle.ToInt32(),
                "آیا کالا مرجوعی شود و مشخصات خرید فوق وارد کاتابل بارکد خرید جدید گردد ؟ ", "کالا مرجوعی ",
                "بلی", "خیر", "",
                MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1,
                MessageBoxOptions.RightAlign) == DialogResult.Yes)
            {
                // The database edit comes before the event, so it is already done even if a
                // handler throws.
                new Classes.Db.Sanad.Factor._a_C_JFactor_db()._a_G_EditJewMarjoei(_a_P_JewCode, true, _a_P_SerialCode, _a_P_id);

                // Invoked without a null check, so the opener must subscribe to _a_e_SabtJew
                // before the user confirms. KarmozdKh fills the Karmozd slot and KarmozdKharid2
                // fills Karmozd2.
                _a_e_SabtJew(_a_P_JewCode, _a_P_codeKala, _a_P_sharhKala, _a_P_Vazn, _a_P_Ayar, _a_P_Vazn750, _a_P_Tedad, _a_P_KarmozdKh, _a_P_KarmozdKharid2,
                             _a_P_FeeKharid, _a_P_DarsadKharid, _a_P_DarsadForosh, _a_P_JamKharid, _a_P_SerialCode);
                Close();
            } 
        }

        /// <summary>
        /// Releases designer components, then lets the base form dispose its controls.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code
        /// <summary>
        /// Designer layout in base coordinates, before the constructor scales it. Most detail boxes
        /// are disabled, so the user can type only in the barcode, code and charge boxes. Only the
        /// barcode and code boxes have TextChanged handlers wired.
        /// </summary>
        private void InitializeComponent()
        {
            this._o_GrpForo = new Telbelio.Classes.PUB.CTRL._a_C_Groups();
            this._o_TxTKarmozdKh = new Telbelio.Classes.PUB.CTRL._a_C_TxT();
            this._o_TxTDarsadKh = new Telbelio.Classes.PUB.CTRL._a_C_TxT();
            this._o_lblDarsadKh = new Telbelio.Classes.PUB.CTRL._a_C_Lbl();
            this._o_lblKarmozdKh = new Telbelio.Classes.PUB.CTRL._a_C_Lbl();
            this._o_GrpDetail = new Telbelio.Classes.PUB.CTRL._a_C_Groups();
            this._o_TxTSerialCode = new Telbelio.Classes.PUB.CTRL._a_C_TxT();
            this._o_TxTTedad = new Telbelio.Classes.PUB.CTRL._a_C_TxT();
            this._o_TxTSharh = new Telbelio.Classes.PUB.CTRL._a_C_TxT();
            this._o_LblTedad = new Telbelio.Classes.PUB.CTRL._a_C_Lbl();
            this._o_GetBarcode = new Telbelio.Classes.PUB.CTRL._a_C_TxT();
            this._o_TxTVazn750 = new Telbelio.Classes.PUB.CTRL._a_C_TxT();
            this._o_LblVazn750 = new Telbelio.Classes.PUB.CTRL._a_C_Lbl();
            this._o_TxTAyar = new Telbelio.Classes.PUB.CTRL._a_C_TxT();
            this._o_TxTVazn = new Telbelio.Classes.PUB.CTRL._a_C_TxT();
            this._o_LblVazn = new Telbelio.Classes.PUB.CTRL._a_C_Lbl();
            this._o_TxTJewCode = new Telbelio.Classes.PUB.CTRL._a_C_TxT();
            this._o_LblJewCode = new Telbelio.Classes.PUB.CTRL._a_C_Lbl();
            this._o_TxTCodeKala = new Telbelio.Classes.PUB.CTRL._a_C_TxT();
            this._o_LblCodeKala = new Telbelio.Classes.PUB.CTRL._a_C_Lbl();
            this._o_LblAyar = new Telbelio.Classes.PUB.CTRL._a_C_Lbl();
            this._o_GrpKhoroj = new Telbelio.Classes.PUB.CTRL._a_C_Groups();
            this._o_btnSabt = new Telbelio.Classes.PUB.CTRL._a_C_Btn();
            this._o_btnCancel = new Telbelio.Classes.PUB.CTRL._a_C_Btn();
            this._o_PicJew = new Telbelio.Classes.PUB.CTRL._a_C_Pic();
            this._o_GrpForo.SuspendLayout();
            this._o_GrpDetail.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this._o_PicJew)).BeginInit();
            this.SuspendLayout();
            // 
            // _o_GrpForo
            // 
            this._o_GrpForo.BackColor = System.Drawing.Color.Aquamarine;
            this._o_GrpForo.Controls.Add(this._o_TxTKarmozdKh);
            this._o_GrpForo.Controls.Add(this._o_TxTDarsadKh);
            this._o_GrpForo.Controls.Add(this._o_lblDarsadKh);
            this._o_GrpForo.Controls.Add(this._o_lblKarmozdKh);
            this._o_GrpForo.Font = new System.Drawing.Font("B Titr", 11F, System.Drawing.FontStyle.Bold);
            this._o_GrpForo.Location = new System.Drawing.Point(9, 222);
            this._o_GrpForo.Name = "_o_GrpForo";
            this._o_GrpForo.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this._o_GrpForo.Size = new System.Drawing.Size(499, 88);
            this._o_GrpForo.TabIndex = 20;
            this._o_GrpForo.TabStop = false;
            // 
            // _o_TxTKarmozdKh
            // 
            this._o_TxTKarmozdKh._a_p_float = 0;
            this._o_TxTKarmozdKh._a_p_int = 0;
            this._o_TxTKarmozdKh._a_P_isDateMiladi = true;
            this._o_TxTKarmozdKh._a_P_isEnterNextTab = true;
            this._o_TxTKarmozdKh._a_P_isFullSelectText = false;
            this._o_TxTKarmozdKh._a_P_isNot0Digit = false;
            this._o_TxTKarmozdKh._a_P_isNullTxt = false;
            this._o_TxTKarmozdKh._a_P_isPassCtrl = false;
            this._o_TxTKarmozdKh._a_P_isTitleTxt = false;
            this._o_TxTKarmozdKh._a_p_lblvalue = false;
            this._o_TxTKarmozdKh._a_p_MaxLength = 12;
            this._o_TxTKarmozdKh._a_p_StateTxt = "قیمت";
            this._o_TxTKarmozdKh._a_P_ValueTitleTxT = "";
            this._o_TxTKarmozdKh.BackColor = System.Drawing.SystemColors.Window;
            this._o_TxTKarmozdKh.Font = new System.Drawing.Font("B Koodak", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this._o_TxTKarmozdKh.InsertKeyMode = System.Windows.Forms.InsertKeyMode.Overwrite;
            this._o_TxTKarmozdKh.Location = new System.Drawing.Point(257, 28);
            this._o_TxTKarmozdKh.Mask = "CCCCCCCCCCCC";
            this._o_TxTKarmozdKh.Name = "_o_TxTKarmozdKh";
            this._o_TxTKarmozdKh.PromptChar = ' ';
            this._o_TxTKarmozdKh.Size = new System.Drawing.Size(175, 40);
            this._o_TxTKarmozdKh.TabIndex = 43;
            this._o_TxTKarmozdKh.Text = "0";
            // 
            // _o_TxTDarsadKh
            // 
            this._o_TxTDarsadKh._a_p_float = 0;
            this._o_TxTDarsadKh._a_p_int = 0;
            this._o_TxTDarsadKh._a_P_isDateMiladi = true;
            this._o_TxTDarsadKh._a_P_isEnterNextTab = true;
            this._o_TxTDarsadKh._a_P_isFullSelectText = false;
            this._o_TxTDarsadKh._a_P_isNot0Digit = false;
            this._o_TxTDarsadKh._a_P_isNullTxt = false;
            this._o_TxTDarsadKh._a_P_isPassCtrl = false;
            this._o_TxTDarsadKh._a_P_isTitleTxt = false;
            this._o_TxTDarsadKh._a_p_lblvalue = false;
            this._o_TxTDarsadKh._a_p_MaxLength = 12;
            this._o_TxTDarsadKh._a_p_StateTxt = "قیمت";
            this._o_TxTDarsadKh._a_P_ValueTitleTxT = "";
            this._o_TxTDarsadKh.BackColor = System.Drawing.SystemColors.Window;
            this._o_TxTDarsadKh.Enabled = false;
            this._o_TxTDarsadKh.Font = new System.Drawing.Font("B Koodak", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this._o_TxTDarsadKh.InsertKeyMode = System.Windows.Forms.InsertKeyMode.Overwrite;
            this._o_TxTDarsadKh.Location = new System.Drawing.Point(12, 28);
            this._o_TxTDarsadKh.Mask = "CCCCCCCCCCCC";
            this._o_TxTDarsadKh.Name = "_o_TxTDarsadKh";
            this._o_TxTDarsadKh.PromptChar = ' ';
            this._o_TxTDarsadKh.Size = new System.Drawing.Size(171, 40);
            this._o_TxTDarsadKh.TabIndex = 23;
            this._o_TxTDarsadKh.Text = "0";
            // 
            // _o_lblDarsadKh
            // 
            this._o_lblDarsadKh.AutoSize = true;
            this._o_lblDarsadKh.Font = new System.Drawing.Font("B Koodak", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this._o_lblDarsadKh.Location = new System.Drawing.Point(180, 30);
            this._o_lblDarsadKh.Name = "_o_lblDarsadKh";
            this._o_lblDarsadKh.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this._o_lblDarsadKh.Size = new System.Drawing.Size(61, 33);
            this._o_lblDarsadKh.TabIndex = 40;
            this._o_lblDarsadKh.Text = "درصد :";
            // 
            // _o_lblKarmozdKh
            // 
            this._o_lblKarmozdKh.AutoSize = true;
            this._o_lblKarmozdKh.Font = new System.Drawing.Font("B Koodak", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this._o_lblKarmozdKh.Location = new System.Drawing.Point(426, 28);
            this._o_lblKarmozdKh.Name = "_o_lblKarmozdKh";
            this._o_lblKarmozdKh.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this._o_lblKarmozdKh.Size = new System.Drawing.Size(62, 33);
            this._o_lblKarmozdKh.TabIndex = 45;
            this._o_lblKarmozdKh.Text = "اجرت :";
            // 
            // _o_GrpDetail
            // 
            this._o_GrpDetail.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(170)))), ((int)(((byte)(230)))), ((int)(((byte)(230)))));
            this._o_GrpDetail.Controls.Add(this._o_TxTSerialCode);
            this._o_GrpDetail.Controls.Add(this._o_TxTTedad);
            this._o_GrpDetail.Controls.Add(this._o_TxTSharh);
            this._o_GrpDetail.Controls.Add(this._o_LblTedad);
            this._o_GrpDetail.Controls.Add(this._o_GetBarcode);
            this._o_GrpDetail.Controls.Add(this._o_TxTVazn750);
            this._o_GrpDetail.Controls.Add(this._o_LblVazn750);
            this._o_GrpDetail.Controls.Add(this._o_TxTAyar);
            this._o_GrpDetail.Controls.Add(this._o_TxTVazn);
            this._o_GrpDetail.Controls.Add(this._o_LblVazn);
            this._o_GrpDetail.Controls.Add(this._o_TxTJewCode);
            this._o_GrpDetail.Controls.Add(this._o_LblJewCode);
            this._o_GrpDetail.Controls.Add(this._o_TxTCodeKala);
            this._o_GrpDetail.Controls.Add(this._o_LblCodeKala);
            this._o_GrpDetail.Controls.Add(this._o_LblAyar);
            this._o_GrpDetail.Font = new System.Drawing.Font("B Koodak", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this._o_GrpDetail.Location = new System.Drawing.Point(9, 3);
            this._o_GrpDetail.Name = "_o_GrpDetail";
            this._o_GrpDetail.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this._o_GrpDetail.Size = new System.Drawing.Size(499, 213);
            this._o_GrpDetail.TabIndex = 0;
            this._o_GrpDetail.TabStop = false;
            this._o_GrpDetail.Text = "مشخصات کالا";
            // 
            // _o_TxTSerialCode
            // 
            this._o_TxTSerialCode._a_p_float = 0;
            this._o_TxTSerialCode._a_p_int = 0;
            this._o_TxTSerialCode._a_P_isDateMiladi = true;
            this._o_TxTSerialCode._a_P_isEnterNextTab = true;
            this._o_TxTSerialCode._a_P_isFullSelectText = false;
            this._o_TxTSerialCode._a_P_isNot0Digit = false;
            this._o_TxTSerialCode._a_P_isNullTxt = false;
            this._o_TxTSerialCode._a_P_isPassCtrl = false;
            this._o_TxTSerialCode._a_P_isTitleTxt = false;
            this._o_TxTSerialCode._a_p_lblvalue = false;
            this._o_TxTSerialCode._a_p_MaxLength = 10;
            this._o_TxTSerialCode._a_p_StateTxt = "بیحالت";
            this._o_TxTSerialCode._a_P_ValueTitleTxT = "";
            this._o_TxTSerialCode.BackColor = System.Drawing.SystemColors.Window;
            this._o_TxTSerialCode.Enabled = false;
            this._o_TxTSerialCode.Font = new System.Drawing.Font("B Koodak", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this._o_TxTSerialCode.InsertKeyMode = System.Windows.Forms.InsertKeyMode.Overwrite;
            this._o_TxTSerialCode.Location = new System.Drawing.Point(9, 28);
            this._o_TxTSerialCode.Mask = "CCCCCCCCCC";
            this._o_TxTSerialCode.Name = "_o_TxTSerialCode";
            this._o_TxTSerialCode.PromptChar = ' ';
            this._o_TxTSerialCode.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this._o_TxTSerialCode.Size = new System.Drawing.Size(165, 40);
            this._o_TxTSerialCode.TabIndex = 43;
            this._o_TxTSerialCode.Text = "0";
            // 
            // _o_TxTTedad
            // 
            this._o_TxTTedad._a_p_float = 3;
            this._o_TxTTedad._a_p_int = 4;
            this._o_TxTTedad._a_P_isDateMiladi = true;
            this._o_TxTTedad._a_P_isEnterNextTab = true;
            this._o_TxTTedad._a_P_isFullSelectText = false;
            this._o_TxTTedad._a_P_isNot0Digit = false;
            this._o_TxTTedad._a_P_isNullTxt = false;
            this._o_TxTTedad._a_P_isPassCtrl = false;
            this._o_TxTTedad._a_P_isTitleTxt = false;
            this._o_TxTTedad._a_p_lblvalue = false;
            this._o_TxTTedad._a_p_MaxLength = 8;
            this._o_TxTTedad._a_p_StateTxt = "عدداعشاری";
            this._o_TxTTedad._a_P_ValueTitleTxT = "";
            this._o_TxTTedad.BackColor = System.Drawing.SystemColors.Window;
            this._o_TxTTedad.Enabled = false;
            this._o_TxTTedad.Font = new System.Drawing.Font("B Koodak", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this._o_TxTTedad.InsertKeyMode = System.Windows.Forms.InsertKeyMode.Overwrite;
            this._o_TxTTedad.Location = new System.Drawing.Point(379, 152);
            this._o_TxTTedad.Mask = "CCCCCCCC";
            this._o_TxTTedad.Name = "_o_TxTTedad";
            this._o_TxTTedad.PromptChar = ' ';
            this._o_TxTTedad.Size = new System.Drawing.Size(50, 40);
            this._o_TxTTedad.TabIndex = 42;
            this._o_TxTTedad.Text = "0";
            // 
            // _o_TxTSharh
            // 
            this._o_TxTSharh._a_p_float = 0;
            this._o_TxTSharh._a_p_int = 0;
            this._o_TxTSharh._a_P_isDateMiladi = true;
            this._o_TxTSharh._a_P_isEnterNextTab = true;
            this._o_TxTSharh._a_P_isFullSelectText = false;
            this._o_TxTSharh._a_P_isNot0Digit = false;
            this._o_TxTSharh._a_P_isNullTxt = false;
            this._o_TxTSharh._a_P_isPassCtrl = false;
            this._o_TxTSharh._a_P_isTitleTxt = false;
            this._o_TxTSharh._a_p_lblvalue = false;
            this._o_TxTSharh._a_p_MaxLength = 50;
            this._o_TxTSharh._a_p_StateTxt = "بیحالت";
            this._o_TxTSharh._a_P_ValueTitleTxT = "";
            this._o_TxTSharh.BackColor = System.Drawing.SystemColors.Window;
            this._o_TxTSharh.Enabled = false;
            this._o_TxTSharh.Font = new System.Drawing.Font("B Koodak", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this._o_TxTSharh.InsertKeyMode = System.Windows.Forms.InsertKeyMode.Overwrite;
            this._o_TxTSharh.Location = new System.Drawing.Point(10, 87);
            this._o_TxTSharh.Mask = "CCCCCCCCCCCCCCCCCCCCCCCCCCCCCCCCCCCCCCCCCCCCCCCCCC";
            this._o_TxTSharh.Name = "_o_TxTSharh";
            this._o_TxTSharh.PromptChar = ' ';
            this._o_TxTSharh.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this._o_TxTSharh.Size = new System.Drawing.Size(348, 40);
            this._o_TxTSharh.TabIndex = 3;
            this._o_TxTSharh.Text = "0";
            // 
            // _o_LblTedad
            // 
            this._o_LblTedad.AutoSize = true;
            this._o_LblTedad.Font = new System.Drawing.Font("B Koodak", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this._o_LblTedad.Location = new System.Drawing.Point(429, 154);
            this._o_LblTedad.Name = "_o_LblTedad";
            this._o_LblTedad.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this._o_LblTedad.Size = new System.Drawing.Size(57, 33);
            this._o_LblTedad.TabIndex = 41;
            this._o_LblTedad.Text = "تعداد :";
            // 
            // _o_GetBarcode
            // 
            this._o_GetBarcode._a_p_float = 0;
            this._o_GetBarcode._a_p_int = 0;
            this._o_GetBarcode._a_P_isDateMiladi = true;
            this._o_GetBarcode._a_P_isEnterNextTab = true;
            this._o_GetBarcode._a_P_isFullSelectText = false;
            this._o_GetBarcode._a_P_isNot0Digit = false;
            this._o_GetBarcode._a_P_isNullTxt = false;
            this._o_GetBarcode._a_P_isPassCtrl = false;
            this._o_GetBarcode._a_P_isTitleTxt = false;
            this._o_GetBarcode._a_p_lblvalue = false;
            this._o_GetBarcode._a_p_MaxLength = 10;
            this._o_GetBarcode._a_p_StateTxt = "بیحالت";
            this._o_GetBarcode._a_P_ValueTitleTxT = "";
            this._o_GetBarcode.BackColor = System.Drawing.SystemColors.Window;
            this._o_GetBarcode.Font = new System.Drawing.Font("B Koodak", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this._o_GetBarcode.InsertKeyMode = System.Windows.Forms.InsertKeyMode.Overwrite;
            this._o_GetBarcode.Location = new System.Drawing.Point(180, 28);
            this._o_GetBarcode.Mask = "CCCCCCCCCC";
            this._o_GetBarcode.Name = "_o_GetBarcode";
            this._o_GetBarcode.PromptChar = ' ';
            this._o_GetBarcode.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this._o_GetBarcode.Size = new System.Drawing.Size(98, 40);
            this._o_GetBarcode.TabIndex = 40;
            this._o_GetBarcode.Text = "0";
            this._o_GetBarcode.TextChanged += new System.EventHandler(this._o_GetBarcode_TextChanged);
            // 
            // _o_TxTVazn750
            // 
            this._o_TxTVazn750._a_p_float = 3;
            this._o_TxTVazn750._a_p_int = 4;
            this._o_TxTVazn750._a_P_isDateMiladi = true;
            this._o_TxTVazn750._a_P_isEnterNextTab = true;
            this._o_TxTVazn750._a_P_isFullSelectText = false;
            this._o_TxTVazn750._a_P_isNot0Digit = false;
            this._o_TxTVazn750._a_P_isNullTxt = false;
            this._o_TxTVazn750._a_P_isPassCtrl = false;
            this._o_TxTVazn750._a_P_isTitleTxt = false;
            this._o_TxTVazn750._a_p_lblvalue = false;
            this._o_TxTVazn750._a_p_MaxLength = 8;
            this._o_TxTVazn750._a_p_StateTxt = "عدداعشاری";
            this._o_TxTVazn750._a_P_ValueTitleTxT = "";
            this._o_TxTVazn750.BackColor = System.Drawing.SystemColors.Window;
            this._o_TxTVazn750.Enabled = false;
            this._o_TxTVazn750.Font = new System.Drawing.Font("B Koodak", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this._o_TxTVazn750.InsertKeyMode = System.Windows.Forms.InsertKeyMode.Overwrite;
            this._o_TxTVazn750.Location = new System.Drawing.Point(13, 152);
            this._o_TxTVazn750.Mask = "CCCCCCCC";
            this._o_TxTVazn750.Name = "_o_TxTVazn750";
            this._o_TxTVazn750.PromptChar = ' ';
            this._o_TxTVazn750.Size = new System.Drawing.Size(70, 40);
            this._o_TxTVazn750.TabIndex = 6;
            this._o_TxTVazn750.Text = "0";
            // 
            // _o_LblVazn750
            // 
            this._o_LblVazn750.AutoSize = true;
            this._o_LblVazn750.Font = new System.Drawing.Font("B Koodak", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this._o_LblVazn750.Location = new System.Drawing.Point(88, 154);
            this._o_LblVazn750.Name = "_o_LblVazn750";
            this._o_LblVazn750.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this._o_LblVazn750.Size = new System.Drawing.Size(51, 33);
            this._o_LblVazn750.TabIndex = 39;
            this._o_LblVazn750.Text = "وزن0";
            // 
            // _o_TxTAyar
            // 
            this._o_TxTAyar._a_p_float = 2;
            this._o_TxTAyar._a_p_int = 4;
            this._o_TxTAyar._a_P_isDateMiladi = true;
            this._o_TxTAyar._a_P_isEnterNextTab = true;
            this._o_TxTAyar._a_P_isFullSelectText = false;
            this._o_TxTAyar._a_P_isNot0Digit = false;
            this._o_TxTAyar._a_P_isNullTxt = false;
            this._o_TxTAyar._a_P_isPassCtrl = false;
            this._o_TxTAyar._a_P_isTitleTxt = false;
            this._o_TxTAyar._a_p_lblvalue = false;
            this._o_TxTAyar._a_p_MaxLength = 7;
            this._o_TxTAyar._a_p_StateTxt = "عدداعشاری";
            this._o_TxTAyar._a_P_ValueTitleTxT = "";
            this._o_TxTAyar.BackColor = System.Drawing.SystemColors.Window;
            this._o_TxTAyar.Enabled = false;
            this._o_TxTAyar.Font = new System.Drawing.Font("B Koodak", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this._o_TxTAyar.InsertKeyMode = System.Windows.Forms.InsertKeyMode.Overwrite;
            this._o_TxTAyar.Location = new System.Drawing.Point(145, 152);
            this._o_TxTAyar.Mask = "CCCCCCC";
            this._o_TxTAyar.Name = "_o_TxTAyar";
            this._o_TxTAyar.PromptChar = ' ';
            this._o_TxTAyar.Size = new System.Drawing.Size(70, 40);
            this._o_TxTAyar.TabIndex = 5;
            this._o_TxTAyar.Text = "0";
            // 
            // _o_TxTVazn
            // 
            this._o_TxTVazn._a_p_float = 3;
            this._o_TxTVazn._a_p_int = 4;
            this._o_TxTVazn._a_P_isDateMiladi = true;
            this._o_TxTVazn._a_P_isEnterNextTab = true;
            this._o_TxTVazn._a_P_isFullSelectText = false;
            this._o_TxTVazn._a_P_isNot0Digit = false;
            this._o_TxTVazn._a_P_isNullTxt = false;
            this._o_TxTVazn._a_P_isPassCtrl = false;
            this._o_TxTVazn._a_P_isTitleTxt = false;
            this._o_TxTVazn._a_p_lblvalue = false;
            this._o_TxTVazn._a_p_MaxLength = 8;
            this._o_TxTVazn._a_p_StateTxt = "عدداعشاری";
            this._o_TxTVazn._a_P_ValueTitleTxT = "";
            this._o_TxTVazn.BackColor = System.Drawing.SystemColors.Window;
            this._o_TxTVazn.Enabled = false;
            this._o_TxTVazn.Font = new System.Drawing.Font("B Koodak", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this._o_TxTVazn.InsertKeyMode = System.Windows.Forms.InsertKeyMode.Overwrite;
            this._o_TxTVazn.Location = new System.Drawing.Point(261, 154);
            this._o_TxTVazn.Mask = "CCCCCCCC";
            this._o_TxTVazn.Name = "_o_TxTVazn";
            this._o_TxTVazn.PromptChar = ' ';
            this._o_TxTVazn.Size = new System.Drawing.Size(70, 40);
            this._o_TxTVazn.TabIndex = 4;
            this._o_TxTVazn.Text = "0";
            // 
            // _o_LblVazn
            // 
            this._o_LblVazn.AutoSize = true;
            this._o_LblVazn.Font = new System.Drawing.Font("B Koodak", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this._o_LblVazn.Location = new System.Drawing.Point(325, 154);
            this._o_LblVazn.Name = "_o_LblVazn";
            this._o_LblVazn.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this._o_LblVazn.Size = new System.Drawing.Size(49, 33);
            this._o_LblVazn.TabIndex = 35;
            this._o_LblVazn.Text = "وزن :";
            // 
            // _o_TxTJewCode
            // 
            this._o_TxTJewCode._a_p_float = 0;
            this._o_TxTJewCode._a_p_int = 0;
            this._o_TxTJewCode._a_P_isDateMiladi = true;
            this._o_TxTJewCode._a_P_isEnterNextTab = true;
            this._o_TxTJewCode._a_P_isFullSelectText = false;
            this._o_TxTJewCode._a_P_isNot0Digit = false;
            this._o_TxTJewCode._a_P_isNullTxt = false;
            this._o_TxTJewCode._a_P_isPassCtrl = false;
            this._o_TxTJewCode._a_P_isTitleTxt = false;
            this._o_TxTJewCode._a_p_lblvalue = false;
            this._o_TxTJewCode._a_p_MaxLength = 10;
            this._o_TxTJewCode._a_p_StateTxt = "بیحالت";
            this._o_TxTJewCode._a_P_ValueTitleTxT = "";
            this._o_TxTJewCode.BackColor = System.Drawing.SystemColors.Window;
            this._o_TxTJewCode.Font = new System.Drawing.Font("B Koodak", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this._o_TxTJewCode.InsertKeyMode = System.Windows.Forms.InsertKeyMode.Overwrite;
            this._o_TxTJewCode.Location = new System.Drawing.Point(284, 28);
            this._o_TxTJewCode.Mask = "CCCCCCCCCC";
            this._o_TxTJewCode.Name = "_o_TxTJewCode";
            this._o_TxTJewCode.PromptChar = ' ';
            this._o_TxTJewCode.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this._o_TxTJewCode.Size = new System.Drawing.Size(145, 40);
            this._o_TxTJewCode.TabIndex = 1;
            this._o_TxTJewCode.Text = "0";
            this._o_TxTJewCode.TextChanged += new System.EventHandler(this._o_TxTJewCode_TextChanged);
            // 
            // _o_LblJewCode
            // 
            this._o_LblJewCode.AutoSize = true;
            this._o_LblJewCode.Font = new System.Drawing.Font("B Koodak", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this._o_LblJewCode.Location = new System.Drawing.Point(428, 30);
            this._o_LblJewCode.Name = "_o_LblJewCode";
            this._o_LblJewCode.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this._o_LblJewCode.Size = new System.Drawing.Size(58, 33);
            this._o_LblJewCode.TabIndex = 1;
            this._o_LblJewCode.Text = "بارکد :";
            // 
            // _o_TxTCodeKala
            // 
            this._o_TxTCodeKala._a_p_float = 0;
            this._o_TxTCodeKala._a_p_int = 0;
            this._o_TxTCodeKala._a_P_isDateMiladi = true;
            this._o_TxTCodeKala._a_P_isEnterNextTab = true;
            this._o_TxTCodeKala._a_P_isFullSelectText = false;
            this._o_TxTCodeKala._a_P_isNot0Digit = false;
            this._o_TxTCodeKala._a_P_isNullTxt = false;
            this._o_TxTCodeKala._a_P_isPassCtrl = false;
            this._o_TxTCodeKala._a_P_isTitleTxt = false;
            this._o_TxTCodeKala._a_p_lblvalue = false;
            this._o_TxTCodeKala._a_p_MaxLength = 8;
            this._o_TxTCodeKala._a_p_StateTxt = "عددصحیح";
            this._o_TxTCodeKala._a_P_ValueTitleTxT = "";
            this._o_TxTCodeKala.BackColor = System.Drawing.SystemColors.Window;
            this._o_TxTCodeKala.Enabled = false;
            this._o_TxTCodeKala.Font = new System.Drawing.Font("B Koodak", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this._o_TxTCodeKala.InsertKeyMode = System.Windows.Forms.InsertKeyMode.Overwrite;
            this._o_TxTCodeKala.Location = new System.Drawing.Point(364, 87);
            this._o_TxTCodeKala.Mask = "00000000";
            this._o_TxTCodeKala.Name = "_o_TxTCodeKala";
            this._o_TxTCodeKala.PromptChar = ' ';
            this._o_TxTCodeKala.Size = new System.Drawing.Size(65, 40);
            this._o_TxTCodeKala.TabIndex = 2;
            this._o_TxTCodeKala.Text = "0";
            // 
            // _o_LblCodeKala
            // 
            this._o_LblCodeKala.AutoSize = true;
            this._o_LblCodeKala.Font = new System.Drawing.Font("B Koodak", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this._o_LblCodeKala.Location = new System.Drawing.Point(428, 89);
            this._o_LblCodeKala.Name = "_o_LblCodeKala";
            this._o_LblCodeKala.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this._o_LblCodeKala.Size = new System.Drawing.Size(45, 33);
            this._o_LblCodeKala.TabIndex = 31;
            this._o_LblCodeKala.Text = "کالا :";
            // 
            // _o_LblAyar
            // 
            this._o_LblAyar.AutoSize = true;
            this._o_LblAyar.Font = new System.Drawing.Font("B Koodak", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this._o_LblAyar.Location = new System.Drawing.Point(209, 154);
            this._o_LblAyar.Name = "_o_LblAyar";
            this._o_LblAyar.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this._o_LblAyar.Size = new System.Drawing.Size(49, 33);
            this._o_LblAyar.TabIndex = 37;
            this._o_LblAyar.Text = "عیار :";
            // 
            // _o_GrpKhoroj
            // 
            this._o_GrpKhoroj.Font = new System.Drawing.Font("B Titr", 11F, System.Drawing.FontStyle.Bold);
            this._o_GrpKhoroj.Location = new System.Drawing.Point(0, 0);
            this._o_GrpKhoroj.Name = "_o_GrpKhoroj";
            this._o_GrpKhoroj.Size = new System.Drawing.Size(200, 100);
            this._o_GrpKhoroj.TabIndex = 0;
            this._o_GrpKhoroj.TabStop = false;
            // 
            // _o_btnSabt
            // 
            this._o_btnSabt._a_P_isNextTab = true;
            this._o_btnSabt.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(170)))), ((int)(((byte)(230)))), ((int)(((byte)(230)))));
            this._o_btnSabt.Font = new System.Drawing.Font("B Koodak", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this._o_btnSabt.Location = new System.Drawing.Point(269, 314);
            this._o_btnSabt.Name = "_o_btnSabt";
            this._o_btnSabt.Size = new System.Drawing.Size(115, 49);
            this._o_btnSabt.TabIndex = 21;
            this._o_btnSabt.Text = "اضافه";
            this._o_btnSabt.UseVisualStyleBackColor = false;
            this._o_btnSabt.Click += new System.EventHandler(this._o_btnSabt_Click_1);
            // 
            // _o_btnCancel
            // 
            this._o_btnCancel._a_P_isNextTab = true;
            this._o_btnCancel.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(170)))), ((int)(((byte)(230)))), ((int)(((byte)(230)))));
            this._o_btnCancel.Font = new System.Drawing.Font("B Koodak", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this._o_btnCancel.Location = new System.Drawing.Point(134, 314);
            this._o_btnCancel.Name = "_o_btnCancel";
            this._o_btnCancel.Size = new System.Drawing.Size(115, 49);
            this._o_btnCancel.TabIndex = 22;
            this._o_btnCancel.Text = "انصراف";
            this._o_btnCancel.UseVisualStyleBackColor = false;
            this._o_btnCancel.Click += new System.EventHandler(this._o_btnCancel_Click);
            // 
            // _o_PicJew
            // 
            this._o_PicJew.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this._o_PicJew.Location = new System.Drawing.Point(518, 4);
            this._o_PicJew.Name = "_o_PicJew";
            this._o_PicJew.Size = new System.Drawing.Size(405, 305);
            this._o_PicJew.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this._o_PicJew.TabIndex = 44;
            this._o_PicJew.TabStop = false;
            // 
            // FrViewBarcode2
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(934, 371);
            this.Controls.Add(this._o_PicJew);
            this.Controls.Add(this._o_btnSabt);
            this.Controls.Add(this._o_btnCancel);
            this.Controls.Add(this._o_GrpForo);
            this.Controls.Add(this._o_GrpDetail);
            this.MaximizeBox = false;
            this.Name = "FrViewBarcode2";
            this.Text = "بارکد";
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.FrTafzil_FormClosed);
            this._o_GrpForo.ResumeLayout(false);
            this._o_GrpForo.PerformLayout();
            this._o_GrpDetail.ResumeLayout(false);
            this._o_GrpDetail.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this._o_PicJew)).EndInit();
            this.ResumeLayout(false);
        }
        #endregion
    }
}
