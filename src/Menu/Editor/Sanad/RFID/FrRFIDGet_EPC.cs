/*
 * Connects to a UHF RFID reader over a serial port when the form is first shown, asks it for one
 * inventory, and puts the first new tag code it reports into the text box. The reader library
 * calls ReaderCallback, which only queues each report. A background Consumer thread takes reports
 * from reportQueue, filters them by command code and reader id, and passes tag reports to the
 * parsers. The parsers use BeginInvoke to update m_epcMap and the text box on the UI thread.
 * Confirming, or closing the form, stops the reader, shuts down the consumer and closes the handle
 * before the form goes away.
 */
using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Runtime.InteropServices;
using System.Text;
using System.Threading;
using System.Windows.Forms;
using Telbelio.Classes.Db.Utils.RFID.Reader;
using Telbelio.Classes.PUB.CTRL;
using Telbelio.Menu.Utils;

namespace Telbelio.Menu.Editor.Sanad.RFID
{
    public partial class FrRFIDGet_EPC : Form
    {
        private string _us_id = "1";
        private bool _typeForm;
        private decimal _zaribX = 1;
        private decimal _zaribY = 1;

        /// <summary>
        /// Handle to the open reader; IntPtr.Zero means not connected. It is volatile because the
        /// consumer thread reads it while the UI thread sets and clears it.
        /// </summary>
        private volatile IntPtr m_handler = IntPtr.Zero;
        /// <summary>
        /// The delegate is kept in a field so it stays alive while the native reader library holds
        /// it; a delegate referenced only by a local could be garbage-collected while callbacks
        /// still arrive.
        /// </summary>
        private ReaderAPI.UHFReaderReportCallback uhfReaderCallback;
        /// <summary>
        /// Hands reports from the callback thread to the consumer thread in arrival order; a null
        /// entry is the stop signal.
        /// </summary>
        private BlockingCollection<ReportData> reportQueue = new BlockingCollection<ReportData>(new ConcurrentQueue<ReportData>());
        /// <summary>
        /// Stays false after ConnectDev, so the consumer rewrites each tag report's reader_id to 0,
        /// which matches readeruid 0.
        /// </summary>
        private bool isclient = false;
        private byte readeruid = 0;
        private string devsn;
        /// <summary>
        /// Loop flag for Consumer; cleared by DisConnectDev before the null stop signal is queued.
        /// </summary>
        private volatile bool consumer_running = false;
        private Thread consumerThread = null;
        /// <summary>
        /// Maps tag code to its item so a tag is shown only on its first report; only autoClearBtn
        /// empties it.
        /// </summary>
        private Dictionary<string, EPCItem> m_epcMap = new Dictionary<string, EPCItem>();
        /// <summary>
        /// Raised by the confirm button with the trimmed text box contents.
        /// </summary>
        public event _a_E_deleEvents2 _a_e_sabt;
        public FrRFIDGet_EPC()
        {
            InitializeComponent();
            // Program.arz and Program.tool scale factors are applied here, after
            // InitializeComponent has set the designer position and size.
            _f_setLocation(Program.arz, Program.tool);
            _f_setSize(Program.arz, Program.tool);
            _o_TxTRFID._a_G_SetCtrl(Program.arz, Program.tool);
            _o_BtnClear._a_G_SetCtrl(Program.arz, Program.tool);
            _o_BtnSabt._a_G_SetCtrl(Program.arz, Program.tool);
            _f_init();
        }

        //خواص فرم
        public bool _a_P_TypeForm
        {
            get { return _typeForm; }
            set { this._typeForm = value; }
        }

        public decimal _a_P_ZaribX
        {
            get { return _zaribX; }
            set { this._zaribX = value; }
        }

        public decimal _a_P_ZaribY
        {
            get { return _zaribY; }
            set { this._zaribY = value; }
        }

        public string _a_P_id
        {
            get { return _us_id; }
            set { _us_id = value; }
        }

        /// <summary>
        /// Surrounding spaces are trimmed because the masked text box pads with a space prompt
        /// character.
        /// </summary>
        public string _a_P_RFID
        {
            get { return this._o_TxTRFID.Text.Trim(); }
        }

