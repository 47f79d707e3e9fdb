/*
 * Shows an invoice in a Crystal Reports viewer for a given document number. A caller sets the data
 * through _a_G_SetData, which rebuilds the typed DataSet _o_ds and hands it to a new Factor3
 * report. The grid rows are reshaped, rounded and formatted, and header and company rows are
 * added. The previous report is disposed on each reload and when the form closes. The constructor
 * scales the form's position and size by Program.arz and Program.tool.
 */
namespace Telbelio.Forms.Admin.Admin
{
    using System;
    using System.Data;
    using System.Drawing;
    using System.Net.Sockets;
    using System.Text;
    using System.Threading;
    using System.Windows.Forms;
    using WelriBex;
    using Telbelio.Classes.Db.Print;
    using CrystalDecisions.Windows.Forms;
    using Telbelio.Classes;
    using Telbelio.Classes.Db.Sanad.Sanad;
    using Telbelio.Classes.Db.Sanad.Factor;
    using Telbelio.Menu.Utils;

    public partial class FrmViewFact : System.Windows.Forms.Form
    {
        /// <summary>
        /// Target addresses for _f_sendMsg, one UDP datagram per entry.
        /// </summary>
        private string[] _ipNet;
        private UdpClient _o_udp1;
        private UdpClient _o_udp2;
        private Thread _o_Th;

        /// <summary>
        /// Defaults to "1" and is exposed through _a_P_id.
        /// </summary>
        private string _us_id = "1";

        private string _username = "";
        private string _Password = "";
        private string _UserLevel = "";
        private string _UserCode = "";

        private bool _isNetwork = false;
        /// <summary>
        /// Shared across calls to _f_sendMsg, so every datagram carries a larger number than the
        /// one before, even across different addresses.
        /// </summary>
        private int _counter = 0;
        /// <summary>
        /// Replaced with a fresh instance by each _f_setData4Prn call, so rows from an earlier
        /// invoice never remain.
        /// </summary>
        private Telbelio.Classes.Public.Db.DataSet _o_ds = new Telbelio.Classes.Public.Db.DataSet();

        private double _zaribX = 1;
        private double _zaribY = 1;

        private bool _typeForm = true;

        public delegate void _a_E_OnvEvents();

        public event _a_E_OnvEvents _a_e_enterKey;

        public FrmViewFact()
        {
            // Must run before the scaling calls, because they read and overwrite the Location and
            // Size that the designer sets.
            this.InitializeComponent();

            this._f_setLocation(Program.arz, Program.tool);
            this._f_setSize(Program.arz, Program.tool);
        }

        public bool _a_P_TypeForm
        {
            get { return this._typeForm; }
            set { this._typeForm = value; }
        }

        public double _a_P_ZaribX
        {
            get { return this._zaribX; }
            set { this._zaribX = value; }
        }

        public double _a_P_ZaribY
        {
            get { return this._zaribY; }
            set { this._zaribY = value; }
        }

        public string _a_P_id
        {
            get { return this._us_id; }
            set { this._us_id = value; }
        }

        /// <summary>
        /// Public entry point: builds and shows the report for ShoSanad2, the numeric key used for
        /// every database query, while ShoSanad is only printed as text in the header row.
        /// </summary>
        public void _a_G_SetData(int ShoSanad2, string ShoSanad)
        {
            this._f_set4Prn(ShoSanad2, ShoSanad);
        }

        private void FrTafzil_FormClosed(object sender, FormClosedEventArgs e)
        {
            // The thread and the second UDP client are touched only when _isNetwork is true.
            if (this._isNetwork)
            {
                this._o_Th.Abort();
                this._o_udp2.Close();
            }
            // Detaches the report before disposing it, so the viewer never holds a disposed
            // object.
            IDisposable o_rpt = this.crystalReportViewer1.ReportSource as IDisposable;
            this.crystalReportViewer1.ReportSource = null;
            if (o_rpt != null)
                o_rpt.Dispose();
        }

        /// <summary>
        /// For two addresses and a counter at 0, the first gets the text "1" and the second "2",
        /// each sent to port 9876 by a short-lived UdpClient that is closed right after sending.
        /// </summary>
        private void _f_sendMsg()
        {
            byte[] o_bSendData;

            for (int i_i = 0; i_i < this._ipNet.Length; i_i++)
            {
                this._o_udp1 = new UdpClient();
                this._o_udp1.Connect(this._ipNet[i_i].ToString(), 9876);
                this._counter = this._counter + 1;
                o_bSendData = Encoding.ASCII.GetBytes(this._counter.ToString());
                this._o_udp1.Send(o_bSendData, o_bSendData.Length);
                this._o_udp1.Close();
            }
        }

        private void _f_setData(int ShoSanad2, string ShoSanad)
        {
            this._f_set4Prn(ShoSanad2, ShoSanad);
        }

