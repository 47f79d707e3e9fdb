/*
 * Holds a form whose designer-built boxes show Vazn, Ayar and Vazn750 disabled, take two rate
 * inputs, and display several totals, all exposed as double properties that either parse and
 * format a text box on each access or simply hold a field the caller sets. The constructor lays
 * out the controls and scales the form by Program.arz and Program.tool before any event runs. On
 * Shown, the two rates are fetched from Program.NerkhUrlApi when it is set; otherwise the user
 * types the rate into _o_TxTNerkhTala. Callers set the input properties before reading derived
 * values such as the three profit figures from _f_setSood. When _isNetwork is true, a background
 * thread listens on UDP port 9876, and the insert, update and delete steps send a counter to every
 * address in _ipNet; closing the form stops this and, in Fee_App mode, ends the process.
 */
using Telbelio.Classes.PUB.CTRL;
using System;
using System.Windows.Forms;

namespace Telbelio.Menu.Editor.Sanad
{
    public partial class FrViewKalaFee : Form
    {
        /// <summary>
        /// Signature of _a_e_SabtJew: three strings followed by ten doubles, from Vazn to Jam.
        /// Subscribers receive the arguments by position only, and most of them share the double
        /// type, so reordering parameters here still compiles while silently shifting values
        /// between meanings.
        /// </summary>
        public delegate void _a_E_OnvEvents(string JewCode, string CodeKala, string Sharh, double Vazn, double Ayar, double Vazn750, double Tedad, double Karmozd, double Karmozd2, double Fee, double Darsad, double Darsad2, double Jam);
        public event _a_E_OnvEvents _a_e_SabtJew;

        ////*****************************************************VAR*****************************************************////

        #region DECLARE_VAR

        public static string        dbName;
        /// <summary>
        /// These fields are static, so every FrViewKalaFee instance shares one value. Setting
        /// _a_P_DbName on any instance changes dbName and currentDbName for all of them.
        /// </summary>
        public static string        dbNameOld;
        public static string        currentDbName;
        /// <summary>
        /// _ipNet holds the addresses that _f_sendMsg loops over. It has no initializer, so it must
        /// be filled before any send while _isNetwork is true; otherwise the foreach throws
        /// NullReferenceException.
        /// </summary>
        private        string[]     _ipNet;

        /// <summary>
        /// _o_udp1 is created and closed once per address inside _f_sendMsg. _o_udp2 is the
        /// listening socket that _f_checkReciveMsg binds on _o_Th, and FrTafzil_FormClosed closes
        /// it.
        /// </summary>
        private System.Net.Sockets.UdpClient _o_udp1;
        private System.Net.Sockets.UdpClient _o_udp2;
        private System.Threading.Thread _o_Th;

        private Classes.Db.Sanad.Factor._a_C_JFactor_db _o_JFactorDb;
        private Classes.Public.Db.DataSet _o_ds;
        private Stimulsoft.Report.StiReport st;
        private RFID.FrRFIDGet _o_frmRFIDGet;
        private RFID.FrRFIDGet_EPC _o_frmRFIDGet2;
        private string[] _typeCells;

        /// <summary>
        /// Defaults describe an empty item: numbers start at 0 and the code at "0". _a_P_Vazn,
        /// _a_P_Ayar and _a_P_Vazn750 overwrite _vazn, _ayar and _vazn750 from their boxes on every
        /// read, so these fields only hold the last value read or set.
        /// </summary>
        private string _jewCode = "";
        private string _codeKala = "0";
        private string _sharhFactor = "";
        private double _tedad = 0;
        private double _vazn = 0;
        private double _ayar = 0;
        private double _vazn750 = 0;
        private string _codeSang = "";
        private System.Drawing.Image _Ax = null;
        private string _vaziat = "موجود";
        private string _typeArz = "ریال";

