/*
 * Builds a balance-sheet and profit-and-loss summary for a date range and shows the results in
 * fixed labels, each with a Tala column and a Rial column. The constructor scales the form, calls
 * _a_G_SetCtrl on each control and runs _f_init, which loads default dates and a fresh DataSet.
 * Leaving the fee box starts the calculation. Currency rates are loaded and balanced by
 * _f_setMandeArz, then edited in FrArzNerkh and coin rates in FrSekeNerkh, and finally _f_setData
 * reloads the trial-balance rows that _f_setValues totals into the labels. The methods share state
 * through the _o_ds tables and the running-total fields rather than through parameters, so the
 * order of calls matters. An optional UDP listener thread runs only when _isNetwork is set.
 */
using System;
using System.Windows.Forms;
using Telbelio.Classes.Public.Db;
using Telbelio.Menu.Editor.OnvanKala;
using Telbelio.Classes.PUB.CTRL;
using System.Net.Sockets;
using System.Threading;
using System.Text;
using System.Net;
using WelriBex;
using Telbelio.Classes.Db.Onvan.Kala;
using Telbelio.Classes.Db.Onvan.Hesab;
using Telbelio.Classes.Db.Report.Kardex;
using Telbelio.Classes.Db.Daftar.Taraz;
using Telbelio.Classes.Db.Sanad.Factor;
using Telbelio.Menu.Utils;

namespace Telbelio.Forms.Report2.Sood.Koli
{
    public partial class FrTarazName : Form
    {
        #region Define Varaible
            int _countArz = 0;
            /// <summary>
            /// Default id returned by _a_P_id until a caller assigns another value.
            /// </summary>
            string _us_id = "1";
            /// <summary>
            /// Target addresses for _f_sendMsg; it must be assigned before that method runs,
            /// because the foreach reads it directly.
            /// </summary>
            string[] _ipNet = null;
            /// <summary>
            /// Recreated for each address inside _f_sendMsg and closed after each send.
            /// </summary>
            UdpClient _o_udp1 = null;
            /// <summary>
            /// Bound to port 9876 by the listener thread and closed in the FormClosed handler.
            /// </summary>
            UdpClient _o_udp2 = null;
            /// <summary>
            /// Listener thread started by the constructor only when _isNetwork is true, and aborted
            /// on close.
            /// </summary>
            Thread _o_Th = null;
            FrArzNerkh _o_frmNerkh = null;
            FrSekeNerkh _o_frmSeke = null;
            /// <summary>
            /// Typed DataSet that holds every working table (_a_C_Taraz2, _a_C_KalaArz,
            /// _a_C_KardexKol, _a_C_JFactor, _a_C_Sood, _a_C_KalaSeke); _f_init replaces it with a
            /// new instance, which discards all loaded rows.
            /// </summary>
            DataSet _o_ds = null;
            /// <summary>
            /// Running asset (Bed) and liability (Bes) totals, with G for the Tala side and R for
            /// the Rial side. _f_setValues only adds to them, so _f_setData zeroes all four before
            /// each run.
            /// </summary>
            double _sBedG = 0;
            double _sBesG = 0;
            double _sBedR = 0;
            double _sBesR = 0;
            /// <summary>
            /// Outputs of _f_getOjratMojod, overwritten by each call and read immediately by the
            /// caller.
            /// </summary>
            double _darsadMojod = 0;
            double _ojratMojod = 0;
            /// <summary>
            /// Inventory totals across the rial call and every currency call; only _o_TxTFee_Leave
            /// resets them.
            /// </summary>
            double _sumOjratMojod = 0;
            double _sumDarsadMojod = 0;
            /// <summary>
            /// Raw coin difference set from the FrSekeNerkh events; read through _a_P_TafavotSeke,
            /// which rounds it.
            /// </summary>
            double _tafavotSeke = 0;
            /// <summary>
            /// Makes sure the barcode question in _f_getOjratMojod is asked at most once for this
            /// form instance.
            /// </summary>
            bool _isQuestionRetry = true;
            /// <summary>
            /// The answer to that question; it then selects the kardex query for every later call.
            /// </summary>
            bool _isBarcode = false;
            int _isEnterKey = 0;
            /// <summary>
            /// Checked by the constructor and by FormClosed to decide whether the UDP listener
            /// exists.
            /// </summary>
            bool _isNetwork = false;
            /// <summary>
            /// Sequence number that _f_sendMsg increments and the listener thread overwrites with
            /// received values.
            /// </summary>
            int _counter = 0;
            bool _isTrans = true;
            decimal _zaribX = 1, _zaribY = 1;
        #endregion

        #region Constructor