        private void FrRFIDGet_Load(object sender, EventArgs e)
        {
            // Created in Load, which runs before Shown, so the delegate exists when Shown passes
            // it to ConnectDev.
            uhfReaderCallback = new ReaderAPI.UHFReaderReportCallback(ReaderCallback);
        }

        private void Form4_Shown(object sender, EventArgs e)
        {
            // Connects, then asks for a single inventory; if the connection fails, the inventory
            // call still runs and reports its own error.
            this._f_init();
            ComconnectBtn_Click();
            inventoryBtn_Click(null,null);
        }

        //__________________________________________________
        private void _f_setLocation (double ZaribX  , double ZaribY)
        {
           // Scales the current position; for example X 200 with factor 1.5 becomes 300.
           var x = Convert.ToDouble(this.Location.X) * ZaribX;
           var y = Convert.ToDouble(this.Location.Y) * ZaribY;
           this.Location = new Point(Convert.ToInt32(x), Convert.ToInt32(y));
        }

        private void _f_setSize(double ZaribX, double ZaribY)
        {
            // The base size is fixed at 600 by 100 and replaces the designer size; with factors
            // 1.5 and 1.2 the form becomes 900 by 120.
            var y = 100.0;

            var x = 600.0;

            var width = Convert.ToDouble(x) * ZaribX;
            var height = Convert.ToDouble(y) * ZaribY;
            this.Size = new Size(Convert.ToInt32(width), Convert.ToInt32(height));
        }


        //__________________________________________________
        void _f_init()
        {
        }

        private void clearInventoryBtn_Click(object sender, EventArgs e)
        {
            _o_TxTRFID.Clear();
        }

        private void inventoryBtn_Click(object sender, EventArgs e)
        {
            // Only the text box is cleared, not m_epcMap, so a tag already seen by this form
            // instance will not fill the box again.
            clearInventoryBtn_Click(null,null);
            // A zero return only means the command was accepted; tag results arrive later through
            // ReaderCallback and the consumer.
            uint ret = ReaderAPI.UHFReader_Inventory(m_handler, readeruid);
            if (0 != ret)
            {
                MessageBox.Show(String.Format("Fail to Inventory! errorcode:{0}", ret));
                return;
            }
        }

        /// <summary>
        /// Does no parsing, so the reader library's calling thread returns quickly.
        /// </summary>
        private void ReaderCallback(byte reader_id, uint report_cmd_code, System.IntPtr report_data, uint report_data_len)
        {
            ReportData reportdata = new ReportData(reader_id, report_cmd_code, null);
            if (0 != report_data.ToInt64())
            {
                byte[] data = new byte[report_data_len];
 
                // Copies the unmanaged buffer into a managed array so the queued report does not
                // depend on the pointer after this call returns.
                Marshal.Copy(report_data, data, 0, (Int32)report_data_len);
                reportdata.data = data;
            }
            // A null report_data pointer still queues a report, with data left null.
            reportQueue.Add(reportdata);
        }
        private void ComconnectBtn_Click()
        {
            // Address is always 1; the port and baud rate come from FrParameters.
            string param = string.Format("CommType = COM; ComPath ={0}; Address ={1}; Baud ={2}; Databits = 8; Stopbits = 1; Parity = 0",
                                        FrParameters._portRFID , Convert.ToUInt16("1"), FrParameters._brRFID);
            if (! ConnectDev(param))
            {
                return;
            }
        }

        private bool ConnectDev(string devinfo)
        {
            // A second connect attempt while a handle is open is refused without a message.
            if (IntPtr.Zero != m_handler)
            {
                return false;   // already opened
            }

            uint length = (uint)devinfo.Length;
            // The callback is registered at connect time, so every report from this handle goes
            // through ReaderCallback.
            uint ret = ReaderAPI.UHFReader_Connect(ref m_handler, devinfo, length, uhfReaderCallback);
            if (0 != ret)
            {
                MessageBox.Show("Fail to Connect Reader!");
                // Resets the handle so a failed connect leaves the form in the not-connected
                // state.
                m_handler = IntPtr.Zero;
                return false;
            }

            // Both values make the consumer filters accept tag reports from this single direct
            // connection.
            isclient = false; 
            readeruid = 0; 
            
            /* start consumer processing */
            consumer_running = true;
            // Background thread, so it does not keep the process alive if the form is never closed
            // properly.
            consumerThread = new Thread(Consumer);
            consumerThread.IsBackground = true;
            consumerThread.Start();
            return true;

        }