        private int _shoSanad1 = -1;
        private string _madrak1 = "";
        private string _date1 = "";
        private string _kolNo1 = "";
        private string _kolOnv1 = "";
        /// <summary>
        /// The Kharid values are plain fields, changed only through their properties. _f_setSood
        /// subtracts _karmozdKharid and _feeKharid from the matching Foro values, so these must be
        /// assigned before profits are computed.
        /// </summary>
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
        /// <summary>
        /// _karmozdForo, _jamForo, _jamArzesh and _jamKol mirror text boxes and are refreshed by
        /// each getter call. _darsadForo and _feeForo are plain fields that only the caller sets.
        /// </summary>
        private double _karmozdForo = 0;
        private double _darsadForo = 0;
        private double _feeForo = 0;
        private double _jamForo = 0;
        private double _jamArzesh = 0;
        private double _jamKol = 0;

        /// <summary>
        /// Outputs of _f_setSood, written through the _a_P_Sood properties each time it runs.
        /// </summary>
        private double _soodKarmozd = 0;
        private double _soodFee = 0;
        private double _soodJam = 0;

        #endregion DECLARE_VAR
        ////*****************************************************PROPERTY*****************************************************////

        #region DECLARE_METHOD

        private double _timeSpan = 0;
        /// <summary>
        /// Sized for the rate list. FrViewBarcode_Shown declares its own local array of the same
        /// size, which shadows this field, so this instance stays untouched there.
        /// </summary>
        private String[] _Nerkh = new string[20];

        private bool _isViewAll = false;
        public bool _a_P_isViewAll
        {
            get
            {
                return _isViewAll;
            }
            set
            {
                _isViewAll = value;
            }
        }
        public string _a_P_DbName
        {
            get
            {
                return dbName;
            }
            set
            {
                dbName = value;
                currentDbName = dbName;
                // dbName and currentDbName are assigned before the title is built. If value is
                // shorter than eight characters, Substring throws after both fields have already
                // changed. For "abcdWXYZ" the title ends in the four characters "WXYZ" taken from
                // index 4.
                Text = " دوره مالی " + value.Substring(4, 4);
            }
        }

        public double _a_P_NerkhTala
        {
            get
            {
                try
                {
                    return System.Convert.ToDouble(new WelriBex.AriaFormat()._a_g_DeleteKama(_o_TxTNerkhTala.Text.Trim()));
                }
                catch
                {
                    return 0;
                }
            }
            set
            {
                // Writes the box from value.ToString() passed through _a_g_SetSeprator, so the
                // text reflects the current culture's number format before formatting.
                _o_TxTNerkhTala.Text = new WelriBex.AriaFormat()._a_g_SetSeprator(value.ToString());
            }
        }
        public double _a_P_NerkhArz
        {
            get
            {
                try
                {
                    return System.Convert.ToDouble(new WelriBex.AriaFormat()._a_g_DeleteKama(_o_TxTNerkhArz.Text.Trim()));
                }
                catch
                {
                    return 0;
                }
            }
            set
            {
                _o_TxTNerkhArz.Text = new WelriBex.AriaFormat()._a_g_SetSeprator(value.ToString());
            }
        }
        private int _isEnterKey = 0;

        private double _zaribX = 1f;
        public double _a_P_ZaribX
        {
            get
            {
                return _zaribX;
            }

            set
            {
                _zaribX = value;
            }
        }

        private double _zaribY = 1f;
        public double _a_P_ZaribY
        {
            get
            {
                return _zaribY;
            }

            set
            {
                _zaribY = value;
            }
        }

        private string _us_id = "";
        public string _a_P_id
        {
            get
            {
                return _us_id;
            }

            set
            {
                _us_id = value;
            }
        }

        public string _a_P_TypeArz
        {
            get
            {
                return _typeArz;
            }
            set
            {
                // The value is trimmed on the way in, so comparisons against _typeArz never see
                // leading or trailing spaces. A null value throws here.
                _typeArz = value.Trim();
            }
        }