            /// <summary>
            /// Order matters here: the controls exist only after InitializeComponent, and _f_init
            /// runs last so that the default dates are written into controls that are already
            /// configured.
            /// </summary>
            public FrTarazName()
            {
                InitializeComponent();
                // The thread blocks in Receive for the life of the form, so it is started only in
                // network mode.
                if (_isNetwork)
                {
                    _o_Th = new Thread(new ThreadStart(_f_checkReciveMsg));
                    _o_Th.Start();
                }
                // The overload used, decimal or double, depends on the declared type of
                // Program.arz and Program.tool.
                _f_setLocation(Program.arz, Program.tool);
                _f_setSize(Program.arz, Program.tool);
                // Every designer control except the two tab controls gets this same call, so a
                // control added in the designer needs its own line here to be adjusted the same
                // way.
                _o_txtDate1._a_G_SetCtrl(Program.arz, Program.tool);
                _o_txtDate2._a_G_SetCtrl(Program.arz, Program.tool);
                _o_TxTFee._a_G_SetCtrl(Program.arz, Program.tool);
                _o_lbldate1._a_G_SetCtrl(Program.arz, Program.tool);
                _o_lbldate2._a_G_SetCtrl(Program.arz, Program.tool);
                _o_lblFee._a_G_SetCtrl(Program.arz, Program.tool);
                _o_lbl1._a_G_SetCtrl(Program.arz, Program.tool);
                _o_lbl2._a_G_SetCtrl(Program.arz, Program.tool);
                _o_lbl3._a_G_SetCtrl(Program.arz, Program.tool);
                _o_lbl4._a_G_SetCtrl(Program.arz, Program.tool);
                _o_lbl5._a_G_SetCtrl(Program.arz, Program.tool);
                _o_lbl6._a_G_SetCtrl(Program.arz, Program.tool);
                _o_lbl7._a_G_SetCtrl(Program.arz, Program.tool);
                _o_lbl8._a_G_SetCtrl(Program.arz, Program.tool);
                _o_lbl9._a_G_SetCtrl(Program.arz, Program.tool);
                _o_lblCenter._a_G_SetCtrl(Program.arz, Program.tool);
                _o_lblButtom._a_G_SetCtrl(Program.arz, Program.tool);
                _o_lblDaraei._a_G_SetCtrl(Program.arz, Program.tool);
                _o_lblBedehi._a_G_SetCtrl(Program.arz, Program.tool);
                _o_lblHead._a_G_SetCtrl(Program.arz, Program.tool);
                _o_lblHead2._a_G_SetCtrl(Program.arz, Program.tool);
                _o_lblSandogh._a_G_SetCtrl(Program.arz, Program.tool);
                _o_lblSumSandoghRial._a_G_SetCtrl(Program.arz, Program.tool);
                _o_lblSumSandoghTala._a_G_SetCtrl(Program.arz, Program.tool);
                _o_lblBank._a_G_SetCtrl(Program.arz, Program.tool);
                _o_lblSumBankRial._a_G_SetCtrl(Program.arz, Program.tool);
                _o_lblSumBankTala._a_G_SetCtrl(Program.arz, Program.tool);
                _o_lblDaryafti._a_G_SetCtrl(Program.arz, Program.tool);
                _o_lblSumDaryaftiRial._a_G_SetCtrl(Program.arz, Program.tool);
                _o_lblSumDaryaftiTala._a_G_SetCtrl(Program.arz, Program.tool);
                _o_lblBed._a_G_SetCtrl(Program.arz, Program.tool);
                _o_lblSumBedRial._a_G_SetCtrl(Program.arz, Program.tool);
                _o_lblSumBedTala._a_G_SetCtrl(Program.arz, Program.tool);
                _o_lblMojodiKala._a_G_SetCtrl(Program.arz, Program.tool);
                _o_lblSumMojodiRial._a_G_SetCtrl(Program.arz, Program.tool);
                _o_lblSumMojodiTala._a_G_SetCtrl(Program.arz, Program.tool);
                _o_lblMandeArzi._a_G_SetCtrl(Program.arz, Program.tool);
                _o_lblSumMandeArzTala._a_G_SetCtrl(Program.arz, Program.tool);
                _o_lblSumMandeArzRial._a_G_SetCtrl(Program.arz, Program.tool);
                _o_lblTafavotSeke._a_G_SetCtrl(Program.arz, Program.tool);
                _o_lblSumTafavotSekeTala._a_G_SetCtrl(Program.arz, Program.tool);
                _o_lblSumTafavotSekeRial._a_G_SetCtrl(Program.arz, Program.tool);
                _o_lblSumDaraei._a_G_SetCtrl(Program.arz, Program.tool);
                _o_lblSumDaraeihaRial._a_G_SetCtrl(Program.arz, Program.tool);
                _o_lblSumDaraeihaTala._a_G_SetCtrl(Program.arz, Program.tool);
                _o_lblSarmaye._a_G_SetCtrl(Program.arz, Program.tool);
                _o_lblSumSarmayeRial._a_G_SetCtrl(Program.arz, Program.tool);
                _o_lblSumSarmayeTala._a_G_SetCtrl(Program.arz, Program.tool);
                _o_lblPardakhti._a_G_SetCtrl(Program.arz, Program.tool);
                _o_lblSumPardakhtiRial._a_G_SetCtrl(Program.arz, Program.tool);
                _o_lblSumPardakhtiTala._a_G_SetCtrl(Program.arz, Program.tool);
                _o_lblBes._a_G_SetCtrl(Program.arz, Program.tool);
                _o_lblSumBesRial._a_G_SetCtrl(Program.arz, Program.tool);
                _o_lblSumBesTala._a_G_SetCtrl(Program.arz, Program.tool);
                _o_lblSumBedehi._a_G_SetCtrl(Program.arz, Program.tool);
                _o_lblSumBedehihaRial._a_G_SetCtrl(Program.arz, Program.tool);
                _o_lblSumBedehihaTala._a_G_SetCtrl(Program.arz, Program.tool);
                _o_lblSoodAnbashte._a_G_SetCtrl(Program.arz, Program.tool);
                _o_lblSumAnbashteRial._a_G_SetCtrl(Program.arz, Program.tool);
                _o_lblSumAnbashteTala._a_G_SetCtrl(Program.arz, Program.tool);
                _o_lblSoodTala._a_G_SetCtrl(Program.arz, Program.tool);
                _o_lblSoodKhalesRial._a_G_SetCtrl(Program.arz, Program.tool);
                _o_lblSoodRial._a_G_SetCtrl(Program.arz, Program.tool);
                _o_lblSumKhFr._a_G_SetCtrl(Program.arz, Program.tool);
                _o_lblDaramadKhFrRial._a_G_SetCtrl(Program.arz, Program.tool);
                _o_lblDaramadKhFrTala._a_G_SetCtrl(Program.arz, Program.tool);
                _o_lblSumKhFrArz._a_G_SetCtrl(Program.arz, Program.tool);
                _o_lblDaramadArzRial._a_G_SetCtrl(Program.arz, Program.tool);
                _o_lblDaramadArzTala._a_G_SetCtrl(Program.arz, Program.tool);
                _o_lblSumMozd._a_G_SetCtrl(Program.arz, Program.tool);
                _o_lblDaramadMozdRial._a_G_SetCtrl(Program.arz, Program.tool);
                _o_lblDaramadMozdTala._a_G_SetCtrl(Program.arz, Program.tool);
                _o_lblSumHazine._a_G_SetCtrl(Program.arz, Program.tool);
                _o_lblSumHazineRial._a_G_SetCtrl(Program.arz, Program.tool);
                _o_lblSumHazineTala._a_G_SetCtrl(Program.arz, Program.tool);
                _o_lblSumTakhfif._a_G_SetCtrl(Program.arz, Program.tool);
                _o_lblSumTakhfifRial._a_G_SetCtrl(Program.arz, Program.tool);
                _o_lblSumTakhfifTala._a_G_SetCtrl(Program.arz, Program.tool);
                _o_lblSoodZyan._a_G_SetCtrl(Program.arz, Program.tool);
                _o_lblSoodZyanRial._a_G_SetCtrl(Program.arz, Program.tool);
                _o_lblSoodZyanTala._a_G_SetCtrl(Program.arz, Program.tool);
                // Loads the default date range and creates the DataSet that the fee handler later
                // fills.
                _f_init();
            }

        #endregion

        #region Define Properties

            /// <summary>
            /// Plain store for _zaribX; the constructor scales with Program.arz and Program.tool,
            /// not with this value.
            /// </summary>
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
            /// The getter rounds on every read with _a_G_RoundMablagh, while the setter stores the
            /// raw value, so _f_setValues works with the rounded figure.
            /// </summary>
            public double _a_P_TafavotSeke
            {
                get { return new AriaFormat()._a_G_RoundMablagh(_tafavotSeke, FrParameters._isNotRounding, false); }
                set { _tafavotSeke = value; }
            }

            /// <summary>
            /// Returns the trimmed text of the "0000/00/00" masked box; every database query in
            /// this form takes its range from these two properties.
            /// </summary>
            public string _a_P_Date1
            {
                get { return _o_txtDate1.Text.Trim(); }
                set { _o_txtDate1.Text = value; }
            }

            public string _a_P_Date2
            {
                get { return _o_txtDate2.Text.Trim(); }
                set { _o_txtDate2.Text = value; }
            }

            /// <summary>
            /// The getter strips thousands separators before converting and returns 0 on any
            /// failure. With a blank box the divisions by _a_P_Fee in _f_setValues then give
            /// Infinity or NaN instead of throwing.
            /// </summary>
            public double _a_P_Fee
            {
                get
                {
                    try
                    {
                        return Convert.ToDouble(new AriaFormat()._a_g_DeleteKama(_o_TxTFee.Text.Trim()));
                    }
                    catch { return 0; }
                }
                set
                {
                    try
                    {
                        // A fee of 0 is stored as 1, so setting the price through this property
                        // never leaves a zero divisor.
                        if (value == 0)
                            value = 1;
                        _o_TxTFee.Text = new AriaFormat()._a_g_SetSeprator(value.ToString());
                    }
                    catch
                    {
                        // If formatting fails, the box falls back to "1" for the same reason.
                        _o_TxTFee.Text = "1";
                    }
                }
            }

        #endregion

        #region Defien Control EventHandler's