        private void Consumer()
        {
            // Exits when the flag clears, when the handle becomes zero, or when the null stop
            // signal is taken.
            while (consumer_running)
            {
                if (IntPtr.Zero == m_handler)
                {
                    return;
                }
                ReportData reportdata;
                // The 50 ms timeout lets the loop recheck consumer_running and m_handler instead
                // of blocking forever.
                if (! reportQueue.TryTake(out reportdata, 50))
                {
                    continue;
                }
           
                if (null == reportdata)
                {
                    return; // for stop
                }
                // Codes not listed here are taken from the queue and dropped.
                if (16 == reportdata.cmd_code)
                {
                    // operation fail response
                    continue;
                }
                else if (103 == reportdata.cmd_code)
                {
                    // query reader info response
                    onReaderConnectReportProcess(reportdata);
                }
                else if (42 == reportdata.cmd_code)
                {
                    /* inventory tag report */
                    if (false == isclient)
                    {
                        // With isclient false, every tag report is treated as coming from reader
                        // 0.
                        reportdata.reader_id = 0;
                    }
                    // A non-zero reader id is accepted only once a device serial is known.
                    if (0 != reportdata.reader_id && null == devsn)
                    {
                        continue;
                    }
                    // Only reports from the reader selected in readeruid are processed.
                    if (reportdata.reader_id != readeruid)
                    {
                        continue;
                    }
                    onTagInventoryReportProcess(reportdata);
                }
                else if (46 == reportdata.cmd_code)
                {
                    /* inventory tag report */
                    if (false == isclient)
                    {
                        reportdata.reader_id = 0; 
                    }
                    if (0 != reportdata.reader_id && null == devsn)
                    {
                        continue;
                    }
                    if (reportdata.reader_id != readeruid)
                    {
                        continue;
                    }
                    onTagAutoMaticReportProcess(reportdata);
                }
            }
        }

        private void onReaderConnectReportProcess(ReportData reportData)
        {
            // Shorter replies are ignored before any decoding.
            if (8 > reportData.data.Length)
            {
                return;
            }
            readeruid = 0;
            // The payload is read as UTF-8 text of the form serial,ip,port.
            string devinfo = Encoding.UTF8.GetString(reportData.data);
            string[] devinfolist = devinfo.Split(',');
            // Any other field count is ignored.
            if (3 == devinfolist.Length)
            {
                // The serial is stored in a local variable, so the devsn field keeps its value.
                string devsn = devinfolist[0].Trim();
                string ip = devinfolist[1].Trim();
                string port = devinfolist[2].Trim();
                _o_TxTRFID.BeginInvoke(new MethodInvoker(delegate
                {
                    if (ResetUpdateDevid(ip, reportData.reader_id))
                    {
                    }
                }));
            }
        }