        private void _f_setLocation(double ZaribX, double ZaribY)
        {
            // Multiplies the current position by the factors. For example, X 100 with ZaribX 1.5
            // becomes 150, and Convert.ToInt32 rounds any fraction.
            double i_x = Convert.ToDouble(this.Location.X) * ZaribX;
            double i_y = Convert.ToDouble(this.Location.Y) * ZaribY;
            this.Location = new System.Drawing.Point(Convert.ToInt32(i_x), Convert.ToInt32(i_y));
        }

        private void _f_setSize(double ZaribX, double ZaribY)
        {
            // Width is computed from h and height from w. With both factors at 1, the form is 990
            // wide and 685 high.
            double w = 685;
            double h = 990;
            double neww = Convert.ToDouble(h) * ZaribX;
            double newh = Convert.ToDouble(w) * ZaribY;
            this.Size = new System.Drawing.Size(Convert.ToInt32(neww), Convert.ToInt32(newh));
        }

        private void _f_set4Prn(int ShoSnd2, string ShoSnd)
        {
            Factor3 crystal_rpt = new Factor3();
            // The data must be filled before SetDataSource, because _f_setData4Prn replaces _o_ds
            // with a new object.
            this._f_setData4Prn(ShoSnd2, ShoSnd);

            crystal_rpt.SetDataSource(this._o_ds);
            // Captures the old report before the swap and disposes it only after the new one is
            // assigned.
            IDisposable o_oldRpt = this.crystalReportViewer1.ReportSource as IDisposable;
            this.crystalReportViewer1.ReportSource = crystal_rpt;
            if (o_oldRpt != null)
                o_oldRpt.Dispose();
        }

        private void _f_setValue4SharhFactor()
        {
            double dblMablagh;
            string sFact;
            string sSharh;

            double Mablagh;
            double Mablagh2;
            double MablaghR;
            // Rewrites each grid row in place. Column 0 holds a numeric code, column 1 the
            // description, column 3 a prefix text, column 9 the amount, and column 13 gets the row
            // number.
            for (int i_i = 0; i_i < this._o_ds._a_C_FactGrid.Rows.Count; i_i++)
            {
                try
                {
                    // If the amount text cannot be converted after _a_g_DeleteKama, the amount is
                    // treated as 0.
                    dblMablagh = Convert.ToDouble(new AriaFormat().
                        _a_g_DeleteKama(this._o_ds._a_C_FactGrid.Rows[i_i][9].ToString()));
                }
                catch
                {
                    dblMablagh = 0;
                }
                int iFact = 0;
                try
                {
                    iFact = int.Parse(this._o_ds._a_C_FactGrid.Rows[i_i][0].ToString().Trim());
                }
                catch { }
                sSharh = "";

                // Column 14 holding "True" adds a fixed prefix to the description, except for code
                // 122.
                if (this._o_ds._a_C_FactGrid.Rows[i_i][14].ToString() == "True" &&
                    this._o_ds._a_C_FactGrid.Rows[i_i][0].ToString().Trim() != "122")
                    this._o_ds._a_C_FactGrid.Rows[i_i][1] = "مرجوعی/" + this._o_ds._a_C_FactGrid.Rows[i_i][1].ToString().Trim();

                // 1-based row number, so the third row gets "3".
                sFact = Convert.ToString(i_i + 1);
                this._o_ds._a_C_FactGrid.Rows[i_i][13] = sFact;

                // اگر مبلغ کالایی صفر باشد فقط شرح را درج می نماید
                if (dblMablagh == 0)
                    this._o_ds._a_C_FactGrid.Rows[i_i][1] = this._o_ds._a_C_FactGrid.Rows[i_i][3].ToString().Trim() +
                        " " + this._o_ds._a_C_FactGrid.Rows[i_i][1].ToString();
                else
                {
                    // Codes 140, 141, 145 and 146 leave out the column 3 text. Every other code
                    // gets column 3, the description, and the original column 9 amount. The
                    // description keeps the amount as it was before the rescaling below.
                    if (this._o_ds._a_C_FactGrid.Rows[i_i][0].ToString().Trim() != "140" &
                        this._o_ds._a_C_FactGrid.Rows[i_i][0].ToString().Trim() != "145" &
                        this._o_ds._a_C_FactGrid.Rows[i_i][0].ToString().Trim() != "141" &
                        this._o_ds._a_C_FactGrid.Rows[i_i][0].ToString().Trim() != "146")
                        this._o_ds._a_C_FactGrid.Rows[i_i][1] = this._o_ds._a_C_FactGrid.Rows[i_i][3].ToString().Trim() +
                             " " + this._o_ds._a_C_FactGrid.Rows[i_i][1].ToString() + " فی" + this._o_ds._a_C_FactGrid.Rows[i_i][9].ToString();
                    else
                        this._o_ds._a_C_FactGrid.Rows[i_i][1] = this._o_ds._a_C_FactGrid.Rows[i_i][1].ToString() +
                            " فی" + this._o_ds._a_C_FactGrid.Rows[i_i][9].ToString();

                    // Only codes outside 150–170 are rescaled. This int.Parse is unguarded and
                    // throws if column 0 is not an integer.
                    if (int.Parse(this._o_ds._a_C_FactGrid.Rows[i_i][0].ToString().Trim()) < 150 ||
                    int.Parse(this._o_ds._a_C_FactGrid.Rows[i_i][0].ToString().Trim()) > 170)
                        this._o_ds._a_C_FactGrid.Rows[i_i][9] = new AriaFormat()._a_g_SetSeprator(new
                            AriaFormat()._a_G_RoundMablagh(
                            Convert.ToDouble(new AriaFormat()._a_g_DeleteKama
                            (this._o_ds._a_C_FactGrid.Rows[i_i][9].ToString()))
                            * FrParameters._ayarMabna /
                            705d
                            / 4.6083
                            , FrParameters._isNotRounding, false).ToString());
                }


            } //----for---
        }