            /// <summary>
            /// Shared by both tab controls. Escape reruns _f_init, which resets the dates and the
            /// coin difference and drops every loaded table.
            /// </summary>
            private void tabControl1_KeyDown(object sender, KeyEventArgs e)
            {
                if (e.KeyCode == Keys.Escape)
                    _f_init();
                else if (e.KeyCode == Keys.F2)
                {
                    CrystalDecisions.Windows.Forms.CrystalReportViewer o_prn = new CrystalDecisions.Windows.Forms.CrystalReportViewer();
                     o_prn.PrintReport();
                }
            }

            private void _o_txtDate1_KeyDown(object sender, KeyEventArgs e)
            {
                // Escape in the first date box closes the whole form.
                if (e.KeyCode == Keys.Escape)
                    Close();
            }

            private void _o_txtDate2_Leave(object sender, EventArgs e)
            {
            }

            private void _o_txtDate2_KeyDown(object sender, KeyEventArgs e)
            {
                // Escape in the second date box only moves focus back to the first one.
                if (e.KeyCode == Keys.Escape)
                    _o_txtDate1.Focus();
            }

            /// <summary>
            /// Connected to FormClosed in the designer. The thread and the listening socket exist
            /// only in network mode, so cleanup is guarded by the same flag.
            /// </summary>
            private void FrTafzil_FormClosed(object sender, FormClosedEventArgs e)
            {
                if (_isNetwork)
                {
                    _o_Th.Abort();
                    _o_udp2.Close();
                }
            }

        #endregion

        #region NetWork Methodes For Defien On or Off U Application

            /// <summary>
            /// Sends one UDP datagram to port 9876 on each address, and the counter goes up before
            /// each send. For example, with _counter at 4 and two addresses, "5" goes to the first
            /// and "6" to the second, and _counter ends at 6.
            /// </summary>
            private void _f_sendMsg()
            {
                foreach (string s in _ipNet)
                {
                    _o_udp1 = new UdpClient();
                    _o_udp1.Connect(s, 9876);

                    _counter = _counter + 1;
                    byte[] sendBytes = Encoding.ASCII.GetBytes(_counter.ToString());
                    _o_udp1.Send(sendBytes, sendBytes.Length);
                    _o_udp1.Close();
                }
            }

            /// <summary>
            /// Runs on the background thread and loops until the thread is aborted or the socket is
            /// closed. Each datagram is parsed as a short and adopted as _counter when it differs;
            /// text that is not numeric, or outside the short range such as "40000", is ignored.
            /// </summary>
            private void _f_checkReciveMsg()
            {
                _o_udp2 = new UdpClient(9876);
                while (true)
                {
                    IPEndPoint RemoteIpEndPoint = new IPEndPoint(IPAddress.Any, 9876);
                    Byte[] receiveBytes = _o_udp2.Receive(ref RemoteIpEndPoint);
                    string returnData = Encoding.ASCII.GetString(receiveBytes);
                    short _received;
                    if (short.TryParse(returnData, out _received) && _received != _counter)
                    {
                        _counter = _received;
                    }
                }
            }

        #endregion

        #region Created  Methodes

            private void _f_Get4RefreshGrid()
            {

            }

            /// <summary>
            /// The accumulators must be zeroed before _f_setValues because it only adds to them.
            /// The table is cleared and refilled because _f_setMandeArz leaves per-currency rows in
            /// the same table.
            /// </summary>
            private void _f_setData()
            {
                _sBedG = 0;
                _sBesG = 0;
                _sBedR = 0;
                _sBesR = 0;
                _o_ds._a_C_Taraz2.Rows.Clear();
                new _a_C_Taraz_db()._a_G_Taraz2(_a_P_Date1, _a_P_Date2, "moein", _o_ds._a_C_Taraz2, "118");
                _f_setValues();
            }

            /// <summary>
            /// Scales the form position. Convert.ToInt32 on a decimal rounds halves to even, so X =
            /// 101 with factor 1.5 gives 151.5 and lands at 152.
            /// </summary>
            private void _f_setLocation(decimal ZaribX, decimal ZaribY)
            {
                decimal i = (Convert.ToDecimal(Location.X) * ZaribX);
                decimal j = (Convert.ToDecimal(Location.Y) * ZaribY);
                Location = new System.Drawing.Point(Convert.ToInt32(i), Convert.ToInt32(j));
            }

            /// <summary>
            /// The decimal overload scales the current size; the double overload below uses a fixed
            /// base size instead.
            /// </summary>
            private void _f_setSize(decimal ZaribX, decimal ZaribY)
            {
                decimal EditedWidth = Convert.ToDecimal(this.Size.Width) * ZaribX;
                decimal EditedHeight = Convert.ToDecimal(this.Size.Height) * ZaribY;
                Size = new System.Drawing.Size(Convert.ToInt32(EditedWidth), Convert.ToInt32(EditedHeight));
            }

            /// <summary>
            /// Creating a new DataSet here throws away the currency and coin rates, so the fee box
            /// has to be left again before the totals can be recalculated.
            /// </summary>
            private void _f_init()
            {
                _a_P_Date1 = new _a_C_Factor_db()._a_G_GetDate1();
                _a_P_Date2 = new _a_C_Factor_db()._a_G_GetDate2();
                _a_P_TafavotSeke = 0;
                _o_ds = new DataSet();
                if(FrParameters._isNotSilver)
                    _o_lblFee.Text = "قیمت یک مثقال طلا 17عیار";
                else
                    _o_lblFee.Text = "قیمت نقره 100عیار";
                _o_txtDate1.Focus();
            }
        
            /// <summary>
            /// Sums column myCol over the rows whose account code starts with the two digits in
            /// Code. Cells have their separators removed first, so rows "1001" with "1,200" and
            /// "1002" with "300" give 1500 for Code 10. A code shorter than two characters or with
            /// a non-numeric prefix throws, and the exception ends _f_setValues.
            /// </summary>
            private double _f_FindSumHesab(int Code, int myCol)
            {
                double m_value = 0;
                for (int i = 0; i < _o_ds._a_C_Taraz2.Rows.Count; i++)
                    if (int.Parse(_o_ds._a_C_Taraz2.Rows[i][0].ToString().Substring(0, 2)) == Code)
                        m_value += Convert.ToDouble(new AriaFormat()._a_g_DeleteKama(_o_ds._a_C_Taraz2.Rows[i][myCol].ToString()));
                return m_value;
            }
        
            /// <summary>
            /// Like _f_FindSumHesab, but rows whose full code falls inside a range built by joining
            /// strings are skipped. Code 16 with "1200" and "1299" skips codes 161200 to 161299,
            /// while "1612" parses to 1612, lies outside that range and is still summed.
            /// </summary>
            private double _f_FindSumHesabRialSoodZyan(int Code, int myCol, string NotValue1, string NotValue2)
            {
                double m_value = 0;
                int m_Value1 = -1;
                int m_Value2 = -1;
                m_Value1 = int.Parse(Code.ToString() + NotValue1);
                m_Value2 = int.Parse(Code.ToString() + NotValue2);
                for (int i = 0; i < _o_ds._a_C_Taraz2.Rows.Count; i++)
                {
                    // The whole code is parsed here, not just its prefix, so every row code must
                    // fit in an int or the call throws.
                    if (int.Parse(_o_ds._a_C_Taraz2.Rows[i][0].ToString()) >= m_Value1 &&
                        int.Parse(_o_ds._a_C_Taraz2.Rows[i][0].ToString()) <= m_Value2)
                    {
                        continue;
                    }
                    else if (int.Parse(_o_ds._a_C_Taraz2.Rows[i][0].ToString().Substring(0, 2)) == Code)
                    {
                        m_value += Convert.ToDouble(new AriaFormat()._a_g_DeleteKama(_o_ds._a_C_Taraz2.Rows[i][myCol].ToString()));
                    }
                }
                return m_value;
            }
        
