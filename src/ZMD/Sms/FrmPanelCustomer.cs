/*
 * Shows a borderless, right-to-left form with one tab control of three pages, then scales its
 * position and a fixed base size by the factors in Program.arz and Program.tool. When _isNetwork
 * is true, the constructor starts a background thread that listens for UDP datagrams on port 9876
 * and copies any differing numeric value into _counter. _f_sendMsg increments that same counter
 * and sends it to every address in _ipNet. _f_setData runs at construction and again each time
 * _a_P_TypeForm is set. FrTafzil_FormClosed aborts the listener and closes its socket under the
 * same flag.
 */
using Telbelio.Menu.Editor.Kargah;
using System;
using System.Drawing;
using System.Net;
using System.Net.Sockets;
using System.Threading;
using System.Windows.Forms;
using Telbelio.Classes.PUB.CTRL;

namespace Telbelio.ZMD.Sms
{
    
    public class FrmPanelCustomer : System.Windows.Forms.Form
    {
        #region *** CLASS Region ***
        private Telbelio.Classes.PUB.CTRL._a_C_Tab _a_C_Tab1;
        private TabPage tarhForosh;
        private TabPage tarahSupport;
        private TabPage RelSupport;
        #endregion
        /// <summary>
        /// Target addresses for _f_sendMsg, one datagram each; it must be non-null before that
        /// call, since foreach over null throws.
        /// </summary>
        private string[] _ipNet;
        UdpClient _o_udp1;
        UdpClient _o_udp2;
        Thread _o_Th;

        FrKargah _o_kar1;
        public delegate void _a_E_OnvEvents();
        public event _a_E_OnvEvents _a_e_enterKey;
        string _us_id = "1";
        string _username = "";
        bool _isNetwork = false;
        /// <summary>
        /// Shared by _f_sendMsg, which increments it, and the receiving thread, which overwrites
        /// it.
        /// </summary>
        int _counter = 0;
        /// <summary>
        /// Only stored by the properties; the constructor scales with Program.arz and Program.tool
        /// passed as arguments instead.
        /// </summary>
        double _zaribX = 1;
        double _zaribY = 1;
        bool _typeForm = true;
        private System.ComponentModel.IContainer components = null;

        #region بازنویسی پراپرتی ها
        public bool _a_P_TypeForm
        {
            get
            {
                return _typeForm;
            }
            set
            {
                _typeForm = value;
                _f_setData();
            }
        }
        /// <summary>
        /// pاقدار ضریب محور
        /// </summary>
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
        /// <summary>
        /// pاقدار ضریب محور
        /// </summary>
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
        /// <summary>
        /// خواندن شماره کاربر
        /// </summary>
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
        #endregion

        /// <summary>
        /// آغاز فرم اصلی
        /// </summary>
        public FrmPanelCustomer()
        {
            
            InitializeComponent();
            // The same flag guards the cleanup in FrTafzil_FormClosed, so the thread and socket
            // exist exactly when cleanup touches them.
            if (_isNetwork)
            {
                _o_Th = new Thread(_f_checkReciveMsg);
                _o_Th.Start();
            }
            // Runs after InitializeComponent so it scales the designer location; (100,50) with
            // factors 1.5 and 0.8 becomes (150,40).
            _f_setLocation(Program.arz, Program.tool);
            _f_setSize(Program.arz, Program.tool);
            _f_setData();
        }
        private void FrTafzil_FormClosed(object sender, FormClosedEventArgs e)
        {
            if (_isNetwork)
            {
                // Aborting ends the endless receive loop; closing _o_udp2 releases port 9876.
                _o_Th.Abort();
                _o_udp2.Close();
            }
        }
        /// <summary>
        /// ارسال پیام به دیگر کاربران شبکه
        /// </summary>
        void _f_sendMsg()
        {
            foreach (string ip in _ipNet)
            {

                // Connect sets the default remote endpoint, so Send needs no address.
                _o_udp1 = new UdpClient();

                _o_udp1.Connect(ip, 9876);
                // Incremented per address, so with counter 5 and three addresses they receive "6",
                // "7" and "8".
                _counter++;
                Byte[] _n_sendBytes = System.Text.Encoding.ASCII.GetBytes(_counter.ToString());
                _o_udp1.Send(_n_sendBytes, _n_sendBytes.Length);
                _o_udp1.Close();
            }

        }
        void _f_checkReciveMsg()
        {
            // Binding 9876 matches the port _f_sendMsg targets.
            _o_udp2 = new UdpClient(9876);
            while (true)
            {
                // Receive overwrites this endpoint with the sender's address.
                System.Net.IPEndPoint _o_RemoteIpEndPoint = new IPEndPoint(IPAddress.Any, 9876);
                Byte[] _n_receiveBytes = _o_udp2.Receive(ref _o_RemoteIpEndPoint);

                #region --> انجام پیکربندی مورد نظر
                string _s_returnData = System.Text.Encoding.ASCII.GetString(_n_receiveBytes);

                // A differing peer value replaces the local counter.
                short _received;
                // Text that is not a number, or that falls outside the short range, is ignored;
                // "42" while the counter is 7 sets it to 42.
                if (short.TryParse(_s_returnData, out _received) && _received != _counter)
                {
                    _counter = _received;
                }

                #endregion

            }
        }
        void _f_Get4RefreshGrid()
        {
        }
        void _f_setData()
        {

        }
        /// <summary>
        /// تنظیم مکان فرم در صفحه نمایش
        /// </summary>
        void _f_setLocation(double ZaribX, double ZaribY)
        {
            double l = Convert.ToDouble(Location.X) * ZaribX;
            double t = Convert.ToDouble(Location.Y) * ZaribY;
            this.Location = new Point(Convert.ToInt32(l), Convert.ToInt32(t));
        }

