/*
 * Connects to a UHF RFID reader on a serial port when the form is shown, starts automatic tag
 * reading, and shows each newly seen tag ID in the text box; confirming raises _a_e_sabt with the
 * trimmed text and closes the form. The native reader calls ReaderCallback, which copies each
 * report into reportQueue. A background consumer thread drains the queue, filters reports by
 * command code and reader id, and hands tag data to the UI thread through BeginInvoke. The tag
 * handlers share m_epcMap, which is cleared before each inventory start. Load must assign the
 * callback before Shown connects, connecting precedes starting the read, and DisConnectDev stops
 * reading, stops the consumer, then closes the handle.
 */
using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Linq;
using System.Runtime.InteropServices;
using System.Drawing;
using System.Windows.Forms;
using System.Threading;
using Telbelio.Classes.Db.Utils.RFID.Reader;
using Telbelio.Classes.PUB;
namespace Telbelio.Menu.Editor.Sanad.RFID
{
    public partial class FrRFIDGet : Form
    {
        public delegate void _a_E_deleEvents2(string RFID);
        /// <summary>
        /// Raised once, from the confirm button handler, just before the form closes; subscribers
        /// receive the text box content with surrounding whitespace trimmed.
        /// </summary>
        public event _a_E_deleEvents2 _a_e_sabt;
        private bool _typeForm;
        private string _us_id = "1";
        private decimal _zaribX = 1;
        private decimal _zaribY = 1;
        /// <summary>
        /// Scales the form's position and size, and then each control, by the same two factors,
        /// Program.arz and Program.tool.
        /// </summary>
        public FrRFIDGet()
        {
            InitializeComponent();
            _f_setLocation(Program.arz, Program.tool);
            _f_setSize(Program.arz, Program.tool);





            _o_TxTRFID._a_G_SetCtrl(Program.arz, Program.tool);
            _o_BtnClear._a_G_SetCtrl(Program.arz, Program.tool);
            _o_BtnSabt._a_G_SetCtrl(Program.arz, Program.tool);
            _f_init();
        }
        public bool _a_P_TypeForm
        {
            set { this._typeForm = value; }
            get { return this._typeForm; }
        }
        public decimal _a_P_ZaribX
        {
            set { _zaribX = value; }
            get { return _zaribX; }
        }
        public decimal _a_P_ZaribY
        {
            set
            {
                _zaribY = value;
            }
            get { return _zaribY; }
        }
        public string _a_P_id
        {
            get { return _us_id; }
            set { _us_id = value; }
        }
        public string _a_P_RFID
        {
            // Reads the live text box content, so manual edits and tag reads are both returned.
            get { return _o_TxTRFID.Text.Trim(); }
        }
        private void FrRFIDGet_Load(object sender, EventArgs e)
        {

            // ConnectDev passes this delegate to UHFReader_Connect, so it must be set before Shown
            // runs. Keeping it in a field keeps it reachable for as long as the native side may
            // call it.
            uhfReaderCallback = ReaderCallback;

        }

        private void Form4_Shown(object sender, EventArgs e)
        {

            _f_init();

            // Starting automatic reading needs the handle and readeruid that connecting sets up.
            ComconnectBtn_Click();
            InventoryBtn_Click();
        }
        private void _f_setLocation(double ZaribX, double ZaribY)
        {
            // Multiplies the current position by the factors; for example, (100, 50) with factors
            // 1.5 and 2 becomes (150, 100), with Convert.ToInt32 rounding to the nearest integer.
            double _lo_X = Convert.ToDouble(this.Location.X) * ZaribX;
            double _lo_Y = Convert.ToDouble(this.Location.Y) * ZaribY;
            this.Location = new Point(Convert.ToInt32(_lo_X), Convert.ToInt32(_lo_Y));
        }
        private void _f_setSize(double ZaribX, double ZaribY)
        {
            // Base size is 600 by 100 regardless of the designer's client size; factors 1.25 and
            // 1.2 give 750 by 120.
            double _lp_H = 100;
            double _lp_W = 600;
            double _lc_W = Convert.ToDouble(_lp_W) * ZaribX;
            double _lc_H = Convert.ToDouble(_lp_H) * ZaribY;
            this.Size = new Size(Convert.ToInt32(_lc_W), Convert.ToInt32(_lc_H));
        }
        private void _f_init()
        {
        }
        #region all

        #region Methods