            /// <summary>
            /// Sums column myCol for the rows whose first four code characters equal 1612; any row
            /// code shorter than four characters makes Substring throw.
            /// </summary>
            private double _f_FindSumHesabArz(int myCol)
            {
                double m_value = 0;
                for (int i = 0; i < _o_ds._a_C_Taraz2.Rows.Count; i++)
                    if (int.Parse(_o_ds._a_C_Taraz2.Rows[i][0].ToString().Substring(0, 4)) == 1612)
                        m_value += Convert.ToDouble(new AriaFormat()._a_g_DeleteKama(_o_ds._a_C_Taraz2.Rows[i][myCol].ToString()));
                return m_value;
            }
        
            /// <summary>
            /// Fills the asset and liability labels first, then four income sections, one expense
            /// section and one discount section, and finally their total. The running fields must
            /// be valid before it starts: the accumulators zeroed by _f_setData, _a_C_KalaArz
            /// filled with rates and balances, and the coin difference set.
            /// </summary>
            private void _f_setValues()
            {
                double soodZyan = 0, rialSoodZyan = 0, tSoodZyan = 0;
                double sumTSoodZyan = 0, sumRialSoodZyan = 0;
                // A new row of _a_C_Sood that receives the formatted cash and bank texts in cells
                // 0 to 3.
                System.Data.DataRow row = _o_ds._a_C_Sood.New_a_C_SoodRow();
                // Any exception ends the calculation and shows its message. Labels already written keep
                // the new values, and the rest keep those of the previous run.
                try
                {
                    _o_lblSumSandoghTala.Text = Convert.ToString(_f_FindSumHesab(10, 2) - _f_FindSumHesab(10, 3));
                    // Rial is column 4 minus column 5. It is stored with separators, so the
                    // accumulation on the next lines strips them again with _a_g_DeleteKama.
                    _o_lblSumSandoghRial.Text = new AriaFormat()._a_g_SetSeprator(Convert.ToString(_f_FindSumHesab(10, 4) - _f_FindSumHesab(10, 5)));
                    _sBedG += Convert.ToDouble(_o_lblSumSandoghTala.Text.Trim());
                    _sBedR += Convert.ToDouble(new AriaFormat()._a_g_DeleteKama(_o_lblSumSandoghRial.Text.Trim()));
                    _o_lblSumSandoghTala.Text = new AriaFormat()._a_G_ChangeDotToFloatPoint(_o_lblSumSandoghTala.Text.Trim());
                    row[0] = _o_lblSumSandoghTala.Text;
                    row[1] = _o_lblSumSandoghRial.Text;
                    _o_lblSumBankTala.Text = Convert.ToString(_f_FindSumHesab(11, 2) - _f_FindSumHesab(11, 3));
                    _o_lblSumBankRial.Text = new AriaFormat()._a_g_SetSeprator(Convert.ToString(_f_FindSumHesab(11, 4) - _f_FindSumHesab(11, 5)));
                    _sBedG += Convert.ToDouble(_o_lblSumBankTala.Text.Trim());
                    _sBedR += Convert.ToDouble(new AriaFormat()._a_g_DeleteKama(_o_lblSumBankRial.Text.Trim()));
                    _o_lblSumBankTala.Text = new AriaFormat()._a_G_ChangeDotToFloatPoint(_o_lblSumBankTala.Text.Trim());
                    row[2] = _o_lblSumBankRial.Text;
                    _o_lblSumDaryaftiTala.Text = Convert.ToString(_f_FindSumHesab(13, 2) - _f_FindSumHesab(13, 3));
                    _o_lblSumDaryaftiRial.Text = new AriaFormat()._a_g_SetSeprator(Convert.ToString(_f_FindSumHesab(13, 4) - _f_FindSumHesab(13, 5)));
                    _sBedG += Convert.ToDouble(_o_lblSumDaryaftiTala.Text.Trim());
                    _sBedR += Convert.ToDouble(new AriaFormat()._a_g_DeleteKama(_o_lblSumDaryaftiRial.Text.Trim()));
                    _o_lblSumDaryaftiTala.Text = new AriaFormat()._a_G_ChangeDotToFloatPoint(_o_lblSumDaryaftiTala.Text);
                    row[3] = _o_lblSumDaryaftiRial.Text;
                    // Groups 21 to 99 are summed separately for each side: column 2 here and
                    // column 4 below for the asset side, and columns 3 and 5 later for the
                    // liability side. Each group is a full scan of the table.
                    double m_Sum = 0;
                    for (int i = 21; i < 100; i++)
                        m_Sum += _f_FindSumHesab(i, 2);
                    _o_lblSumBedTala.Text = m_Sum.ToString();
                    _sBedG += Convert.ToDouble(_o_lblSumBedTala.Text.Trim());
                    _o_lblSumBedTala.Text = new AriaFormat()._a_G_ChangeDotToFloatPoint(_o_lblSumBedTala.Text);
                    m_Sum = 0;
                    for (int i = 21; i < 100; i++)
                        m_Sum += _f_FindSumHesab(i, 4);
                    _o_lblSumBedRial.Text = new AriaFormat()._a_g_SetSeprator(m_Sum.ToString());
                    _sBedR += Convert.ToDouble(new AriaFormat()._a_g_DeleteKama(_o_lblSumBedRial.Text.Trim()));
                    // Inventory for the rial type adds both its percentage to _sBedG and its
                    // amount to _sBedR.
                    _f_getOjratMojod("ريال");
                    _sBedG += _darsadMojod;
                    _sBedR += _ojratMojod;;
                    _sumDarsadMojod += _darsadMojod;
                    _sumOjratMojod += _ojratMojod;
                    // For each currency row only the percentage part is added; the amount from
                    // these calls does not enter _sBedR or _sumOjratMojod.
                    for (int i = 0; i < _o_ds._a_C_KalaArz.Rows.Count; i++)
                    {
                        _f_getOjratMojod(_o_ds._a_C_KalaArz.Rows[i][1].ToString().Trim());
                        _sBedG += _darsadMojod;
                        _sumDarsadMojod += _darsadMojod;
                    }
                    _o_lblSumMojodiRial.Text = new AriaFormat()._a_g_SetSeprator(_sumOjratMojod.ToString());
                    _o_lblSumMojodiTala.Text = new AriaFormat()._a_G_ChangeDotToFloatPoint(_sumDarsadMojod.ToString());
                    // Value of the currency balances at the entered rates. It is added to the Rial
                    // assets here and is also the starting point of the currency income at the
                    // soodZyan step further down.
                    double _sumSekeArz = _f_getSumArz();
                    _o_lblSumMandeArzRial.Text = new AriaFormat()._a_g_SetSeprator(_sumSekeArz.ToString());
                    _sBedR += _sumSekeArz;
                    // The coin difference counts once among the assets and again in the
                    // purchase-and-sale income below.
                    _sBedR += _a_P_TafavotSeke;
                    _o_lblSumTafavotSekeRial.Text = new AriaFormat()._a_g_SetSeprator(_a_P_TafavotSeke.ToString());
                    _o_lblSumDaraeihaRial.Text = new AriaFormat()._a_g_SetSeprator(_sBedR.ToString());
                    _o_lblSumDaraeihaTala.Text = new AriaFormat()._a_G_ChangeDotToFloatPoint(_sBedG.ToString());
                    // On the liability side the columns are reversed (3 minus 2 and 5 minus 4), so
                    // a credit balance shows as a positive figure.
                    _o_lblSumSarmayeTala.Text = Convert.ToString(_f_FindSumHesab(20, 3) - _f_FindSumHesab(20, 2));
                    _o_lblSumSarmayeRial.Text = new AriaFormat()._a_g_SetSeprator(Convert.ToString(_f_FindSumHesab(20, 5) - _f_FindSumHesab(20, 4)));
                    _sBesG += Convert.ToDouble(_o_lblSumSarmayeTala.Text.Trim());
                    _sBesR += Convert.ToDouble(new AriaFormat()._a_g_DeleteKama(_o_lblSumSarmayeRial.Text.Trim()));
                    _o_lblSumSarmayeTala.Text = new AriaFormat()._a_G_ChangeDotToFloatPoint(_o_lblSumSarmayeTala.Text);
                    _o_lblSumPardakhtiTala.Text = Convert.ToString(_f_FindSumHesab(14, 3) - _f_FindSumHesab(14, 2));
                    _o_lblSumPardakhtiRial.Text = new AriaFormat()._a_g_SetSeprator(Convert.ToString(_f_FindSumHesab(14, 5) - _f_FindSumHesab(14, 4)));
                    _sBesG += Convert.ToDouble(_o_lblSumPardakhtiTala.Text.Trim());
                    _sBesR += Convert.ToDouble(new AriaFormat()._a_g_DeleteKama(_o_lblSumPardakhtiRial.Text.Trim()));
                    _o_lblSumPardakhtiTala.Text = new AriaFormat()._a_G_ChangeDotToFloatPoint(_o_lblSumPardakhtiTala.Text);
                    m_Sum = 0;
                    for (int i = 21; i < 100; i++)
                        m_Sum += _f_FindSumHesab(i, 3);
                    _o_lblSumBesTala.Text = m_Sum.ToString();
                    _sBesG += Convert.ToDouble(new AriaFormat()._a_g_DeleteKama(_o_lblSumBesTala.Text.Trim()));
                    _o_lblSumBesTala.Text = new AriaFormat()._a_G_ChangeDotToFloatPoint(_o_lblSumBesTala.Text);
                    m_Sum = 0;
                    for (int i = 21; i < 100; i++)
                        m_Sum += _f_FindSumHesab(i, 5);
                    _o_lblSumBesRial.Text = new AriaFormat()._a_g_SetSeprator(m_Sum.ToString());
                    _sBesR += Convert.ToDouble(new AriaFormat()._a_g_DeleteKama(_o_lblSumBesRial.Text.Trim()));
                    _o_lblSumBedehihaRial.Text = new AriaFormat()._a_g_SetSeprator(_sBesR.ToString());
                
                    _o_lblSumBedehihaTala.Text = new AriaFormat()._a_G_ChangeDotToFloatPoint(_sBesG.ToString());
                
                    // Accumulated result is assets minus liabilities; the Tala side goes through
                    // _a_G_Rounding and the Rial side is shown unrounded.
                    _o_lblSumAnbashteTala.Text = Convert.ToString(new AriaFormat()._a_G_Rounding((_sBedG - _sBesG), FrParameters._isNotRounding));
                    _o_lblSumAnbashteRial.Text = new AriaFormat()._a_g_SetSeprator(Convert.ToString(_sBedR - _sBesR));
                    // Merges the Tala and Rial differences into one rial figure at the entered fee
                    // and converts it back to Tala. In the silver branch, a Tala difference of 2,
                    // a Rial difference of 1,000, a fee of 50,000 and _ayarMabna 100 give 2 ×
                    // 50,000 × 100 / 100 + 1,000 = 101,000 rial and 2 + 1,000 / 50,000 × 100 / 100
                    // = 2.02 Tala.
                    if (FrParameters._isNotSilver)
                    {
                        _o_lblSoodRial.Text = new AriaFormat()._a_g_SetSeprator(new AriaFormat()._a_G_RoundMablagh(((_sBedG - _sBesG) * _a_P_Fee * FrParameters._ayarMabna / 705 / 4.6083) + (_sBedR - _sBesR), FrParameters._isNotRounding, false).ToString());
                        // The Tala figure is the combined rial amount divided by the same fee and
                        // factors, so both labels show one result in two units.
                        _o_lblSoodTala.Text = new AriaFormat()._a_G_Rounding(((((_sBedG - _sBesG) * _a_P_Fee * FrParameters._ayarMabna / 705 / 4.6083) + (_sBedR - _sBesR)) / _a_P_Fee / FrParameters._ayarMabna) * 705 * 4.6083, FrParameters._isNotRounding).ToString();
                    }
                    else
                    {
                        _o_lblSoodRial.Text = new AriaFormat()._a_g_SetSeprator(new AriaFormat()._a_G_RoundMablagh(((_sBedG - _sBesG) * _a_P_Fee * FrParameters._ayarMabna / 100) + (_sBedR - _sBesR), FrParameters._isNotRounding, false).ToString());
                        _o_lblSoodTala.Text = new AriaFormat()._a_G_Rounding((_sBedG - _sBesG) + (((_sBedR - _sBesR) / _a_P_Fee) * 100 / FrParameters._ayarMabna), FrParameters._isNotRounding).ToString();
                    }
                    soodZyan = 0;
                    rialSoodZyan = 0;
                    // Purchase-and-sale income covers groups 16 and 17; the Tala part is credit
                    // minus debit over columns 3 and 2.
                    for (int i = 16; i < 18; i++)
                    {
                        soodZyan += _f_FindSumHesab(i, 3);
                        soodZyan -= _f_FindSumHesab(i, 2);
                    }
                    for (int i = 16; i < 18; i++)
                    {
                        // The Rial part leaves out codes 161200 to 161299 and 171200 to 171299,
                        // built from the suffix strings.
                        rialSoodZyan += _f_FindSumHesabRialSoodZyan(i, 5, "1200", "1299");
                        rialSoodZyan -= _f_FindSumHesabRialSoodZyan(i, 4, "1200", "1299");
                    }
                    rialSoodZyan += _a_P_TafavotSeke;
                    if (FrParameters._isNotSilver)
                    {
                        // Each section follows the same pattern: the Tala amount is priced at the
                        // fee and added to the Rial amount, the sum is rounded with
                        // _a_G_RoundMablagh, and the Tala label is derived back from that rounded
                        // rial value.
                        rialSoodZyan = new AriaFormat()._a_G_RoundMablagh(soodZyan * _a_P_Fee / 4.6083 * FrParameters._ayarMabna / 705 + rialSoodZyan, FrParameters._isNotRounding, false);
                        tSoodZyan = new AriaFormat()._a_G_Rounding(rialSoodZyan / _a_P_Fee / FrParameters._ayarMabna * 705 * 4.6083, FrParameters._isNotRounding);
                    }
                    else
                    {
                        rialSoodZyan = new AriaFormat()._a_G_RoundMablagh(soodZyan * _a_P_Fee * FrParameters._ayarMabna / 100 + rialSoodZyan, FrParameters._isNotRounding, false);
                        tSoodZyan = new AriaFormat()._a_G_Rounding(rialSoodZyan / _a_P_Fee * 100 / FrParameters._ayarMabna, FrParameters._isNotRounding);
                    }
                    _o_lblDaramadKhFrTala.Text = new AriaFormat()._a_G_ChangeDotToFloatPoint(tSoodZyan.ToString());
                    _o_lblDaramadKhFrRial.Text = new AriaFormat()._a_g_SetSeprator(rialSoodZyan.ToString());
                    // sumTSoodZyan and sumRialSoodZyan collect every section for the final
                    // profit-and-loss labels; the working variables are zeroed after each section
                    // so the next one starts clean.
                    sumTSoodZyan += tSoodZyan;
                    sumRialSoodZyan += rialSoodZyan;
                    tSoodZyan = 0;
                    rialSoodZyan = 0;
                    double m_Sh = 0, m_shm = 0;
                    // Columns 4 and 5 of the 1612 rows feed the currency income.
                    m_Sh = _f_FindSumHesabArz(4);
                    m_shm = _f_FindSumHesabArz(5);
                    

                    // Currency income is the currency balance value plus column 5 minus column 4
                    // of the 1612 rows; for example, 300,000 + (50,000 − 20,000) = 330,000.
                    soodZyan = _sumSekeArz + (m_shm - m_Sh);
                    if (FrParameters._isNotSilver)
                    {
                        // Both branches round the rial figure the same way and differ only in how
                        // it is converted to Tala.
                        rialSoodZyan = new AriaFormat()._a_G_RoundMablagh(soodZyan, FrParameters._isNotRounding, false);
                        tSoodZyan = new AriaFormat()._a_G_Rounding(rialSoodZyan / _a_P_Fee * 705 / FrParameters._ayarMabna * 4.6083, FrParameters._isNotRounding);
                    }
                    else
                    {
                        rialSoodZyan = new AriaFormat()._a_G_RoundMablagh(soodZyan, FrParameters._isNotRounding, false);
                        tSoodZyan = new AriaFormat()._a_G_Rounding(rialSoodZyan / _a_P_Fee * 100 / FrParameters._ayarMabna, FrParameters._isNotRounding);
                    }
                    _o_lblDaramadArzTala.Text = new AriaFormat()._a_G_ChangeDotToFloatPoint(tSoodZyan.ToString());
                    _o_lblDaramadArzRial.Text = new AriaFormat()._a_g_SetSeprator(rialSoodZyan.ToString());
                    sumTSoodZyan += tSoodZyan;
                    sumRialSoodZyan += rialSoodZyan;

                    tSoodZyan = 0;
                    rialSoodZyan = 0;
                    soodZyan = 0;
                    // Making-charge income is group 12 credit minus debit on both sides, plus the
                    // inventory percentage and amount gathered earlier.
                    double soodZyan2 = 0;
                    soodZyan += _f_FindSumHesab(12, 3);
                    soodZyan -= _f_FindSumHesab(12, 2);
                    soodZyan2 += _f_FindSumHesab(12, 5);
                    soodZyan2 -= _f_FindSumHesab(12, 4);
                    soodZyan += _sumDarsadMojod;
                    soodZyan2 += _sumOjratMojod;
                    if (FrParameters._isNotSilver)
                    {
                        rialSoodZyan = new AriaFormat()._a_G_RoundMablagh(soodZyan * _a_P_Fee / 4.6083 * FrParameters._ayarMabna / 705 + soodZyan2, FrParameters._isNotRounding, false);
                        tSoodZyan = new AriaFormat()._a_G_Rounding(rialSoodZyan / _a_P_Fee / FrParameters._ayarMabna * 705 * 4.6083, FrParameters._isNotRounding);
                    }
                    else
                    {
                        rialSoodZyan = new AriaFormat()._a_G_RoundMablagh(soodZyan * _a_P_Fee * FrParameters._ayarMabna / 100 + soodZyan2, FrParameters._isNotRounding, false);
                        tSoodZyan = new AriaFormat()._a_G_Rounding(rialSoodZyan / _a_P_Fee * 100 / FrParameters._ayarMabna, FrParameters._isNotRounding);
                    }
                    _o_lblDaramadMozdTala.Text = new AriaFormat()._a_G_ChangeDotToFloatPoint(tSoodZyan.ToString());
                    _o_lblDaramadMozdRial.Text = new AriaFormat()._a_g_SetSeprator(rialSoodZyan.ToString());
                    sumTSoodZyan += tSoodZyan;
                    sumRialSoodZyan += rialSoodZyan;
                
                    tSoodZyan = 0;
                    rialSoodZyan = 0;
                    soodZyan = 0;
                    soodZyan2 = 0;
                    // Expenses combine groups 18 and 19, again as credit minus debit.
                    soodZyan += _f_FindSumHesab(18, 3);
                    soodZyan += _f_FindSumHesab(19, 3);
                    soodZyan -= _f_FindSumHesab(18, 2);
                    soodZyan -= _f_FindSumHesab(19, 2);
                    soodZyan2 += _f_FindSumHesab(18, 5);
                    soodZyan2 += _f_FindSumHesab(19, 5);
                    soodZyan2 -= _f_FindSumHesab(18, 4);   
                    soodZyan2 -= _f_FindSumHesab(19, 4);
                    if (FrParameters._isNotSilver)
                    {
                        rialSoodZyan = new AriaFormat()._a_G_RoundMablagh(soodZyan * _a_P_Fee / 4.6083 * FrParameters._ayarMabna / 705 + soodZyan2, FrParameters._isNotRounding, false);
                        tSoodZyan = new AriaFormat()._a_G_Rounding(rialSoodZyan / _a_P_Fee / FrParameters._ayarMabna * 705 * 4.6083, FrParameters._isNotRounding);
                    }
                    else
                    {
                        rialSoodZyan = new AriaFormat()._a_G_RoundMablagh(soodZyan * _a_P_Fee * FrParameters._ayarMabna / 100 + soodZyan2, FrParameters._isNotRounding, false);
                        tSoodZyan = new AriaFormat()._a_G_Rounding(rialSoodZyan / _a_P_Fee * 100 / FrParameters._ayarMabna, FrParameters._isNotRounding);
                    }
                    // The labels show the value with its sign flipped, while the running totals
                    // take it as computed. A debit of 400 against a credit of 100 gives −300: the
                    // label shows 300, and the total drops by 300.
                    _o_lblSumHazineTala.Text = new AriaFormat()._a_G_ChangeDotToFloatPoint((tSoodZyan*-1).ToString());
                    _o_lblSumHazineRial.Text = new AriaFormat()._a_g_SetSeprator((rialSoodZyan*-1).ToString());
                    sumTSoodZyan += tSoodZyan;
                    sumRialSoodZyan += rialSoodZyan;
                    tSoodZyan = 0;
                    rialSoodZyan = 0;
                    soodZyan = 0;
                    soodZyan2 = 0;
                    // Discounts use group 15, credit minus debit, and are added to the totals
                    // unchanged.
                    soodZyan += _f_FindSumHesab(15, 3);
                    soodZyan -= _f_FindSumHesab(15, 2);
                    soodZyan2 += _f_FindSumHesab(15, 5);
                    soodZyan2 -= _f_FindSumHesab(15, 4);
                    if (FrParameters._isNotSilver)
                    {
                        rialSoodZyan = new AriaFormat()._a_G_RoundMablagh(soodZyan * _a_P_Fee / 4.6083 * FrParameters._ayarMabna / 705 + soodZyan2, FrParameters._isNotRounding, false);
                        tSoodZyan = new AriaFormat()._a_G_Rounding(rialSoodZyan / _a_P_Fee / FrParameters._ayarMabna * 705 * 4.6083, FrParameters._isNotRounding);
                    }
                    else
                    {
                        rialSoodZyan = new AriaFormat()._a_G_RoundMablagh(soodZyan * _a_P_Fee * FrParameters._ayarMabna / 100 + soodZyan2, FrParameters._isNotRounding, false);
                        tSoodZyan = new AriaFormat()._a_G_Rounding(rialSoodZyan / _a_P_Fee * 100 / FrParameters._ayarMabna, FrParameters._isNotRounding);
                    }
                    _o_lblSumTakhfifTala.Text = new AriaFormat()._a_G_ChangeDotToFloatPoint(tSoodZyan.ToString());
                    _o_lblSumTakhfifRial.Text = new AriaFormat()._a_g_SetSeprator(rialSoodZyan.ToString());
                    sumTSoodZyan += tSoodZyan;
                    sumRialSoodZyan += rialSoodZyan;

                    // Final profit or loss: the sum of the purchase-and-sale, currency,
                    // making-charge, expense and discount sections.
                    _o_lblSoodZyanRial.Text = new AriaFormat()._a_g_SetSeprator(sumRialSoodZyan.ToString());
                    _o_lblSoodZyanTala.Text =  new AriaFormat()._a_G_ChangeDotToFloatPoint(sumTSoodZyan.ToString());
                }
                catch (Exception ex) { MessageBox.Show(ex.Message); }
            
            }