        public double _a_P_Vazn
        {
            get
            {
                _vazn = System.Convert.ToDouble(_o_TxTVazn.Text.Trim());
                return _vazn;
            }
            set
            {
                _vazn = value;
                // The box receives the raw ToString() form without separators, unlike the Foro
                // setters, which format through _a_g_SetSeprator.
                _o_TxTVazn.Text = _vazn.ToString();
            }
        }

        public double _a_P_Ayar
        {
            get
            {
                _ayar = System.Convert.ToDouble(_o_TxTAyar.Text.Trim());
                return _ayar;
            }
            set
            {
                _ayar = value;
                _o_TxTAyar.Text = _ayar.ToString();
            }
        }

        public double _a_P_Vazn750
        {
            get
            {
                _vazn750 = System.Convert.ToDouble(_o_TxTVazn750.Text.Trim());
                return _vazn750;
            }
            set
            {
                _vazn750 = value;
                _o_TxTVazn750.Text = _vazn750.ToString();
            }
        }

        public double _a_P_KarmozdKharid
        {
            get
            {
                return _karmozdKharid;
            }
            set
            {
                _karmozdKharid = value;
            }
        }

        public double _a_P_DarsadKharid
        {
            get
            {
                return _darsadKharid;
            }
            set
            {
                _darsadKharid = value;
            }
        }

        public double _a_P_DarsadForosh
        {
            get
            {
                return _darsadForo;
            }
            set
            {
                _darsadForo = value;
            }
        }

        public double _a_P_KarmozdKharid2
        {
            get
            {
                return _karmozdKharid2;
            }
            set
            {
                _karmozdKharid2 = value;
            }
        }

        public double _a_P_FeeKharid
        {
            get
            {
                return _feeKharid;
            }
            set
            {
                _feeKharid = value;
            }
        }

        public double _a_P_JamKharid
        {
            get
            {
                return _jamKharid;
            }
            set
            {
                _jamKharid = value;
            }
        }

        public double _a_P_KarmozdForo
        {
            get
            {
                // When _a_gToleReshteAdadi of the trimmed text returns 0, the result is 0 without
                // any parsing. Otherwise the text after _a_g_DeleteKama is converted, and a failed
                // conversion propagates, because this getter has no catch. _a_P_JamForo,
                // _a_P_JamArzeshAfzode and _a_P_JamKol follow the same pattern.
                if (new WelriBex.AriaFormat()._a_gToleReshteAdadi(_o_TxTKarmozd.Text.Trim()) != 0)
                    _karmozdForo = System.Convert.ToDouble(new WelriBex.AriaFormat()._a_g_DeleteKama(_o_TxTKarmozd.Text.Trim()));
                else
                    _karmozdForo = 0;
                return _karmozdForo;
            }
            set
            {
                _karmozdForo = value;
                // Updates the field and the formatted box together, so a later read of the getter
                // parses back what was written here.
                _o_TxTKarmozd.Text = new WelriBex.AriaFormat()._a_g_SetSeprator(_karmozdForo.ToString());
            }
        }

        public double _a_P_FeeForo
        {
            get
            {
                return _feeForo;
            }
            set
            {
                _feeForo = value;
            }
        }

        public double _a_P_JamForo
        {
            get
            {
                if (new WelriBex.AriaFormat()._a_gToleReshteAdadi(_o_TxTJamForo.Text.Trim()) != 0)
                    _jamForo = System.Convert.ToDouble(new WelriBex.AriaFormat()._a_g_DeleteKama(_o_TxTJamForo.Text.Trim()));
                else
                    _jamForo = 0;
                return _jamForo;
            }
            set
            {
                _jamForo = value;
                _o_TxTJamForo.Text = new WelriBex.AriaFormat()._a_g_SetSeprator(_jamForo.ToString());
            }
        }