        private void onTagInventoryReportProcess(ReportData reportData)
        {
           // A 2-byte report carries no tag and is dropped before parsing.
           if (2 ==  reportData.data.Length)
                return;

            // BeginInvoke queues the delegate on the UI thread without blocking this consumer
            // thread; tag reports are still handled one at a time, in queue order.
            _o_TxTRFID.BeginInvoke(new MethodInvoker(delegate
            {
                // Layout read here: bytes 0 to 1 PC, EPC from byte 2, antenna at len-3, RSSI in
                // the last two bytes.
                int len = reportData.data.Length;
                string pc = Common.BytesToHexString(reportData.data, 0, 2);
                // EPC length is len-7; for a 19-byte report that is 12 bytes, at offsets 2 to 13,
                // leaving bytes 14 and 15 unread.
                string epc = Common.BytesToHexString(reportData.data, 2,  len - 7);
                // Antenna numbers are stored 1-based as AntNo, so raw 0 becomes 1.
                uint antid = reportData.data.ElementAt(len - 3);
                // Raw little-endian value 65035 gives (65535-65035)/10.0 = 50.0, shown as "-50.0".
                string rssi = String.Format("-{0:.0}", ((65535 - Common.U16FromLittleEndianU8s(reportData.data, len - 2)) / 10.0));

                lock (m_epcMap)
                {
                    EPCItem item = null;
                    // Returns from the delegate, so repeated reports of a known tag neither count
                    // nor change the text box.
                    if (m_epcMap.ContainsKey(epc))
                    {
                        return;
                    }
                    else // new
                    {
                        int index = 0;
                        item = new EPCItem
                        {
                            EPC = epc,
                            AntNo = (int)antid + 1,
                            PC = pc,
                            RSSI = rssi,
                            Index = index,
                            Count = 1,
                        };
                        m_epcMap.Add(epc, item);
                        // Runs on the UI thread, so setting Text from here is allowed.
                        _o_TxTRFID.Text = epc;
                    }
                }
            }));
        }

        private void onTagAutoMaticReportProcess(ReportData reportData)
        {
            int bufferSize = reportData.data.Length;
            // A 1-byte report holds only a status and is dropped.
            if (1 == bufferSize)
                 return;
            
            _o_TxTRFID.BeginInvoke(new MethodInvoker(delegate
            {
                uint status = reportData.data[0];
                // Byte 0 is the read status; only 1 is processed.
                if (1 != status)
                {
                    // read tag fail
                    return;
                }
                // Byte 1 is the code length; for example 12 means the code is in bytes 2 to 13.
                int epcLen = reportData.data[1];
                string epc = Common.BytesToHexString(reportData.data, 2, epcLen);
                // In this report the antenna number is the last byte, not len-3 as in the
                // inventory layout.
                uint antid = reportData.data.ElementAt(bufferSize - 1);


                lock (m_epcMap)
                {
                    EPCItem item = null;
                    // Unlike inventory reports, repeats here raise Count, but the text box still
                    // changes only for a new code.
                    if (m_epcMap.ContainsKey(epc))
                    {
                        m_epcMap[epc].Count += 1;
                    }
                    else
                    {
                        int index = 0;
                        item = new EPCItem
                        {
                            TID = epc,
                            AntNo = (int)antid + 1,
                            Index = index,
                            Count = 1,
                        };
                        m_epcMap.Add(epc, item);
                        // The code is stored as TID rather than EPC, and that value is what goes
                        // into the text box.
                        _o_TxTRFID.Text = item.TID;
                    }
                }
            }));
        }

        private bool ResetUpdateDevid(string sdevsn, uint devid)
        {
            return true;
        }

        private void InventoryBtn_Click()
        {
            autoClearBtn();

            // The comparison is of a literal with itself, so continueRead is set to 1 and the 0xFF
            // value is replaced.
            byte continueRead = 0xFF; //persistent inventory
            if ("TID".CompareTo("TID") == 0)
                continueRead = 1;
            byte inventoryOrTidRead = Convert.ToByte("0");
            byte antenna = Convert.ToByte("6");
            // Four zero bytes are passed as the session parameter, and Len is their count, 4.
            byte[] session = new byte[4] { 0x00, 0x00, 0x00, 0x00 };

            uint Len = Convert.ToUInt32(session.Length);
            //set the Parameters of the Automatic read tags
            uint ret = ReaderAPI.UHFReader_SetAutoReadParams(m_handler,
                                                             readeruid,
                                                             continueRead,
                                                             inventoryOrTidRead,
                                                             antenna,
                                                             session,
                                                             Len);
            // Auto read is started only if the parameters were accepted.
            if (0 != ret)
            {
                MessageBox.Show(String.Format("fail to Set Automatic parameter! ErrCode:{0}", ret));
            }
            else
            {
                /* start inventory */
                ret = ReaderAPI.UHFReader_StartAutoRead(m_handler, readeruid);
                if (0 != ret)
                {
                    MessageBox.Show(String.Format("fail to Start Auto read tag! ErrCode:{0}", ret));
                }
            }
        }