        /// <summary>
        /// تنظیم اندازه فرم در صفحه نمایش
        /// </summary>
        void _f_setSize(double ZaribX, double ZaribY)
        {
            // Fixed base size independent of the designer's ClientSize; factors 1.2 and 1.0 give
            // 1188 by 685.
            double _w = 990;
            double _h = 685;
            double _n_zaribWidth = Convert.ToDouble(_w) * ZaribX;
            double _n_zaribHeigth = Convert.ToDouble(_h) * ZaribY;
            this.Size = new Size(Convert.ToInt32(_n_zaribWidth), Convert.ToInt32(_n_zaribHeigth));
        }

        /// <summary>
        /// تنظیم رنگ دکمه های منو
        /// </summary>
        void _f_setChangeColorLeftButtonMenu(_a_C_Btn btnMaster, _a_C_Btn btnSlave)
        {
            // The master button gets light grey and the slave white, marking which one is active.
            btnMaster.BackColor = Color.FromArgb(224, 224, 224);
            btnSlave.BackColor = Color.White;
        }

        private void _o_btnSms_Click(object sender, EventArgs e)
        {
            
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the tab control and three pages; the ClientSize set here is later replaced by
        /// _f_setSize in the constructor.
        /// </summary>
        private void InitializeComponent()
        {
            this._a_C_Tab1 = new Telbelio.Classes.PUB.CTRL._a_C_Tab();
            this.tarhForosh = new System.Windows.Forms.TabPage();
            this.tarahSupport = new System.Windows.Forms.TabPage();
            this.RelSupport = new System.Windows.Forms.TabPage();
            this._a_C_Tab1.SuspendLayout();
            this.SuspendLayout();
            // 
            // _a_C_Tab1
            // 
            this._a_C_Tab1.Controls.Add(this.tarhForosh);
            this._a_C_Tab1.Controls.Add(this.tarahSupport);
            this._a_C_Tab1.Controls.Add(this.RelSupport);
            this._a_C_Tab1.Font = new System.Drawing.Font("B Koodak", 14F, System.Drawing.FontStyle.Bold);
            this._a_C_Tab1.Location = new System.Drawing.Point(12, 12);
            this._a_C_Tab1.Name = "_a_C_Tab1";
            this._a_C_Tab1.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this._a_C_Tab1.RightToLeftLayout = true;
            this._a_C_Tab1.SelectedIndex = 0;
            this._a_C_Tab1.Size = new System.Drawing.Size(1580, 934);
            this._a_C_Tab1.TabIndex = 0;
            // 
            // tarhForosh
            // 
            this.tarhForosh.Location = new System.Drawing.Point(4, 58);
            this.tarhForosh.Name = "tarhForosh";
            this.tarhForosh.Padding = new System.Windows.Forms.Padding(10);
            this.tarhForosh.Size = new System.Drawing.Size(1572, 872);
            this.tarhForosh.TabIndex = 0;
            this.tarhForosh.Text = "طرح فروش";
            this.tarhForosh.UseVisualStyleBackColor = true;
            // 
            // tarahSupport
            // 
            this.tarahSupport.Location = new System.Drawing.Point(4, 58);
            this.tarahSupport.Name = "tarahSupport";
            this.tarahSupport.Padding = new System.Windows.Forms.Padding(10);
            this.tarahSupport.Size = new System.Drawing.Size(1572, 872);
            this.tarahSupport.TabIndex = 1;
            this.tarahSupport.Text = "طرح پشتیبانی";
            this.tarahSupport.UseVisualStyleBackColor = true;
            // 
            // RelSupport
            // 
            this.RelSupport.Location = new System.Drawing.Point(4, 58);
            this.RelSupport.Name = "RelSupport";
            this.RelSupport.Size = new System.Drawing.Size(1572, 872);
            this.RelSupport.TabIndex = 2;
            this.RelSupport.Text = "ارتباط فروش";
            this.RelSupport.UseVisualStyleBackColor = true;
            // 
            // FrmPanelCustomer
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(9F, 20F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.WhiteSmoke;
            this.ClientSize = new System.Drawing.Size(1594, 958);
            this.Controls.Add(this._a_C_Tab1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.Name = "FrmPanelCustomer";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = " مدیریت کاربران";
            this._a_C_Tab1.ResumeLayout(false);
            this.ResumeLayout(false);

        }
    }

    
}