        public double _a_P_JamArzeshAfzode
        {
            get
            {
                if (new WelriBex.AriaFormat()._a_gToleReshteAdadi(_o_TxTArzeshAfzode.Text.Trim()) != 0)
                    _jamArzesh = System.Convert.ToDouble(new WelriBex.AriaFormat()._a_g_DeleteKama(_o_TxTArzeshAfzode.Text.Trim()));
                else
                    _jamArzesh = 0;
                return _jamArzesh;
            }
            set
            {
                _jamArzesh = value;
                _o_TxTArzeshAfzode.Text = new WelriBex.AriaFormat()._a_g_SetSeprator(_jamArzesh.ToString());
            }
        }

        public double _a_P_JamKol
        {
            get
            {
                if (new WelriBex.AriaFormat()._a_gToleReshteAdadi(_o_TxTJamKol.Text.Trim()) != 0)
                    _jamKol = System.Convert.ToDouble(new WelriBex.AriaFormat()._a_g_DeleteKama(_o_TxTJamKol.Text.Trim()));
                else
                    _jamKol = 0;
                return _jamKol;
            }
            set
            {
                _jamKol = value;
                _o_TxTJamKol.Text = new WelriBex.AriaFormat()._a_g_SetSeprator(_jamKol.ToString());
            }
        }

        public double _a_P_SoodKarmozd
        {
            get
            {
                return _soodKarmozd;
            }
            set
            {
                _soodKarmozd = value;
            }
        }

        public double _a_P_SoodFee
        {
            get
            {
                return _soodFee;
            }
            set
            {
                _soodFee = value;
            }
        }

        public double _a_P_SoodJam
        {
            get
            {
                return _soodJam;
            }
            set
            {
                _soodJam = value;
            }
        }
        #endregion DECLARE_METHOD
        ////*****************************************************CONSTRUCTOR*****************************************************////

        #region CONSTRUCTOR

        public FrViewKalaFee()
        {
            InitializeComponent();
            // Field initializers run before this body, so this test sees whatever _isNetwork holds
            // at construction. The listener thread is a foreground thread, which is why closing
            // the form has to abort it.
            if (_isNetwork)
            {
                _o_Th = new System.Threading.Thread(new System.Threading.ThreadStart(_f_checkReciveMsg));
                _o_Th.Start();
            }

            // Location and size are scaled first, from the designer's values, before each control
            // rescales itself through _a_G_SetCtrl. The same Program.arz and Program.tool factors
            // drive both steps.
            _f_setLocation(Program.arz, Program.tool);
            _f_setSize(Program.arz, Program.tool);

            // Only the listed group boxes, labels and text boxes receive _a_G_SetCtrl.
            // _a_C_Groups1, its children and _o_cmbArzFrom keep their designer geometry in this
            // constructor.
            _o_GrpDetail._a_G_SetCtrl(Program.arz, Program.tool);
            _o_GrpForo._a_G_SetCtrl(Program.arz, Program.tool);
            _o_lblNerkhArz._a_G_SetCtrl(Program.arz, Program.tool);
            _o_TxTNerkhArz._a_G_SetCtrl(Program.arz, Program.tool);
            _o_lblNerkhTala._a_G_SetCtrl(Program.arz, Program.tool);
            _o_TxTNerkhTala._a_G_SetCtrl(Program.arz, Program.tool);
            _o_TxTVazn._a_G_SetCtrl(Program.arz, Program.tool);
            _o_TxTAyar._a_G_SetCtrl(Program.arz, Program.tool);
            _o_TxTVazn750._a_G_SetCtrl(Program.arz, Program.tool);
            _o_LblVazn._a_G_SetCtrl(Program.arz, Program.tool);
            _o_LblAyar._a_G_SetCtrl(Program.arz, Program.tool);
            _o_LblVazn750._a_G_SetCtrl(Program.arz, Program.tool);
            _o_TxTKarmozd._a_G_SetCtrl(Program.arz, Program.tool);
            _o_TxTJamKol._a_G_SetCtrl(Program.arz, Program.tool);
            _o_TxTJamForo._a_G_SetCtrl(Program.arz, Program.tool);
            _o_TxTArzeshAfzode._a_G_SetCtrl(Program.arz, Program.tool);
            _o_lblKarmozd._a_G_SetCtrl(Program.arz, Program.tool);
            _o_lblJamKol._a_G_SetCtrl(Program.arz, Program.tool);
            _o_lblJamForo._a_G_SetCtrl(Program.arz, Program.tool);
            _o_lblArzeshAfzode._a_G_SetCtrl(Program.arz, Program.tool);

            // Runs last, after every control exists and has been scaled, so anything it touches
            // already has its final size.
            _f_initCtrls();
        }