        /// <summary>
        /// Volatile because the consumer thread reads it while the UI thread sets and clears it.
        /// </summary>
        private volatile IntPtr m_handler = IntPtr.Zero;
        /// <summary>
        /// The native callback adds to this queue and the consumer takes from it; a null entry
        /// tells the consumer to exit.
        /// </summary>
        BlockingCollection<ReportData> reportQueue = new BlockingCollection<ReportData>(new ConcurrentQueue<ReportData>());

        ReaderAPI.UHFReaderReportCallback uhfReaderCallback;
        private string devsn;



        private void ComconnectBtn_Click()
        {
            // Bus address is fixed at 1; port and baud rate come from FrParameters, with 8 data
            // bits, 1 stop bit and no parity.
            string devInfo = string.Format("CommType = COM; ComPath ={0}; Address ={1}; Baud ={2}; Databits = 8; Stopbits = 1; Parity = 0", Telbelio.Menu.Utils.FrParameters._portRFID, Convert.ToUInt16("1"), Telbelio.Menu.Utils.FrParameters._brRFID);
            this.ConnectDev(devInfo);
        }
        private bool ConnectDev(string devinfo)
        {
            // An existing handle means a connection is already open, so the call returns false
            // without reconnecting.
            if (IntPtr.Zero != m_handler)
            {
                return false;
            }
            uint len = (uint)devinfo.Length;
            uint ret = ReaderAPI.UHFReader_Connect(ref m_handler, devinfo, len, uhfReaderCallback);
            if (ret != (uint)Reader.Device.ERR.RESULT_OK)
            {
                MessageBox.Show("Fail to Connect Reader!");
                m_handler = IntPtr.Zero;
                return false;
            }
            // These reset the reader-id filter the consumer uses before the consumer thread
            // starts.
            isclient = false;
            readeruid = 0;

            consumer_running = true;
            consumerThread = new Thread(Consumer);
            consumerThread.IsBackground = true;
            consumerThread.Start();
            return true;
        }
        private bool isclient = false;
        private byte readeruid = 0;
        private volatile bool consumer_running = false;
        private Thread consumerThread = null;
        /// <summary>
        /// Waits at most 50 ms per take, so it rechecks consumer_running and m_handler regularly
        /// even when no reports arrive.
        /// </summary>
        private void Consumer()
        {

            while (consumer_running)
            {
                if (IntPtr.Zero == m_handler)
                {
                    return;
                }

                ReportData reportData;
                if (!reportQueue.TryTake(out reportData, 50))
                {
                    continue;
                }
                // A null entry is the stop marker added by DisConnectDev.
                if (null == reportData)
                {
                    return;
                }

                // Inventory G2 reports are dropped without processing.
                if (reportData.cmd_code == (uint)Reader.Device.CommandType.CMD_Inventory_G2)
                {
                    continue;
                }

                if (reportData.cmd_code == (uint)Reader.Device.CommandType.CMD_CONN_READER)
                {
                    this.onReaderConnectReportProcess(reportData);
                }
                else if (reportData.cmd_code == (uint)Reader.Device.CommandType.CMD_REAL_INVENTORY)
                {

                    // isclient is only ever set to false in this code, so reader_id is forced to 0
                    // and, since readeruid stays 0, every report of this type passes both checks
                    // below.
                    if (!this.isclient)
                        reportData.reader_id = 0;
                    if (0 != reportData.reader_id && null == this.devsn)
                    {
                        continue;
                    }

                    if (!(reportData.reader_id == this.readeruid))
                    {
                        continue;
                    }
                    this.onTagInventoryReportProcess(reportData);
                }
                else if (reportData.cmd_code == (uint)Reader.Device.CommandType.CMD_FAST_SWITCH_ANT_INVENTORY)
                {

                    if (!this.isclient)
                        reportData.reader_id = 0;
                    if (0 != reportData.reader_id && null == this.devsn)
                    {
                        continue;
                    }

                    if (!(reportData.reader_id == this.readeruid))
                    {
                        continue;
                    }
                    this.onTagAutoMaticReportProcess(reportData);
                }
            }
        }
        private void onReaderConnectReportProcess(ReportData reportData)
        {
            // Connect reports shorter than 8 bytes are ignored. Longer ones are decoded as UTF-8
            // text and split on commas, and only an exact three-field result is handled.
            if (8 > reportData.data.Length)
            {
                return;
            }

            readeruid = 0;
            String devsninfo = System.Text.Encoding.UTF8.GetString(reportData.data);
            string[] devinfo = devsninfo.Split(',');
            if (devinfo.Length == 3)
            {
                String devsn = devinfo[0].Trim();
                String mac = devinfo[1].Trim();
                String branch = devinfo[2].Trim();
                // Consumer runs on a background thread, so control access is marshalled to the UI
                // thread. BeginInvoke queues it for the UI thread without blocking the consumer.
                _o_TxTRFID.BeginInvoke(new MethodInvoker(() =>
                {

                    // ResetUpdateDevid returns true without doing anything else, so this call has
                    // no effect.
                    this.ResetUpdateDevid(mac, reportData.reader_id);

                }));
            }
        }
        private void onTagInventoryReportProcess(ReportData reportData)
        {
            // Two-byte reports carry no tag data and are skipped.
            if (reportData.data.Length == 2)
                return;

            _o_TxTRFID.BeginInvoke(new MethodInvoker(() =>
            {
                {
                    // Assumed layout: 2 PC bytes, then bufferSize - 7 EPC bytes starting at offset
                    // 2, the antenna byte at bufferSize - 3, and a little-endian RSSI in the last
                    // two bytes. For a 19-byte report this gives a 12-byte EPC at offsets 2 to 13
                    // and the antenna at offset 16.
                    int bufferSize = reportData.data.Length;
                    String epcpc = Common.BytesToHexString(reportData.data, 0, 2);
                    String epc = Common.BytesToHexString(reportData.data, 2, bufferSize - 7);
                    uint ant_no = reportData.data.ElementAt(bufferSize - 3);
                    // A raw value of 0xFFB4 gives 0xFFFF - 0xFFB4 = 75, then 7.5, shown as "-7.5".
                    String rssi = String.Format("-{0:.0}", (0xFFFF - Common.U16FromLittleEndianU8s(reportData.data, bufferSize - 2)) / 10.0);
                    lock (m_epcMap)
                    {


                        EPCItem epcItem = null;
                        // Only the first sighting of an EPC is stored. Later sightings are
                        // ignored, and this path never writes to the text box.
                        if (!m_epcMap.ContainsKey(epc))
                        {

                            int index = 0;
                            epcItem = new EPCItem()
                            {
                                EPC = epc,
                                AntNo = (int)ant_no + 1,
                                PC = epcpc,
                                RSSI = rssi,
                                Index = index,
                                Count = 1,

                            };
                            m_epcMap.Add(epc, epcItem);

                        }

                    }


                }
            }));
        }
        private void onTagAutoMaticReportProcess(ReportData reportData)
        {
            int bufferSize = reportData.data.Length;
            if (bufferSize == 1) return;
            _o_TxTRFID.BeginInvoke(new MethodInvoker(() =>
                {
                    {
                        // The first byte is a status, and only status 1 is handled. The second
                        // byte is the EPC length, and the antenna number is the last byte.
                        uint status = reportData.data[0];
                        if (status != 1)
                            return;

                        int epcLen = reportData.data[1];

                        String epc = Common.BytesToHexString(reportData.data, 2, epcLen);
                        uint ant_no = reportData.data.ElementAt(bufferSize - 1);


                        lock (m_epcMap)
                        {
                            EPCItem epcItem = null;
                            // Repeat sightings only raise Count. The map is cleared only by
                            // autoClearBtn, so after the Clear button empties the text box, the
                            // same tag will not refill it.
                            if (m_epcMap.ContainsKey(epc))
                            {
                                m_epcMap[epc].Count += 1;
                            }
                            else
                            {
                                int index = 0;
                                epcItem = new EPCItem()
                                {
                                    TID = epc,
                                    AntNo = (int)ant_no + 1,
                                    Index = index,
                                    Count = 1,
                                   
                                 };

                                m_epcMap.Add(epc, epcItem);

                                // Only a tag's first sighting reaches the text box, so the box
                                // shows the most recently new tag. Antenna numbers are stored
                                // 1-based.
                                _o_TxTRFID.Text = epcItem.TID;
                            }
                        }


                    }
                }));
        }
        private bool ResetUpdateDevid(string sdevsn, uint devid)
        {
            return true;
        }
        #endregion
        #region Callback
        /// <summary>
        /// Runs on the reader's calling thread. The report bytes are copied into a managed array so
        /// the queued report no longer depends on the native buffer. A zero pointer leaves data
        /// null.
        /// </summary>
        private void ReaderCallback(byte reader_id, UInt32 report_cmd_code, IntPtr report_data, UInt32 report_data_len)
        {
            ReportData reportData = new ReportData(reader_id, report_cmd_code, null);
            if (report_data.ToInt64() != 0)
            {
                byte[] destination = new byte[report_data_len];
                Marshal.Copy(report_data, destination, 0, (int)report_data_len);
                reportData.data = destination;
            }
            reportQueue.Add(reportData);
        }
        private class ReportData
        {
            public UInt32 reader_id;
            public UInt32 cmd_code;
            public byte[] data = null;
            public ReportData(UInt32 reader_id, UInt32 cmd_code, byte[] data)
            {
                this.reader_id = reader_id;
                this.cmd_code = cmd_code;
                this.data = data;
            }

        }
        #endregion
        #region IventoryButton