            /// <summary>
            /// For each currency row, reloads _a_C_Taraz2 with that currency's rows and writes the
            /// rounded balance into column 2 of the currency row. Because this overwrites
            /// _a_C_Taraz2, _f_setData must reload it before the totals are calculated.
            /// </summary>
            private void _f_setMandeArz()
            {
                double m_Mande = 0;
                double m_DarRial = 0;
                double m_DarTala = 0;
                bool m_Is = false;
                for (int i = 0; i < _o_ds._a_C_KalaArz.Rows.Count; i++)
                {
                    _o_ds._a_C_Taraz2.Clear();
                    m_DarTala = 0;
                    m_DarRial = 0;
                    m_Mande = 0;
                    new _a_C_Taraz_db()._a_G_Taraz2Arz(_a_P_Date1, _a_P_Date2, "kol", _o_ds._a_C_Taraz2, _o_ds._a_C_KalaArz.Rows[i][1].ToString().Trim(), "118");
                    // Sets _ojratMojod for this currency, and it is used in the balance below.
                    _f_getOjratMojod(_o_ds._a_C_KalaArz.Rows[i][1].ToString().Trim());
                    for (int d = 0; d < _o_ds._a_C_Taraz2.Rows.Count; d++)
                    {
                        // Only rows whose code is exactly one of these six strings count; longer
                        // codes are skipped.
                        if (_o_ds._a_C_Taraz2.Rows[d][0].ToString() == "12" || _o_ds._a_C_Taraz2.Rows[d][0].ToString() == "15"
                            || _o_ds._a_C_Taraz2.Rows[d][0].ToString() == "16" || _o_ds._a_C_Taraz2.Rows[d][0].ToString() == "17"
                            || _o_ds._a_C_Taraz2.Rows[d][0].ToString() == "18" || _o_ds._a_C_Taraz2.Rows[d][0].ToString() == "19")
                        {
                            try
                            {
                                // A cell that cannot be converted adds nothing instead of stopping
                                // the loop.
                                m_DarRial += Convert.ToDouble(new AriaFormat()._a_g_DeleteKama(_o_ds._a_C_Taraz2.Rows[d][2].ToString().Trim()));
                            }
                            catch { m_DarRial += 0; }
                            try
                            {
                                m_DarTala += Convert.ToDouble(new AriaFormat()._a_g_DeleteKama(_o_ds._a_C_Taraz2.Rows[d][3].ToString().Trim()));
                            }
                            catch { m_DarTala += 0; }
                        }
                    }
                    // For example, column 3 totalling 250, column 2 totalling 100 and _ojratMojod
                    // of 10 store 160 for that currency.
                    m_Mande = m_DarTala - m_DarRial + _ojratMojod;
                    _o_ds._a_C_KalaArz.Rows[i][2] = new AriaFormat()._a_G_Rounding2Float(m_Mande);
                }
            }