        #endregion CONSTRUCTOR

        #region PROPERTY
        private bool _typeForm = true;
        public bool _a_P_TypeForm
        {
            get
            {
                return _typeForm;
            }

            set
            {
                _typeForm = value;
            }
        }
        /// <summary>
        /// The form starts in the VIEW state of EnumStateFrm, stored as a byte.
        /// </summary>
        private byte _stateFrm = (byte)EnumStateFrm.VIEW;

        private int _currentIndexFactor = -1;
        public int _a_P_NoeFactorIndex
        {
            get
            {
                return _currentIndexFactor;
            }

            set
            {
                _currentIndexFactor = value;
            }
        }

        private double _serialFactor = -1;
        public double _a_P_SerialFactNo
        {
            get
            {
                return _serialFactor;
            }

            set
            {
                _serialFactor = value;
            }
        }

        private double _serialCode = -1;
        public double _a_P_SerialCode
        {
            get
            {
                return _serialCode;
            }

            set
            {
                _serialCode = value;
            }
        }
        private bool _isFirstFormLoad = true;

        private string _lastTrans = "NULL";
        private bool _EscPress = false;
        private bool _isEnterEditMode = false;
        private bool _isEdit = false;
        #endregion PROPERTY

        ////*****************************************************I_EVENTS*****************************************************////

        #region I_EVENTS 

        private void _o_TxTKarmozdForo_Leave(object sender, EventArgs e)
        {
            // Designer wires this to _o_TxTJamKol.Leave. These boxes start disabled, so Leave can
            // fire only after something enables them, for example _f_setTypeFactor(false).
            _f_setJamForo();
        }
        private void _o_TxTFeeForo_Leave(object sender, EventArgs e)
        {
            // Designer wires this to _o_TxTJamForo.Leave, which is also disabled in the designer.
            _f_setJamForo();
        }

        private void _o_TxTJamForo_Leave(object sender, EventArgs e)
        {
            // Designer wires this to _o_TxTArzeshAfzode.Leave. All three wired Leave handlers call
            // the same _f_setJamForo, whichever box loses focus.
            _f_setJamForo();
        }

        private void _o_TxTKarmozdKhar_Leave(object sender, EventArgs e)
        {
            _f_setJamKharid();
        }
        private void _o_TxTFeeKhar_Leave(object sender, EventArgs e)
        {
            _f_setJamKharid();
        }
        private void _o_TxTJamKhar_Leave(object sender, EventArgs e)
        {
            _f_setJamKharid();
        }

        #endregion I_EVENTS 
        ////*****************************************************E_EVENTS*****************************************************////

        #region E_EVENTS

        private void FrTafzil_FormClosed(object sender, FormClosedEventArgs e)
        {
            // Stops the listener thread and releases port 9876 only when networking was on,
            // because _o_Th and _o_udp2 exist only in that case.
            if (_isNetwork)
            {
                _o_Th.Abort();
                _o_udp2.Close();
            }
            if (Program.TypeApp == "Fee_App")
            {
                // In Fee_App mode this form acts as the application's window, so closing it ends
                // the whole process with exit code 0, bypassing any remaining shutdown code.
                Environment.Exit(0);
            }
        }
        #endregion E_EVENTS
        ////*****************************************************PRIVATE_METHOD*****************************************************////