        private void InventoryBtn_Click()
        {
            autoClearBtn();
            uint ret;
            byte fac = (byte)0xFF;

            // Both operands are the same literal, so fac is always Session_S1.
            if ("TID".CompareTo("TID") == 0)
                fac = ((byte)(ReaderAPI.SessionType.Session_S1));


            // Antenna 0, session value 6, and a zeroed 4-byte option buffer are passed to the
            // reader.
            var ant = Convert.ToByte("0");
            var session = Convert.ToByte("6");
            byte[] ptmOption = new byte[4];
            uint optionLen = Convert.ToUInt32(ptmOption.Length);
            ret = ReaderAPI.UHFReader_SetAutoReadParams(m_handler, readeruid, fac, ant, session, ptmOption, optionLen);
            if (ret != (uint)Reader.Device.ERR.RESULT_OK)
            {
                MessageBox.Show(String.Format("fail to Set Automatic parameter! ErrCode:{0}", ret));
                return;
            }
            ret = ReaderAPI.UHFReader_StartAutoRead(m_handler, readeruid);
            if (ret != (uint)Reader.Device.ERR.RESULT_OK)
            {
                MessageBox.Show(String.Format("fail to Start Auto read tag! ErrCode:{0}", ret));
                return;
            }
        }
        #endregion
        #region DisConnect
        private bool DisConnectDev()
        {

            if (IntPtr.Zero == m_handler)
            {
                return false;
            }

            // Reading is stopped before the consumer and handle are torn down.
            StopReadBtn_Click();

            consumer_running = false;
            // The null marker lets a blocked TryTake return at once, so Join does not wait out a
            // timeout.
            reportQueue.Add(null);
            if (consumerThread != null)
            {
                consumerThread.Join();
                consumerThread = null;
            }

            // The consumer has already been joined, so nothing is using the handle when it is
            // closed.
            ReaderAPI.UHFReader_Close(ref m_handler);
            m_handler = IntPtr.Zero;
            ReportData result;
            while (reportQueue.TryTake(out result)) ;
            return true;
        }
        #endregion