        private bool _f_setData4Prn(int ShoSanad2, string ShoSanad)
        {
            bool b_flag = false;

            this._o_ds = new Telbelio.Classes.Public.Db.DataSet();

            // Loads the rows for this document into the grid table of the new DataSet.
            new _a_C_Factor_db()._a_G_ListAllFactorLog(ShoSanad2, this._o_ds._a_C_FactGrid, false);
            // Runs before the column-wide rounding and separator passes, so it reads column 9
            // before those passes format it.
            this._f_setValue4SharhFactor();

            // Rounds columns 8–10, then adds separators to 9 and 10. Columns 4–7 are passed to
            // _a_G_ChangeDotToFloatPoint.
            new WelriBex.AriaFormat()._a_G_RoundingMablagh(this._o_ds._a_C_FactGrid, 8, FrParameters._isNotRounding, false);
            new WelriBex.AriaFormat()._a_G_RoundingMablagh(this._o_ds._a_C_FactGrid, 9, FrParameters._isNotRounding, false);
            new WelriBex.AriaFormat()._a_G_RoundingMablagh(this._o_ds._a_C_FactGrid, 10, FrParameters._isNotRounding, false);

            new WelriBex.AriaFormat()._a_g_SeprateColmn(this._o_ds._a_C_FactGrid, new int[1] { 9 });
            new WelriBex.AriaFormat()._a_g_SeprateColmn(this._o_ds._a_C_FactGrid, new int[1] { 10 });

            new WelriBex.AriaFormat()._a_G_ChangeDotToFloatPoint(this._o_ds._a_C_FactGrid, new int[1] { 4 });
            new WelriBex.AriaFormat()._a_G_ChangeDotToFloatPoint(this._o_ds._a_C_FactGrid, new int[1] { 5 });
            new WelriBex.AriaFormat()._a_G_ChangeDotToFloatPoint(this._o_ds._a_C_FactGrid, new int[1] { 6 });
            new WelriBex.AriaFormat()._a_G_ChangeDotToFloatPoint(this._o_ds._a_C_FactGrid, new int[1] { 7 });

            for (int i = 0; i < this._o_ds._a_C_FactGrid.Rows.Count; i++)
            {
                // Rows with code 116 get a fixed text in column 6, which replaces whatever the
                // earlier passes left there.
                if (this._o_ds._a_C_FactGrid.Rows[i][0].ToString().Trim() == "116")
                    this._o_ds._a_C_FactGrid.Rows[i][6] = " شرطی ";
            }

            DataRow dr;
            dr = this._o_ds._a_C_FactTop.New_a_C_FactTopRow();

            // select top factor datail
            DataTable dt = new DataTable();
            // Header fields come from the first row of this query. An empty result throws when
            // dt.Rows[0] is read.
            new _a_C_Factor_db()._a_G_ListTopFactorLog(ShoSanad2, dt);

            // Fills the single header row. The column order differs from the query's: dr[4] takes
            // dt column 3, dr[5] takes column 4, and dr[6] takes column 2.
            dr[0] = ShoSanad;
            dr[1] = dt.Rows[0][0].ToString();
            dr[2] = dt.Rows[0][1].ToString();
            dr[3] = " سند " + new _a_C_Moein_db()._a_G_GetNoeSanadLog(ShoSanad2);
            dr[4] = dt.Rows[0][3].ToString();
            dr[5] = dt.Rows[0][4].ToString();
            dr[6] = dt.Rows[0][2].ToString();
            dr[7] = new _a_C_Moein_db()._a_G_GetPelasticLog(ShoSanad2);

            this._o_ds._a_C_FactTop.Rows.Add(dr);
            DataRow drt;
            // A single company row built from FrParameters values, with the last column left
            // empty.
            drt = this._o_ds._a_C_Moasese.New_a_C_MoaseseRow();
            drt[0] = FrParameters._mark;
            drt[1] = FrParameters._Address;
            drt[2] = FrParameters._Tel1;
            drt[3] = FrParameters._Tel2;
            drt[4] = FrParameters._Tel3;
            drt[5] = "";
            this._o_ds._a_C_Moasese.Rows.Add(drt);

            return b_flag;
        }
    }
}