        #region PRIVATE_METHODS

        #region NETWORK
        private bool _isNetwork = false;
        int _counter = 0;
        private bool _isTrans = true;

        /// <summary>
        /// Sends one datagram per address in _ipNet, always to port 9876, which is the same port
        /// _f_checkReciveMsg binds on each workstation.
        /// </summary>
        void _f_sendMsg()
        {
            foreach (string ips in _ipNet)
            {
                _o_udp1 = new System.Net.Sockets.UdpClient();
                _o_udp1.Connect(ips, 9876);
                // The counter increases once per address, not once per call. Starting from 5 with
                // three addresses, the sends carry 6, 7 and 8, and _counter ends at 8.
                _counter += 1;
                // The payload is the counter's decimal text in ASCII, which is the same format the
                // receiver parses with short.TryParse.
                byte[] _sendMSg = System.Text.Encoding.ASCII.GetBytes(_counter.ToString());
                _o_udp1.Send(_sendMSg, _sendMSg.Length);
                _o_udp1.Close();
            }


        }
        /// <summary>
        /// Runs on _o_Th for the life of the form. Receive blocks, so the loop advances only when a
        /// datagram arrives, and it exits only when the thread is aborted or the socket is closed.
        /// </summary>
        void _f_checkReciveMsg()
        {
            _o_udp2 = new System.Net.Sockets.UdpClient(9876);
            while (true)
            {
                System.Net.IPEndPoint RemoteIpEndPoint = new System.Net.IPEndPoint(System.Net.IPAddress.Any, 9876);

                // Blocks until a message returns on this socket from a remote host.
                Byte[] receiveBytes = _o_udp2.Receive(ref RemoteIpEndPoint);
                string b = System.Text.Encoding.ASCII.GetString(receiveBytes);

                // Taking the peer's value means this workstation's next send continues from the
                // highest number it has seen.
                short _received;
                // Text that is not a number, or that falls outside the short range, fails TryParse
                // and is ignored. Any other value differing from _counter replaces it, so a
                // counter of 8 that receives "3" becomes 3.
                if (short.TryParse(b, out _received) && _received != _counter)
                {
                    _counter = _received;
                }
            }
        }
        
        private void _f_Get4RefreshGrid()
        {

        }

        #endregion NETWORK
        private void _f_setData()
        {
            _o_JFactorDb = new Classes.Db.Sanad.Factor._a_C_JFactor_db();

        }
        /// <summary>
        /// The current position is multiplied per axis. With Location (100, 50), ZaribX 1.5 and
        /// ZaribY 2, the form moves to (150, 100). StartPosition is Manual in the designer, so this
        /// assignment is honoured. Convert.ToInt32 rounds halves to even, so 12.5 becomes 12.
        /// </summary>
        private void _f_setLocation(double ZaribX, double ZaribY)
        {
            double _temp1 = Convert.ToDouble(Location.X) * ZaribX;
            double _temp2 = Convert.ToDouble(Location.Y) * ZaribY;

            this.Location = new System.Drawing.Point(Convert.ToInt32(_temp1), Convert.ToInt32(_temp2));

        }

        /// <summary>
        /// Fixed base extents replace the designer size: 1020 scaled by ZaribX becomes the width
        /// and 451 scaled by ZaribY the height. With both factors at 1 the form is 1020 by 451.
        /// </summary>
        private void _f_setSize(double ZaribX, double ZaribY)
        {
            double _width = 451;
            double _height = 1020;
            double _temp1 = Convert.ToDouble(_height) * ZaribX;
            double _temp2 = Convert.ToDouble(_width) * ZaribY;


            this.Size = new System.Drawing.Size(Convert.ToInt32(_temp1), Convert.ToInt32(_temp2));

        }