        private bool DisConnectDev()
        {
            // Returns false when nothing is open, so the confirm button and FormClosing can both
            // call it without effect the second time.
            if (IntPtr.Zero == m_handler)
            {
                return false;   // already closed
            }
 
            // Auto read is stopped while the handle is still valid.
            StopReadBtn_Click();
            /* stop consumer processing */
            consumer_running = false;
            // The null entry wakes a consumer waiting in TryTake at once, so it need not wait out
            // the 50 ms timeout.
            reportQueue.Add(null);
            if (null != consumerThread)
            {
                // Waits for the consumer to exit before the handle is closed, so no report is
                // processed on a closed handle.
                consumerThread.Join();
                consumerThread = null;
            }

            // The handle is cleared again after the close call so the not-connected state does not
            // depend on what the library does with the ref.
            ReaderAPI.UHFReader_Close(ref m_handler);
            m_handler = IntPtr.Zero;
            ReportData reportData;
            // Drops reports left in the queue, including any queued after the stop signal, so a
            // later connection starts with an empty queue.
            while (reportQueue.TryTake(out reportData))
            {
            }
 
            return true;
        }

        private void autoClearBtn()
        {
            // Empties the seen-tag map so previously read tags can fill the text box again.
            m_epcMap.Clear();

        }

        private void StopReadBtn_Click()
        {
            //Stop Automatic read tags
            uint ret = ReaderAPI.UHFReader_StopAutoRead(m_handler, readeruid);
            if (0 != ret)
            {
                MessageBox.Show(String.Format("fail to Stop Auto read tag! ErrCode:{0}", ret));
            }
        }

        private void discomconnectBtn()
        {
            if (! DisConnectDev())
            {
                return;
            }
        }

        private class ReportData
        {
            /// <summary>
            /// Not readonly because Consumer rewrites reader_id before filtering.
            /// </summary>
            public uint reader_id;
            public uint cmd_code;
            public byte[] data;
            public ReportData(uint reader_id, uint cmd_code, byte[] data)
            {
                this.reader_id = reader_id;
                this.cmd_code = cmd_code;
                this.data = data;
            }
        }
        /// <summary>
        /// One entry per distinct tag code in m_epcMap; inventory reports fill EPC, PC and RSSI,
        /// automatic reports fill TID.
        /// </summary>
        private class EPCItem
        {
            public int Index { get; set; }
            public string PC { get; set; }
            public string EPC { get; set; }
            public string RSSI { get; set; }
            public string Reserve { get; set;}
            public string TID { get; set;}
            public string User { get; set;}
            public int AntNo { get; set; }
            public int Count { get; set; }
        }
        private void _o_BtnSabt_Click(object sender, EventArgs e)
        {
            // Disconnects before raising the event, so the reader is released before any
            // subscriber reacts to the value.
            discomconnectBtn();
            // The event is raised without a null check, so a subscriber must be attached before
            // this button is used.
            _a_e_sabt(this._a_P_RFID);
            this.Close();
        }

        private void _o_BtnClear_Click(object sender, EventArgs e)
        {
            // Clears only the text; m_epcMap is left as it is.
            _o_TxTRFID.Text = "";
        }

        private void FrRFIDGet_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Also runs after the confirm button's Close, where DisConnectDev finds the handle
            // already zero and returns.
            discomconnectBtn();
        }

        private void _o_TxTRFID_KeyDown(object sender, KeyEventArgs e)
        {
            // This handler is also attached to both buttons, so Escape closes the form from any of
            // the three controls.
            if (e.KeyCode == Keys.Escape)
            {
                this.Close();
            }
        }

        /// <summary>
        /// Signature of _a_e_sabt, which passes the read tag code to the caller.
        /// </summary>
        public delegate void _a_E_deleEvents2(string RFID);
    }
}