            /// <summary>
            /// Sums balance times rate (column 2 times column 3) over the currency rows; a row that
            /// fails to convert adds nothing. For example, 160 × 45,000 adds 7,200,000.
            /// </summary>
            private double _f_getSumArz()
            {
                double MandeArzMablagh = 0;
                for (int i = 0; i < _o_ds._a_C_KalaArz.Rows.Count; i++)
                {
                    try
                    {
                        MandeArzMablagh += Convert.ToDouble(_o_ds._a_C_KalaArz.Rows[i][2].ToString()) * Convert.ToDouble(_o_ds._a_C_KalaArz.Rows[i][3].ToString());
                    }
                    catch { MandeArzMablagh += 0; }
                }
                return MandeArzMablagh;
            }

            /// <summary>
            /// For each currency row, adds balance times rate to the rial balance of account "16"
            /// joined with the row's column 0; a failed lookup counts as 0 for that row.
            /// </summary>
            private double _f_getSumDaramadArz()
            {
                double m_DaramadMablagh = 0;
                double m_Daramad = 0;
                double _darSood = 0;
                for (int i = 0; i < _o_ds._a_C_KalaArz.Rows.Count; i++)
                {
                    try
                    {
                        m_Daramad = Convert.ToDouble(_o_ds._a_C_KalaArz.Rows[i][2].ToString()) * Convert.ToDouble(_o_ds._a_C_KalaArz.Rows[i][3].ToString());
                    }
                    catch { m_Daramad = 0; }
                    try
                    {
                        _darSood = new _a_C_OnvJoz_db()._a_G_GetMandeJozRial("16" + _o_ds._a_C_KalaArz.Rows[i][0].ToString());
                    }
                    catch { _darSood = 0; }
                    try
                    {
                        m_DaramadMablagh += _darSood + m_Daramad;
                    }
                    catch { m_DaramadMablagh += 0; }
                }
                return m_DaramadMablagh;
            }