        /// <summary>
        /// Passing true disables _o_TxTJamKol and _o_TxTArzeshAfzode, and passing false enables
        /// them. _o_TxTJamForo is left as it is.
        /// </summary>
        private void _f_setTypeFactor(bool VorodKhoroj)
        {
            _o_TxTJamKol.Enabled = !VorodKhoroj;
            _o_TxTArzeshAfzode.Enabled = !VorodKhoroj;
            _o_TxTArzeshAfzode.Enabled = !VorodKhoroj;
        }

        private void _f_setJamKharid()
        {
        }

        private void _f_setJamForo()
        {
        }

        /// <summary>
        /// Each profit scales the per-unit difference by Vazn × Ayar / _ayarMabna. With Vazn 10,
        /// Ayar 900 and _ayarMabna 1000, the factor is 9, so KarmozdForo 500 minus KarmozdKharid
        /// 300 gives 200 × 9 = 1800 before rounding. Reading _a_P_Vazn and _a_P_Ayar parses their
        /// boxes, so unparsable text throws here.
        /// </summary>
        private void _f_setSood()
        {
            // _a_P_KarmozdForo is read from its text box, while _a_P_FeeForo, _a_P_KarmozdKharid
            // and _a_P_FeeKharid come from fields the caller must have set.
            _a_P_SoodKarmozd = new WelriBex.AriaFormat()._a_G_RoundMablagh((_a_P_KarmozdForo - _a_P_KarmozdKharid) * (_a_P_Vazn * _a_P_Ayar / Utils.FrParameters._ayarMabna), Utils.FrParameters._isNotRounding,false);
            _a_P_SoodFee = new WelriBex.AriaFormat()._a_G_RoundMablagh((_a_P_FeeForo - _a_P_FeeKharid) * (_a_P_Vazn * _a_P_Ayar / Utils.FrParameters._ayarMabna), Utils.FrParameters._isNotRounding, false);
            // Must run after the two lines above, because it adds the already rounded profits and
            // rounds that sum again.
            _a_P_SoodJam = new WelriBex.AriaFormat()._a_G_RoundMablagh(_a_P_SoodKarmozd + _a_P_SoodFee, Utils.FrParameters._isNotRounding, false);
        }

        /// <summary>
        /// When _isTrans is true, this replaces _o_JFactorDb with a fresh instance and then, if
        /// networking is on, sends the counter. _f_UP_K and _f_UP_F follow the same steps.
        /// </summary>
        private void _f_INS_K()
        {
            if (_isTrans)
            {


                _o_JFactorDb = new Classes.Db.Sanad.Factor._a_C_JFactor_db();

                if (_isNetwork)
                    _f_sendMsg();
            }


        }
        private void _f_UP_K()
        {
            if (_isTrans)
            {


                _o_JFactorDb = new Classes.Db.Sanad.Factor._a_C_JFactor_db();

                if (_isNetwork)
                    _f_sendMsg();
            }
        }

        private void _f_UP_F()
        {
            if (_isTrans)
            {


                _o_JFactorDb = new Classes.Db.Sanad.Factor._a_C_JFactor_db();

                if (_isNetwork)
                    _f_sendMsg();
            }
        }

        /// <summary>
        /// This step sends only the network notification, and it creates no _a_C_JFactor_db
        /// instance.
        /// </summary>
        private void _f_DEL()
        {
            if (_isTrans)
            {
                if (_isNetwork)
                    _f_sendMsg();
            }
        }
        #endregion PRIVATE_METHODS

        ////*****************************************************GENERAL_METHOD*****************************************************////

        #region GENERAL_METHODS

        private void _f_getVar()
        {
            
        }

        private int _LastColumn = -1;