        #region AutoClear
        private void autoClearBtn()
        {
            m_epcMap.Clear();
        }

        #endregion
        #region StopRead

        private void StopReadBtn_Click()
        {
            uint ret;

            ret = ReaderAPI.UHFReader_StopAutoRead(m_handler, readeruid);
            if (ret != (uint)Reader.Device.ERR.RESULT_OK)
            {
                MessageBox.Show(String.Format("fail to Stop Auto read tag! ErrCode:{0}", ret));
                return;
            }
        }
        #endregion
        private void discomconnectBtn()
        {
            DisConnectDev();
        }
        #endregion
        /// <summary>
        /// One entry per tag. The inventory path fills EPC, PC and RSSI, while the automatic path
        /// stores its ID in TID; both set AntNo, Index and Count.
        /// </summary>
        private class EPCItem
        {
            public int Index { get; set; }
            public string PC { get; set; }
            public string EPC { get; set; }
            public string RSSI { get; set; }
            public string Reserve { get; set; }
            public string TID { get; set; }
            public string User { get; set; }
            public int AntNo { get; set; }
            public int Count { get; set; }
        }
        /// <summary>
        /// Keyed by the tag ID's hex string.
        /// </summary>
        private Dictionary<String, EPCItem> m_epcMap = new Dictionary<string, EPCItem>();
        private void _o_BtnSabt_Click(object sender, EventArgs e)
        {
            // Disconnecting here and again in FormClosing is harmless: the second DisConnectDev
            // call finds the handle already zero and returns false.
            discomconnectBtn();
            _a_e_sabt(_a_P_RFID);
            this.Close();

        }

        /// <summary>
        /// Clears only the text box; m_epcMap keeps the tags already seen.
        /// </summary>
        private void _o_BtnClear_Click(object sender, EventArgs e)
        {
            _o_TxTRFID.Text = "";
        }

        private void FrRFIDGet_FormClosing(object sender, FormClosingEventArgs e)
        {
            discomconnectBtn();
        }


    }
}