            /// <summary>
            /// Returns its results through _darsadMojod and _ojratMojod, which each call
            /// overwrites. It fills _a_C_KardexKol for the date range and TypeArz and adds up
            /// making charges by product category.
            /// </summary>
            private void _f_getOjratMojod(string TypeArz)
            {
                if (FrParameters._isNotGetPriceFromProductTable)
                {
                    // The question is asked only when the parameter and _a_G_isJewAllMojod both
                    // allow it, and only the first time; later calls reuse the stored answer.
                    if (new _a_C_JFactor_db()._a_G_isJewAllMojod() && _isQuestionRetry)
                    {
                        _isQuestionRetry = false;
                        if (MessageBox.Show("اجرت ساخت از لیست بارکد محاسبه شود؟", "محاسبه اجرت موجود", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                            _isBarcode = true;
                    }
                }
                string m_Type = "";
                double m_DarsadOjrat = 0;
                double m_Ojrat = 0;
                double m_OjratSangHor = 0;
                try
                {
                    // Clearing is wrapped in try so that a missing table does not stop the
                    // calculation.
                    _o_ds._a_C_JFactor.Rows.Clear();
                }
                catch { }
                try
                {
                    _o_ds._a_C_KardexKol.Rows.Clear();
                }
                catch { }
                // The barcode answer selects which kardex query fills the table; both pass "10"
                // and TypeArz.
                if (_isBarcode)
                    new BelvaTro()._a_G_setTables(_o_ds._a_C_KardexKol,
                            new _a_C_Kardex_db()._a_G_ListKardexKolKhazaneWithJew(_a_P_Date1, _a_P_Date2, "10", TypeArz));
                else
                    new BelvaTro()._a_G_setTables(_o_ds._a_C_KardexKol,
                            new _a_C_Kardex_db()._a_G_ListKardexKolKhazane(_a_P_Date1, _a_P_Date2, "10", TypeArz, FrParameters._isNotGetPriceFromProductTable));
                for (int i = 0; i < _o_ds._a_C_KardexKol.Rows.Count; i++)
                {
                    // Rows whose category matches none of the listed strings are skipped. Each
                    // work category is matched in two spellings that differ only in the final
                    // letter.
                    m_Type = new _a_C_Tala_db()._a_G_GetTypeKala(_o_ds._a_C_KardexKol.Rows[i][0].ToString().Trim());
                    if (m_Type == "کار وزنی" || m_Type == "کار وزني" || m_Type == "کار تعدادي" || m_Type == "کار تعدادی" || m_Type == "سنگ")
                    {
                        if (m_Type == "سنگ")
                        {
                            try
                            {
                                // Stone rows add column 5 times column 6 to a separate stone
                                // amount, which is added to the other charges at the end.
                                m_OjratSangHor += Convert.ToDouble(_o_ds._a_C_KardexKol.Rows[i][5].ToString().Trim()) * Convert.ToDouble(_o_ds._a_C_KardexKol.Rows[i][6].ToString().Trim());
                            }
                            catch { }
                        }
                        else if (m_Type == "کار وزنی" || m_Type == "کار وزني")
                        {
                            try
                            {
                                // Weight-based rows add column 4 × column 6 to the amount and
                                // column 4 × column 7 / 100 to the percentage; for example, 10,
                                // 2,000 and 18 add 20,000 and 1.8.
                                m_Ojrat += Convert.ToDouble(_o_ds._a_C_KardexKol.Rows[i][4].ToString().Trim()) * Convert.ToDouble(_o_ds._a_C_KardexKol.Rows[i][6].ToString().Trim());
                            }
                            catch { }
                            try
                            {
                                m_DarsadOjrat += Convert.ToDouble(_o_ds._a_C_KardexKol.Rows[i][4].ToString().Trim()) * Convert.ToDouble(_o_ds._a_C_KardexKol.Rows[i][7].ToString().Trim()) / 100;
                            }
                            catch { }
                        }
                        else if (m_Type == "کار تعدادي" || m_Type == "کار تعدادی")
                        {
                            try
                            {
                                // Count-based rows take the amount from column 5 × column 6, but
                                // the percentage still comes from column 4 × column 7 / 100.
                                m_Ojrat += Convert.ToDouble(_o_ds._a_C_KardexKol.Rows[i][5].ToString().Trim()) * Convert.ToDouble(_o_ds._a_C_KardexKol.Rows[i][6].ToString().Trim());
                            }
                            catch { }
                            try
                            {
                                m_DarsadOjrat += Convert.ToDouble(_o_ds._a_C_KardexKol.Rows[i][4].ToString().Trim()) * Convert.ToDouble(_o_ds._a_C_KardexKol.Rows[i][7].ToString().Trim()) / 100;
                            }
                            catch { }
                        }
                    }
                }
                // The percentage goes through _a_G_Rounding and the amount, stone charges
                // included, through _a_G_RoundMablagh.
                _darsadMojod = new AriaFormat()._a_G_Rounding(m_DarsadOjrat, FrParameters._isNotRounding);
                _ojratMojod = new AriaFormat()._a_G_RoundMablagh(m_Ojrat + m_OjratSangHor, FrParameters._isNotRounding, false);
            }

            private void _f_setData4Prn()
            {
            
            }

            /// <summary>
            /// Same scaling as the decimal overload; Convert.ToInt32 on a double also rounds halves
            /// to even.
            /// </summary>
            private void _f_setLocation(double ZaribX, double ZaribY)
            {
                double i = (Convert.ToDouble(Location.X) * ZaribX);
                double j = (Convert.ToDouble(Location.Y) * ZaribY);
                Location = new System.Drawing.Point(Convert.ToInt32(i), Convert.ToInt32(j));
            }

            /// <summary>
            /// Ignores the designer size and scales a fixed 1040 by 760 base, so a factor of 1.5
            /// gives 1560 by 1140.
            /// </summary>
            private void _f_setSize(double ZaribX, double ZaribY)
            {
                double h = 760;
                double w = 1040;
                double EditedWidth = Convert.ToDouble(w) * ZaribX;
                double EditedHeight = Convert.ToDouble(h) * ZaribY;
                Size = new System.Drawing.Size(Convert.ToInt32(EditedWidth), Convert.ToInt32(EditedHeight));
            }

        #endregion

        #region Enter Value & Events

        private void _o_lblSumBedehihaTala_Click(object sender, EventArgs e)
        {

        }

        #endregion

        /// <summary>
        /// Runs each time focus leaves the fee box and starts the whole calculation. Rates and
        /// currency balances are computed before the data is handed to FrArzNerkh, so the dialog
        /// shows the new balances; its enter event runs while the modal dialog is open, and the
        /// dialog is disposed afterwards.
        /// </summary>
        private void _o_TxTFee_Leave(object sender, EventArgs e)
        {
            _o_frmNerkh = new FrArzNerkh();
            _o_frmNerkh._a_e_enterKey += new FrArzNerkh._a_E_OnvEvents(_o_frmNerkh__a_e_enterKey);
            _o_frmNerkh._a_e_escKey += new FrArzNerkh._a_E_OnvEvents(_o_frmNerkh__a_e_escKey);
            // The inventory sums are reset only here, so they start from zero on each pass through
            // the fee box.
            _o_ds._a_C_KalaArz.Clear();
            _sumDarsadMojod = 0;
            _sumOjratMojod = 0;
            new _a_C_Tala_db()._a_G_GetArzListNerkh(_o_ds._a_C_KalaArz);
            _f_setMandeArz();
            _o_frmNerkh._a_P_Data = _o_ds._a_C_KalaArz;
            _o_frmNerkh.ShowDialog();
            _o_frmNerkh.Dispose();
        }

        /// <summary>
        /// Copies the rates edited in FrArzNerkh back into _a_C_KalaArz, then opens FrSekeNerkh at
        /// the current fee. Its enter or escape handler sets the coin difference before _f_setData
        /// runs, which is why the recalculation follows ShowDialog.
        /// </summary>
        private void _o_frmNerkh__a_e_enterKey()
        {
            _o_ds._a_C_KalaArz.Clear();
            new BelvaTro()._a_G_setTables(_o_ds._a_C_KalaArz, _o_frmNerkh._a_P_Data);
            _o_frmSeke = new FrSekeNerkh();
            _o_frmSeke._a_e_enterKey += new FrSekeNerkh._a_E_OnvEvents(_o_frmSeke__a_e_enterKey);
            _o_frmSeke._a_e_escKey += new FrSekeNerkh._a_E_OnvEvents(_o_frmSeke__a_e_escKey);
            _o_frmSeke._a_P_Mazane = _a_P_Fee;
            new _a_C_Taraz_db()._a_G_GetListSeke(_a_P_Date1, _a_P_Date2, _o_ds);
            _o_frmSeke._a_P_Data = _o_ds._a_C_KalaSeke;
            _o_frmSeke._a_G_setViewFeeColumnShow(true);
            _o_frmSeke.ShowDialog();
            _f_setData();
        }

        /// <summary>
        /// Escape discards the coin difference the dialog passes in, so the totals are calculated
        /// without it.
        /// </summary>
        private void _o_frmSeke__a_e_escKey(double ValueTafavot)
        {
            _a_P_TafavotSeke = 0;
        }

        /// <summary>
        /// Keeps the coin difference from the dialog; reads of _a_P_TafavotSeke round it.
        /// </summary>
        private void _o_frmSeke__a_e_enterKey(double ValueTafavot)
        {
            _a_P_TafavotSeke = ValueTafavot;
        }

        /// <summary>
        /// Escape from the rate dialog skips the recalculation, so the labels keep the values of
        /// the previous run and focus returns to the first date.
        /// </summary>
        private void _o_frmNerkh__a_e_escKey()
        {
            _o_txtDate1.Focus();
        }    
    }
}