        private void _f_initCtrls()
        {
            _f_escGrid();
        }
        private void _f_setTopSnd()
        {


            using (var dt = new Classes.Public.Db.DataSet())
            {
            }


        }

        private bool _f_ctrlValue4Trans()
        {
            bool _jii = true;
            bool _continue = false;
            return _jii;
        }

        private void _f_escGrid()
        {

        }

        #endregion GENERAL_METHODS

        private void _o_lblFeeKhar_Click(object sender, EventArgs e)
        {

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
        private void _o_grid_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {
        }

        private void _a_C_EGrid1_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {

        }
        /// <summary>
        /// Resets _timeSpan on every show. In Fee_App mode, _a_G_SetParametersUpdate runs before
        /// the rates are requested, so parameters are applied first.
        /// </summary>
        private void FrViewBarcode_Shown(object sender, EventArgs e)
        {
            _timeSpan = 0;

            if (Program.TypeApp=="Fee_App")
            {
                new Utils.FrParameters()._a_G_SetParametersUpdate();
            }

            // An empty URL means the rates are not fetched, and the user is directed to type them
            // instead.
            if (Program.NerkhUrlApi != "")
            {
                String[] _Nerkh = new string[20];
                // Each rate is a separate online request: element 1 of the returned array becomes
                // _a_P_NerkhTala and element 11 becomes _a_P_NerkhArz. A failed request, a short
                // array or unparsable text sets only that rate to 0 and leaves the other
                // unaffected.
                try
                { _a_P_NerkhTala = System.Convert.ToDouble(new WelriBex.AriaFormat()._a_g_DeleteKama(new Classes.Db.Utils.Ghimat._a_C_Ghimat_db()._a_G_GetNerkhOnline(Program.NerkhUrlApi, _Nerkh)[1])); }
                catch
                { _a_P_NerkhTala = 0; }
                try
                { _a_P_NerkhArz = System.Convert.ToDouble(new WelriBex.AriaFormat()._a_g_DeleteKama(new Classes.Db.Utils.Ghimat._a_C_Ghimat_db()._a_G_GetNerkhOnline(Program.NerkhUrlApi, _Nerkh)[11])); }
                catch
                { _a_P_NerkhArz = 0; }
            }
            else
            {
                // Focusing and selecting the whole text lets the first keystroke replace the
                // designer's "0".
                _o_TxTNerkhTala.Focus();
               _o_TxTNerkhTala.SelectAll(); 
            }
        }
        private void _o_GetBarcode_MaskInputRejected(object sender, MaskInputRejectedEventArgs e)
        {

        }

        private void _o_TxTNerkhTala_KeyDown(object sender, KeyEventArgs e)
        {
        }

        /// <summary>
        /// Insert alone opens FrRFIDGet_EPC, and Ctrl+Insert opens FrRFIDGet. Both route _a_e_sabt
        /// to the same handler. ShowDialog blocks until the dialog closes, so Dispose runs only
        /// after any _a_e_sabt callback has finished.
        /// </summary>
        private void _o_TxTRFID_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Insert && !e.Control)
            {

                _o_frmRFIDGet2 = new RFID.FrRFIDGet_EPC();
                _o_frmRFIDGet2._a_e_sabt += _o_frmRFIDGet__a_e_sabt;
                _o_frmRFIDGet2.ShowDialog();
                _o_frmRFIDGet2.Dispose();
            }
            else if (e.Control && e.KeyCode == Keys.Insert)
            {
                _o_frmRFIDGet = new RFID.FrRFIDGet();
                _o_frmRFIDGet._a_e_sabt += _o_frmRFIDGet__a_e_sabt;
                _o_frmRFIDGet.ShowDialog();
                _o_frmRFIDGet.Dispose();
            }
        }
        private void _o_frmRFIDGet__a_e_sabt(string RFID)
        {
        }

        private void FrViewBarcode_Load(object sender, EventArgs e)
        {

        }
    }
}
