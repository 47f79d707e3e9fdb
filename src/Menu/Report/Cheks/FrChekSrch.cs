/*
 * A Windows Forms cheque report that looks up a cheque by number and fills read-only detail fields
 * from it. It then loads that cheque's listing into the grid and shows a count, an amount total
 * and an amount-weighted due date. The loaded data set is shared state: the number field's Leave
 * handler and _f_setData both replace it, and the print button reports whatever it currently
 * holds. Pressing Enter on a grid row opens the document form for that row's document number. When
 * the network flag is set, a background thread listens for counter values over UDP.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Threading;
using System.Data;
using System.Net.Sockets;
using System.Net;
using Telbelio.Menu.Editor.Sanad;
using Telbelio.Menu.Utils;
using Telbelio.Classes;
using Telbelio.Properties;
using Telbelio.Classes.Db.Cheks;
using WelriBex;
using Telbelio.Classes.Public;
using Telbelio.Classes.Public.Db;
using Telbelio.Classes.Db.Print;
using CrystalDecisions.Windows.Forms;
using Telbelio.Classes.PUB.CTRL;


namespace Telbelio.Menu.Report.Cheks
{
    public class FrChekSrch : Form
    {


        #region AutoVar

        private string _typeUsId = "";

        private string _us_id = "1";
        private string _code = "-1";



        int _isEnterKey = 0;

        public delegate void _a_E_OnvEvents();     //<< Event might decleration 
        public event _a_E_OnvEvents _a_e_enterKey;   // << Event variable

        private bool _isNetwork = false;

        /// <summary>
        /// Counter exchanged over UDP: _f_sendMsg increments it once per address, and the listener
        /// thread overwrites it with any different value it receives.
        /// </summary>
        int _counter = 0;

        /// <summary>
        /// Cleared only while _f_Get4RefreshGrid reloads the grid, and set back to true once the
        /// reload finishes.
        /// </summary>
        private bool _isTrans = true;

        private string _date1;
        private string date2;

        private int TypeChek1;
        private int TypeStatus;

        private int TypeReportVorod;
        private int TypeReportKhroj;
        private int TypeReport2;


        private string[] _ipNet;

        UdpClient _o_udp1;

        private UdpClient _o_udp2;

        private Thread _o_Th;

        Classes.Db.Cheks.Cheques._a_C_Cheques_db _o_ChekDb;

        /// <summary>
        /// Replaced on every lookup and every reload; the print button and the weighted due-date
        /// calculation both read from the current instance.
        /// </summary>
        Telbelio.Classes.Public.Db.DataSet _o_ds;

        /// <summary>
        /// Exposed through _a_P_ZaribX and _a_P_ZaribY. The constructor scales the form with
        /// Program.arz and Program.tool, not with these fields.
        /// </summary>
        decimal _zaribX = 1;
        decimal _zaribY = 1;

        private bool _typeForm = true;

        #endregion



        public FrChekSrch()
        {
            // Runs first because every call below touches controls that InitializeComponent
            // creates.
            InitializeComponent();



            if (_isNetwork)
            {
                _o_Th = new Thread(_f_checkReciveMsg);
                _o_Th.Start();
            }
            // The location is scaled before the size, and each control is then scaled by the same
            // two factors.
            _f_setLocation(Program.arz, Program.tool);
            _f_setSize(Program.arz, Program.tool);



            _o_grid._a_G_SetCtrl(Program.arz, Program.tool);

            _o_lblShoChek._a_G_SetCtrl(Program.arz, Program.tool);
            _o_lblBank._a_G_SetCtrl(Program.arz, Program.tool);
            _o_lblJari._a_G_SetCtrl(Program.arz, Program.tool);
            _o_lblShobe._a_G_SetCtrl(Program.arz, Program.tool);

            _o_lblDateSarresid._a_G_SetCtrl(Program.arz, Program.tool);
            _o_lblMablagh._a_G_SetCtrl(Program.arz, Program.tool);

            _o_lblSTedadChek._a_G_SetCtrl(Program.arz, Program.tool);
            _o_lblSumTedadChek._a_G_SetCtrl(Program.arz, Program.tool);
            _o_lblSSarresid._a_G_SetCtrl(Program.arz, Program.tool);
            _o_lblSumSarresid._a_G_SetCtrl(Program.arz, Program.tool);
            _o_lblSJamKol._a_G_SetCtrl(Program.arz, Program.tool);
            _o_lblSumJam._a_G_SetCtrl(Program.arz, Program.tool);


            _o_TxTChekNo._a_G_SetCtrl(Program.arz, Program.tool);
            _o_TxTBank._a_G_SetCtrl(Program.arz, Program.tool);
            _o_TxTJari._a_G_SetCtrl(Program.arz, Program.tool);
            _o_TxTShobe._a_G_SetCtrl(Program.arz, Program.tool);

            _o_TxTDateSarresid._a_G_SetCtrl(Program.arz, Program.tool);
            _o_TxTMablagh._a_G_SetCtrl(Program.arz, Program.tool);


            _o_BtnPrn._a_G_SetCtrl(Program.arz, Program.tool);
            _o_btnDisplay._a_G_SetCtrl(Program.arz, Program.tool);


            _o_grid._a_P_TableName = "cheks";
            // Runs last so the fields start at their reset values: empty text, today's date and
            // zero sums.
            _f_init();
        }

        public bool _a_P_TypeForm
        {
            get { return _typeForm; }
            // Also pushes the flag into the grid and fixes the grid's search column at 1.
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




        public string _a_P_TypeUsID
        {
            get { return _typeUsId; }
            set { _typeUsId = value.Trim(); }
        }


        public string _a_P_id
        {
            get { return _us_id; }
            set { _us_id = value; }
        }
        public string _a_P_ChekNo
        {
            get { return _o_TxTChekNo.Text; }
            set { _o_TxTChekNo.Text = value.Trim(); }
        }
        public string _a_P_Bank
        {
            get { return _o_TxTBank.Text.Trim(); }
            set { _o_TxTBank.Text = value; }
        }
        public string _a_P_Shobe
        {
            get { return _o_TxTShobe.Text.Trim(); }
            set { _o_TxTShobe.Text = value; }
        }

        public string _a_P_Jari
        {
            get { return _o_TxTJari.Text; }
            set { _o_TxTJari.Text = value.Trim(); }
        }
        public double _a_P_Mablagh
        {
            // Strips thousands separators before converting, and returns 0.0 when the text does
            // not parse.
            get
            {
                try { return Convert.ToDouble(new AriaFormat()._a_g_DeleteKama(_o_TxTMablagh.Text)); }
                catch { return 0.0; }
            }
            // Shown with separators added, so the getter must strip them again before parsing.
            set { _o_TxTMablagh.Text = new AriaFormat()._a_g_SetSeprator(value.ToString().Trim()); }
        }
        public string _a_P_Sarresid
        {
            get { return _o_TxTDateSarresid.Text.Trim(); }
            set { _o_TxTDateSarresid.Text = value.Trim(); }
        }

        public int _a_P_SumTedadChek
        {
            // Returns 0 when the label text is not an integer.
            get { try { return Convert.ToInt32(_o_lblSumTedadChek.Text.Trim()); } catch { return 0; } }
            set { _o_lblSumTedadChek.Text = value.ToString(); }
        }


        public string _a_P_SumSarresid
        {
            get { return _o_lblSumSarresid.Text.Trim(); }
            set { _o_lblSumSarresid.Text = value.Trim(); }
        }

        public double _a_P_SumMablagh
        {
            get
            {
                try { return Convert.ToDouble(new AriaFormat()._a_g_DeleteKama(_o_lblSumJam.Text)); }
                catch { return 0.0; }
            }
            set { _o_lblSumJam.Text = new AriaFormat()._a_g_SetSeprator(value.ToString().Trim()); }
        }



        public string _a_P_CurrentShoChek
        {
            // Reads column 0 of the current grid row, returning "-1" when the cell is empty or
            // cannot be read.
            get
            {
                if (_o_grid[0, _o_grid._a_P_CurrentRow].Value != null)
                {
                    try { return _o_grid[0, _o_grid._a_P_CurrentRow].Value.ToString().Trim(); } catch { return "-1"; }
                }
                else return "-1";
            }
        }
        public string _a_P_CurrentShoSanad
        {
            // Reads column 6, the document-number column, with the same "-1" fallback as
            // _a_P_CurrentShoChek.
            get
            {
                if (_o_grid[6, _o_grid._a_P_CurrentRow].Value != null)
                {
                    try { return _o_grid[6, _o_grid._a_P_CurrentRow].Value.ToString().Trim(); } catch { return "-1"; }
                }
                else return "-1";
            }
        }
        #region Event

        private void _o_btnAddCodeVorod_Click(object sender, EventArgs e)
        {
        }
        private void _o_btnDisplay_Click(object sender, EventArgs e)
        {
            _f_setData();
        }



        private void _o_BtnPrn_Click(object sender, EventArgs e)
        {
            // Nothing is printed until a lookup or reload has created the data set.
            if (_o_ds == null) return;
            _o_C_rptChekList _o_rptEx = new _o_C_rptChekList();
            // Binds the whole current data set, including the header row that _f_setData4Prn adds.
            _o_rptEx.SetDataSource(_o_ds);
            CrystalReportViewer _o_fr = new CrystalReportViewer();
            _o_fr.ReportSource = _o_rptEx;
            // Sends the report straight to the printer without showing the viewer, then closes and
            // disposes the report.
            _o_fr.PrintReport();
            _o_rptEx.Close();
            _o_rptEx.Dispose();
        }

        private void _o_grid_RowEnter(object sender, DataGridViewCellEventArgs e)
        {
            try
            {
            }
            catch { }
        }




        private void _o_grid_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Escape)
            {
                // Escape clears the inputs and sums through _f_init but leaves the grid's data
                // source unchanged.
                _f_init();
            }
            else if (e.KeyCode == Keys.F2)
            {
                _o_BtnPrn_Click(null, null);
            }
            else if (e.KeyCode == Keys.Enter)
            {
                FrFactor _o_frm = new FrFactor();

                _o_frm._a_P_id = _a_P_id;
                _o_frm._a_P_TypeUsID = _a_P_TypeUsID;

                _o_frm._a_P_isFormCallOnReportForm = true;

                _o_frm._a_P_isFactorList = true;
                _o_frm._a_P_TypeForm = true;

                // The same document number goes to both calls. A row without a value passes -1,
                // because "-1" converts to -1.
                _o_frm._a_P_CurrentSanad = Convert.ToInt32(_a_P_CurrentShoSanad);

                _o_frm._a_G_setData4Daftar(Convert.ToInt32(_a_P_CurrentShoSanad));

                _o_frm._a_e_escForm += new FrFactor._a_E_OnvEvents(_o_frm__a_e_escForm);

                _o_frm.Location = new System.Drawing.Point(0, 0);

                // Shown modally, so the document form is disposed only after the user closes it.
                _o_frm.ShowDialog();
                _o_frm.Dispose();
            }
        }
        private void _o_grid__a_e_trans(string Trans)
        {


        }

        private void _o_grid__a_e_State(string Trans)
        {


        }

        private void FrTafzil_FormClosed(object sender, FormClosedEventArgs e)
        {
            // Aborting the thread ends the endless receive loop, and closing the socket releases
            // port 9876.
            if (_isNetwork)
            {
                _o_Th.Abort();
                _o_udp2.Close();
            }
        }


        #endregion

        #region Events

        #endregion



        #region MyRegion

        private void _o_frm__a_e_escForm(bool isEdit)
        {

        }

        private void _f_sendMsg()
        {
            // Each address gets its own short-lived client, and the counter goes up once per
            // address. Starting at 5 with three addresses, the messages are "6", "7" and "8".
            foreach (string i in _ipNet)
            {


                _o_udp1 = new UdpClient();

                _o_udp1.Connect(i, 9876);

                _counter += 1;

                byte[] sendbytes = System.Text.Encoding.ASCII.GetBytes(_counter.ToString());

                _o_udp1.Send(sendbytes, sendbytes.Length);

                _o_udp1.Close();
            }
        }


        private void _f_checkReciveMsg()
        {
            // Binds port 9876 for the thread's whole life. Receive blocks until a datagram
            // arrives, and the loop ends only when the form closes and aborts the thread.
            _o_udp2 = new UdpClient(9876);
            while (true)
            {
                IPEndPoint RemoteIpEndPoint = new IPEndPoint(IPAddress.Any, 9876);
                byte[] received = _o_udp2.Receive(ref RemoteIpEndPoint);

                string returnData = System.Text.Encoding.ASCII.GetString(received);

                short _received;
                // The text is parsed as a short, so values above 32767 or non-numeric payloads are
                // dropped and the counter keeps its value.
                if (short.TryParse(returnData, out _received) && _received != _counter)
                {
                    _counter = _received;
                }
            }


        }


        private void _f_Get4RefreshGrid()
        {
            // The method wraps itself as the delegate so a call from the listener thread is re-run
            // on the grid's UI thread before any data is touched.
            _e_DeleMsg _o_DeMsg = _f_Get4RefreshGrid;
            if (_o_grid.InvokeRequired)
            {
                _o_grid.Invoke(_o_DeMsg);
                return;

            }
            else
            {
                _isTrans = false;
                _f_setData();
                _isTrans = true;
            }
        }


        private void _f_setData()
        {
            _o_grid._a_P_isBinding = true;
            int _ix;

            // When there is no current cell the read throws, and the saved row falls back to 0.
            try
            {
                _ix = _o_grid.CurrentCell.RowIndex;


            }
            catch { _ix = 0; }

            _o_ChekDb = new Classes.Db.Cheks.Cheques._a_C_Cheques_db();
            _o_ds = new Telbelio.Classes.Public.Db.DataSet();

            // Fills the list table with the listing for the typed cheque number.
            // _a_G_RoundingMablagh and _a_g_SeprateColmn then rewrite column 4, the amount column.
            _o_ChekDb._a_G_ChekListSrch(_a_P_ChekNo, _o_ds._a_C_CheksList);

            new AriaFormat()._a_G_RoundingMablagh(_o_ds._a_C_CheksList, 4, FrParameters._isNotRounding, false);
                            new AriaFormat()._a_g_SeprateColmn(_o_ds._a_C_CheksList, new int[] { 4 });

            _o_grid.DataSource = _o_ds._a_C_CheksList;
            // The totals must be set before _f_setData4Prn, because the print header copies the
            // three summary label texts.
            _f_setSumBedBes();
            _f_setData4Prn();
            try
            {
                // Tries to reselect the row that was current before the reload; a failure is
                // ignored.
                _o_grid._a_g_FindRows(_ix);

            }
            catch { }
            // The binding flag wraps the whole reload and is cleared at the end.
            _o_grid._a_P_isBinding = false;
        }

        private void _f_setLocation(double ZaribX, double ZaribY)
        {
            // Moves the form by multiplying its current position by each factor.
            double _aux1 = Convert.ToDouble(Location.X) * ZaribX;
            double _aux2 = Convert.ToDouble(Location.Y) * ZaribY;
            Location = new System.Drawing.Point(Convert.ToInt32(_aux1), Convert.ToInt32(_aux2));
        }
        private void _f_setSize(double ZaribX, double ZaribY)
        {
            // The base size is 1366 wide and 768 high. With factors 1.5 and 1.0 the form becomes
            // 2049 by 768.
            double _aux1 = 768;
            double _aux2 = 1366;
            double _aux3 = Convert.ToDouble(_aux2) * ZaribX;
            double _aux4 = Convert.ToDouble(_aux1) * ZaribY;
            Size = new System.Drawing.Size(Convert.ToInt32(_aux3), Convert.ToInt32(_aux4));
        }

        /// <summary>
        /// The count and the amount total are always refreshed. The weighted due date is recomputed
        /// only when the grid has rows; with no rows the label shows "-".
        /// </summary>
        private void _f_setSumBedBes()
        {
            // With an empty grid the count becomes 0, the sum falls to 0.0 if summing throws, and
            // the due date shows "-".
            _a_P_SumTedadChek = _o_grid._a_p_RowCount;
            try { _a_P_SumMablagh = _o_grid._a_g_SumClm(4); } catch { _a_P_SumMablagh = 0.0; }
            if (_o_grid._a_p_RowCount != 0)
            {
                // The reference date is column 3, the due-date column, of the first grid row.
                string _AsDate = _o_grid[3, 0].Value.ToString();

                // Returns an average day offset, which may still carry a fraction below 0.5.
                double _ra = _a_G_GetRaAsCheque(_o_ds._a_C_CheksList, _AsDate, 3, 4);

                DateTime _d = new AriaDate()._a_G_GetMiladiDate(_AsDate);
                // The offset is added to the Gregorian form of the reference date, and the result
                // is converted back with DateMbeSh using the same format argument 5 as elsewhere.
                _d = _d.AddDays(_ra);
                _a_P_SumSarresid = new AriaDate().DateMbeSh(_d, 5);


            }
            else _a_P_SumSarresid = "-";
        }

        private void _f_setData4Prn()
        {
            // Builds one header row per call: a title ending in the cheque number, the current
            // date and time, the user id, and the three summary label texts.
            DataRow _dr = _o_ds._a_C_CheksListTop.New_a_C_CheksListTopRow();

            _dr[0] = "گردش چک" + _a_P_ChekNo;
            _dr[1] = new AriaDate().DateMbeSh(System.DateTime.Now, 5);
            _dr[2] = new AriaDate()._a_g_GetTimeNow();
            _dr[3] = _a_P_id;
            _dr[4] = _o_lblSumJam.Text;
            _dr[5] = _o_lblSumTedadChek.Text;
            _dr[6] = _o_lblSumSarresid.Text;

            _o_ds._a_C_CheksListTop.Rows.Add(_dr);
        }

        private void _f_init()
        {
            // Also reached from the grid's Escape key, so it must leave the form ready for a new
            // cheque number.
            _a_P_ChekNo = "";
            _a_P_Bank = "";
            _a_P_Jari = "";
            _a_P_Shobe = "";

            _a_P_Sarresid = new AriaDate().DateMbeSh(System.DateTime.Now, 5);
            _a_P_Mablagh = 0;
            _a_P_SumMablagh = 0;
            _a_P_SumSarresid = "-";
            _a_P_SumTedadChek = 0;


            _o_TxTChekNo.Focus();
        }

        public double _a_G_GetRaAsCheque(DataTable ChekTbl, string CurrentDate4Raas, int IndexDate, int IndexValue)
        {
            // Weights each row's day count, as returned by minusDateNew for the reference date and
            // the row's date, by the row's amount. The product sum is divided by the amount sum
            // and rounded to three decimals.
            double _raAsCheque = 0.0;
            double _RaAsChequeAux = 0;
            double _mul = 0;
            double _mablaghAux = 0;
            int _mande = 0;
            for (int ix = 0; ix < ChekTbl.Rows.Count; ix++)
            {
                _mande = new AriaDate().minusDateNew(CurrentDate4Raas, ChekTbl.Rows[ix][IndexDate].ToString());
                _mablaghAux += Convert.ToDouble(ChekTbl.Rows[ix][IndexValue].ToString());
                _RaAsChequeAux = _mande * Convert.ToDouble(ChekTbl.Rows[ix][IndexValue].ToString());
                _mul += _RaAsChequeAux;


            }


            // Example: amounts 100 and 300 with day counts 0 and 13 give 3900 / 400 = 9.75.
            _raAsCheque = new AriaFormat()._a_G_Rounding3Float(_mul / _mablaghAux);

            // A fraction above 0.5 is raised to the next whole number, so 9.75 becomes 10. A
            // fraction of exactly 0.5 or less is kept, so 7.5 stays 7.5.
            if (_raAsCheque - new AriaFormat()._a_G_GetInt4FloatValue(_raAsCheque) > 0.5)
                _raAsCheque = new AriaFormat()._a_G_GetInt4FloatValue(_raAsCheque) + 1;

            return _raAsCheque;

        }




        #endregion

        private void _f_getVar()
        {

        }

        private void _o_cmbTypeReport2_SelectedIndexChanged(object sender, EventArgs e)
        {

        }

        private void _o_cmbTypeChek_KeyDown(object sender, KeyEventArgs e)
        {

            // Escape in this control closes the whole form.
            if (e.KeyCode == Keys.Escape) Close();
        }

        private void _o_TxTChekNo_Leave(object sender, EventArgs e)
        {
            // The cheque number is accepted if either of the two existence checks returns true.
            if (!new Classes.Db.Cheks.Cheques._a_C_Cheques_db()._a_G_isChek101(_a_P_ChekNo) && !new Classes.Db.Cheks.Cheques._a_C_Cheques_db()._a_G_isChek102(_a_P_ChekNo))
            {
                new MsgBox().ShowMessage(this.Handle.ToInt32(), " شماره چک جاری یافت نشد", "! شماره چک  ", "تایید", "", "", MessageBoxButtons.OK, MessageBoxIcon.Exclamation, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                // Focus returns to the number field, so leaving it again repeats the check.
                _o_TxTChekNo.Focus();
            }
            else
            {

                _o_ds = new Telbelio.Classes.Public.Db.DataSet();
                // The lookup replaces the shared data set, so a print before the next reload uses
                // this set instead of the grid's listing.
                new Classes.Db.Cheks.Cheques._a_C_Cheques_db()._a_G_ListChek(_a_P_ChekNo, _o_ds._a_C_Cheks1);

                // Reads row 0 only. This relies on the lookup returning at least one row whenever
                // one of the checks passed.
                _a_P_Bank = _o_ds._a_C_Cheks1.Rows[0][1].ToString();
                _a_P_Shobe = _o_ds._a_C_Cheks1.Rows[0][2].ToString();
                _a_P_Jari = _o_ds._a_C_Cheks1.Rows[0][3].ToString();
                _a_P_Sarresid = _o_ds._a_C_Cheks1.Rows[0][4].ToString();

                // The stored amount may carry separators. They are stripped before conversion, and
                // 0.0 is used when parsing fails.
                try { _a_P_Mablagh = Convert.ToDouble(new AriaFormat()._a_g_DeleteKama(_o_ds._a_C_Cheks1.Rows[0][5].ToString().Trim())); }
                catch { _a_P_Mablagh = 0.0; }
            }
        }

        #region Designer

        private System.ComponentModel.IContainer components = null;

        private _a_C_EGrid _o_grid;
        private _a_C_Btn _o_BtnPrn;
        private _a_C_Btn _o_btnDisplay;
        private _a_C_Lbl _o_lblSumTedadChek;
        private _a_C_Lbl _o_lblSTedadChek;
        private _a_C_Lbl _o_lblSJamKol;
        private _a_C_Lbl _o_lblSumJam;
        private _a_C_Lbl _o_lblSumSarresid;
        private _a_C_TxT _o_TxTDateSarresid;
        private _a_C_Lbl _o_lblDateSarresid;
        private _a_C_Lbl _o_lblMablagh;
        private _a_C_TxT _o_TxTMablagh;
        private _a_C_Lbl _o_lblSSarresid;
        private _a_C_Lbl _o_lblShoChek;
        private _a_C_TxT _o_TxTChekNo;
        private _a_C_Lbl _o_lblBank;
        private _a_C_TxT _o_TxTBank;
        private _a_C_TxT _o_TxTShobe;
        private _a_C_Lbl _o_lblShobe;
        private _a_C_TxT _o_TxTJari;
        private _a_C_Lbl _o_lblJari;
        private DataGridViewTextBoxColumn sho_chek;
        private DataGridViewTextBoxColumn bank;
        private DataGridViewTextBoxColumn shobe;
        private DataGridViewTextBoxColumn sarresid;
        private DataGridViewTextBoxColumn mablagh;
        private DataGridViewTextBoxColumn status_chek;
        private DataGridViewTextBoxColumn sho_sanad;
        private DataGridViewTextBoxColumn date_sanad;
        private DataGridViewTextBoxColumn kol_onv;
        private DataGridViewTextBoxColumn sharh_chek;

        protected override void Dispose(bool disposing)
        {
            // Disposes the designer container only on an explicit dispose, then lets the base form
            // release its own resources.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// The grid columns bind by DataPropertyName to the loaded table. Their order fixes the
        /// positions the code reads: 0 is the cheque number, 3 the due date, 4 the amount and 6 the
        /// document number.
        /// </summary>
        private void InitializeComponent()
        {
            DataGridViewCellStyle dataGridViewCellStyle1 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle2 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle3 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle4 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle5 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle6 = new DataGridViewCellStyle();
            this._o_TxTJari = new _a_C_TxT();
            this._o_TxTDateSarresid = new _a_C_TxT();
            this._o_TxTShobe = new _a_C_TxT();
            this._o_lblShobe = new _a_C_Lbl();
            this._o_TxTBank = new _a_C_TxT();
            this._o_TxTChekNo = new _a_C_TxT();
            this._o_lblBank = new _a_C_Lbl();
            this._o_lblShoChek = new _a_C_Lbl();
            this._o_TxTMablagh = new _a_C_TxT();
            this._o_lblMablagh = new _a_C_Lbl();
            this._o_lblDateSarresid = new _a_C_Lbl();
            this._o_lblSumJam = new _a_C_Lbl();
            this._o_lblSumSarresid = new _a_C_Lbl();
            this._o_lblSumTedadChek = new _a_C_Lbl();
            this._o_btnDisplay = new _a_C_Btn();
            this._o_BtnPrn = new _a_C_Btn();
            this._o_grid = new _a_C_EGrid();
            this.sho_chek = new DataGridViewTextBoxColumn();
            this.bank = new DataGridViewTextBoxColumn();
            this.shobe = new DataGridViewTextBoxColumn();
            this.sarresid = new DataGridViewTextBoxColumn();
            this.mablagh = new DataGridViewTextBoxColumn();
            this.status_chek = new DataGridViewTextBoxColumn();
            this.sho_sanad = new DataGridViewTextBoxColumn();
            this.date_sanad = new DataGridViewTextBoxColumn();
            this.kol_onv = new DataGridViewTextBoxColumn();
            this.sharh_chek = new DataGridViewTextBoxColumn();
            this._o_lblSSarresid = new _a_C_Lbl();
            this._o_lblSTedadChek = new _a_C_Lbl();
            this._o_lblSJamKol = new _a_C_Lbl();
            this._o_lblJari = new _a_C_Lbl();
            ((System.ComponentModel.ISupportInitialize)(this._o_grid)).BeginInit();
            this.SuspendLayout();
            // 
            // _o_TxTJari
            // 
            this._o_TxTJari._a_p_float = 0;
            this._o_TxTJari._a_p_int = 0;
            this._o_TxTJari._a_P_isDateMiladi = true;
            this._o_TxTJari._a_P_isEnterNextTab = true;
            this._o_TxTJari._a_P_isFullSelectText = false;
            this._o_TxTJari._a_P_isNot0Digit = false;
            this._o_TxTJari._a_P_isNullTxt = false;
            this._o_TxTJari._a_P_isPassCtrl = false;
            this._o_TxTJari._a_P_isTitleTxt = false;
            this._o_TxTJari._a_p_lblvalue = false;
            this._o_TxTJari._a_p_MaxLength = 50;
            this._o_TxTJari._a_p_StateTxt = "بیحالت";
            this._o_TxTJari._a_P_ValueTitleTxT = "";
            this._o_TxTJari.BackColor = System.Drawing.SystemColors.Window;
            this._o_TxTJari.Enabled = false;
            this._o_TxTJari.Font = new System.Drawing.Font("B Koodak", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this._o_TxTJari.InsertKeyMode = InsertKeyMode.Overwrite;
            this._o_TxTJari.Location = new System.Drawing.Point(567, 9);
            this._o_TxTJari.Margin = new Padding(4, 5, 4, 5);
            this._o_TxTJari.Mask = "CCCCCCCCCCCCCCCCCCCCCCCCCCCCCCCCCCCCCCCCCCCCCCCCCC";
            this._o_TxTJari.Name = "_o_TxTJari";
            this._o_TxTJari.PromptChar = ' ';
            this._o_TxTJari.ReadOnly = true;
            this._o_TxTJari.RightToLeft = RightToLeft.Yes;
            this._o_TxTJari.Size = new System.Drawing.Size(421, 57);
            this._o_TxTJari.TabIndex = 2;
            this._o_TxTJari.TextAlign = HorizontalAlignment.Right;
            // 
            // _o_TxTDateSarresid
            // 
            this._o_TxTDateSarresid._a_p_float = 0;
            this._o_TxTDateSarresid._a_p_int = 0;
            this._o_TxTDateSarresid._a_P_isDateMiladi = true;
            this._o_TxTDateSarresid._a_P_isEnterNextTab = true;
            this._o_TxTDateSarresid._a_P_isFullSelectText = false;
            this._o_TxTDateSarresid._a_P_isNot0Digit = false;
            this._o_TxTDateSarresid._a_P_isNullTxt = false;
            this._o_TxTDateSarresid._a_P_isPassCtrl = false;
            this._o_TxTDateSarresid._a_P_isTitleTxt = false;
            this._o_TxTDateSarresid._a_p_lblvalue = false;
            this._o_TxTDateSarresid._a_p_MaxLength = 10;
            this._o_TxTDateSarresid._a_p_StateTxt = "تاریخ";
            this._o_TxTDateSarresid._a_P_ValueTitleTxT = "";
            this._o_TxTDateSarresid.BackColor = System.Drawing.SystemColors.Window;
            this._o_TxTDateSarresid.Enabled = false;
            this._o_TxTDateSarresid.Font = new System.Drawing.Font("B Koodak", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this._o_TxTDateSarresid.InsertKeyMode = InsertKeyMode.Overwrite;
            this._o_TxTDateSarresid.Location = new System.Drawing.Point(1539, 82);
            this._o_TxTDateSarresid.Margin = new Padding(4, 5, 4, 5);
            this._o_TxTDateSarresid.Mask = "0000/00/00";
            this._o_TxTDateSarresid.Name = "_o_TxTDateSarresid";
            this._o_TxTDateSarresid.PromptChar = ' ';
            this._o_TxTDateSarresid.Size = new System.Drawing.Size(374, 57);
            this._o_TxTDateSarresid.TabIndex = 4;
            // 
            // _o_TxTShobe
            // 
            this._o_TxTShobe._a_p_float = 0;
            this._o_TxTShobe._a_p_int = 0;
            this._o_TxTShobe._a_P_isDateMiladi = true;
            this._o_TxTShobe._a_P_isEnterNextTab = true;
            this._o_TxTShobe._a_P_isFullSelectText = false;
            this._o_TxTShobe._a_P_isNot0Digit = false;
            this._o_TxTShobe._a_P_isNullTxt = false;
            this._o_TxTShobe._a_P_isPassCtrl = false;
            this._o_TxTShobe._a_P_isTitleTxt = false;
            this._o_TxTShobe._a_p_lblvalue = false;
            this._o_TxTShobe._a_p_MaxLength = 50;
            this._o_TxTShobe._a_p_StateTxt = "بیحالت";
            this._o_TxTShobe._a_P_ValueTitleTxT = "";
            this._o_TxTShobe.BackColor = System.Drawing.SystemColors.Window;
            this._o_TxTShobe.Enabled = false;
            this._o_TxTShobe.Font = new System.Drawing.Font("B Koodak", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this._o_TxTShobe.InsertKeyMode = InsertKeyMode.Overwrite;
            this._o_TxTShobe.Location = new System.Drawing.Point(6, 6);
            this._o_TxTShobe.Margin = new Padding(4, 5, 4, 5);
            this._o_TxTShobe.Mask = "CCCCCCCCCCCCCCCCCCCCCCCCCCCCCCCCCCCCCCCCCCCCCCCCCC";
            this._o_TxTShobe.Name = "_o_TxTShobe";
            this._o_TxTShobe.PromptChar = ' ';
            this._o_TxTShobe.ReadOnly = true;
            this._o_TxTShobe.RightToLeft = RightToLeft.Yes;
            this._o_TxTShobe.Size = new System.Drawing.Size(458, 57);
            this._o_TxTShobe.TabIndex = 3;
            this._o_TxTShobe.TextAlign = HorizontalAlignment.Right;
            // 
            // _o_lblShobe
            // 
            this._o_lblShobe.AutoSize = true;
            this._o_lblShobe.Font = new System.Drawing.Font("B Koodak", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this._o_lblShobe.Location = new System.Drawing.Point(460, 11);
            this._o_lblShobe.Margin = new Padding(4, 0, 4, 0);
            this._o_lblShobe.Name = "_o_lblShobe";
            this._o_lblShobe.RightToLeft = RightToLeft.Yes;
            this._o_lblShobe.Size = new System.Drawing.Size(90, 50);
            this._o_lblShobe.TabIndex = 75;
            this._o_lblShobe.Text = "شعبه  :";
            // 
            // _o_TxTBank
            // 
            this._o_TxTBank._a_p_float = 0;
            this._o_TxTBank._a_p_int = 0;
            this._o_TxTBank._a_P_isDateMiladi = true;
            this._o_TxTBank._a_P_isEnterNextTab = true;
            this._o_TxTBank._a_P_isFullSelectText = false;
            this._o_TxTBank._a_P_isNot0Digit = false;
            this._o_TxTBank._a_P_isNullTxt = false;
            this._o_TxTBank._a_P_isPassCtrl = false;
            this._o_TxTBank._a_P_isTitleTxt = false;
            this._o_TxTBank._a_p_lblvalue = false;
            this._o_TxTBank._a_p_MaxLength = 50;
            this._o_TxTBank._a_p_StateTxt = "بیحالت";
            this._o_TxTBank._a_P_ValueTitleTxT = "";
            this._o_TxTBank.BackColor = System.Drawing.SystemColors.Window;
            this._o_TxTBank.Enabled = false;
            this._o_TxTBank.Font = new System.Drawing.Font("B Koodak", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this._o_TxTBank.InsertKeyMode = InsertKeyMode.Overwrite;
            this._o_TxTBank.Location = new System.Drawing.Point(1098, 8);
            this._o_TxTBank.Margin = new Padding(4, 5, 4, 5);
            this._o_TxTBank.Mask = "CCCCCCCCCCCCCCCCCCCCCCCCCCCCCCCCCCCCCCCCCCCCCCCCCC";
            this._o_TxTBank.Name = "_o_TxTBank";
            this._o_TxTBank.PromptChar = ' ';
            this._o_TxTBank.ReadOnly = true;
            this._o_TxTBank.RightToLeft = RightToLeft.Yes;
            this._o_TxTBank.Size = new System.Drawing.Size(354, 57);
            this._o_TxTBank.TabIndex = 1;
            this._o_TxTBank.TextAlign = HorizontalAlignment.Right;
            // 
            // _o_TxTChekNo
            // 
            this._o_TxTChekNo._a_p_float = 0;
            this._o_TxTChekNo._a_p_int = 0;
            this._o_TxTChekNo._a_P_isDateMiladi = true;
            this._o_TxTChekNo._a_P_isEnterNextTab = true;
            this._o_TxTChekNo._a_P_isFullSelectText = false;
            this._o_TxTChekNo._a_P_isNot0Digit = false;
            this._o_TxTChekNo._a_P_isNullTxt = false;
            this._o_TxTChekNo._a_P_isPassCtrl = false;
            this._o_TxTChekNo._a_P_isTitleTxt = false;
            this._o_TxTChekNo._a_p_lblvalue = false;
            this._o_TxTChekNo._a_p_MaxLength = 12;
            this._o_TxTChekNo._a_p_StateTxt = "بیحالت";
            this._o_TxTChekNo._a_P_ValueTitleTxT = "";
            this._o_TxTChekNo.BackColor = System.Drawing.SystemColors.Window;
            this._o_TxTChekNo.Font = new System.Drawing.Font("B Koodak", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this._o_TxTChekNo.InsertKeyMode = InsertKeyMode.Overwrite;
            this._o_TxTChekNo.Location = new System.Drawing.Point(1539, 9);
            this._o_TxTChekNo.Margin = new Padding(4, 5, 4, 5);
            this._o_TxTChekNo.Mask = "CCCCCCCCCCCC";
            this._o_TxTChekNo.Name = "_o_TxTChekNo";
            this._o_TxTChekNo.PromptChar = ' ';
            this._o_TxTChekNo.RightToLeft = RightToLeft.Yes;
            this._o_TxTChekNo.Size = new System.Drawing.Size(374, 57);
            this._o_TxTChekNo.TabIndex = 0;
            this._o_TxTChekNo.TextAlign = HorizontalAlignment.Right;
            this._o_TxTChekNo.Leave += new EventHandler(this._o_TxTChekNo_Leave);
            // 
            // _o_lblBank
            // 
            this._o_lblBank.AutoSize = true;
            this._o_lblBank.Font = new System.Drawing.Font("B Koodak", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this._o_lblBank.Location = new System.Drawing.Point(1446, 11);
            this._o_lblBank.Margin = new Padding(4, 0, 4, 0);
            this._o_lblBank.Name = "_o_lblBank";
            this._o_lblBank.RightToLeft = RightToLeft.Yes;
            this._o_lblBank.Size = new System.Drawing.Size(88, 50);
            this._o_lblBank.TabIndex = 73;
            this._o_lblBank.Text = "بانک  :";
            // 
            // _o_lblShoChek
            // 
            this._o_lblShoChek.AutoSize = true;
            this._o_lblShoChek.Font = new System.Drawing.Font("B Koodak", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this._o_lblShoChek.Location = new System.Drawing.Point(1910, 12);
            this._o_lblShoChek.Margin = new Padding(4, 0, 4, 0);
            this._o_lblShoChek.Name = "_o_lblShoChek";
            this._o_lblShoChek.RightToLeft = RightToLeft.Yes;
            this._o_lblShoChek.Size = new System.Drawing.Size(99, 50);
            this._o_lblShoChek.TabIndex = 71;
            this._o_lblShoChek.Text = "شماره  :";
            // 
            // _o_TxTMablagh
            // 
            this._o_TxTMablagh._a_p_float = 0;
            this._o_TxTMablagh._a_p_int = 0;
            this._o_TxTMablagh._a_P_isDateMiladi = true;
            this._o_TxTMablagh._a_P_isEnterNextTab = true;
            this._o_TxTMablagh._a_P_isFullSelectText = false;
            this._o_TxTMablagh._a_P_isNot0Digit = false;
            this._o_TxTMablagh._a_P_isNullTxt = false;
            this._o_TxTMablagh._a_P_isPassCtrl = false;
            this._o_TxTMablagh._a_P_isTitleTxt = false;
            this._o_TxTMablagh._a_p_lblvalue = false;
            this._o_TxTMablagh._a_p_MaxLength = 18;
            this._o_TxTMablagh._a_p_StateTxt = "قیمت";
            this._o_TxTMablagh._a_P_ValueTitleTxT = "";
            this._o_TxTMablagh.BackColor = System.Drawing.SystemColors.Window;
            this._o_TxTMablagh.Enabled = false;
            this._o_TxTMablagh.Font = new System.Drawing.Font("B Koodak", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this._o_TxTMablagh.InsertKeyMode = InsertKeyMode.Overwrite;
            this._o_TxTMablagh.Location = new System.Drawing.Point(567, 78);
            this._o_TxTMablagh.Margin = new Padding(4, 5, 4, 5);
            this._o_TxTMablagh.Mask = "CCCCCCCCCCCCCCCCCC";
            this._o_TxTMablagh.Name = "_o_TxTMablagh";
            this._o_TxTMablagh.PromptChar = ' ';
            this._o_TxTMablagh.Size = new System.Drawing.Size(884, 57);
            this._o_TxTMablagh.TabIndex = 5;
            this._o_TxTMablagh.Text = "0";
            // 
            // _o_lblMablagh
            // 
            this._o_lblMablagh.AutoSize = true;
            this._o_lblMablagh.Font = new System.Drawing.Font("B Koodak", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this._o_lblMablagh.Location = new System.Drawing.Point(1448, 82);
            this._o_lblMablagh.Margin = new Padding(4, 0, 4, 0);
            this._o_lblMablagh.Name = "_o_lblMablagh";
            this._o_lblMablagh.RightToLeft = RightToLeft.Yes;
            this._o_lblMablagh.Size = new System.Drawing.Size(75, 50);
            this._o_lblMablagh.TabIndex = 61;
            this._o_lblMablagh.Text = "مبلغ :";
            // 
            // _o_lblDateSarresid
            // 
            this._o_lblDateSarresid.AutoSize = true;
            this._o_lblDateSarresid.Font = new System.Drawing.Font("B Koodak", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this._o_lblDateSarresid.Location = new System.Drawing.Point(1914, 86);
            this._o_lblDateSarresid.Margin = new Padding(4, 0, 4, 0);
            this._o_lblDateSarresid.Name = "_o_lblDateSarresid";
            this._o_lblDateSarresid.RightToLeft = RightToLeft.Yes;
            this._o_lblDateSarresid.Size = new System.Drawing.Size(87, 50);
            this._o_lblDateSarresid.TabIndex = 60;
            this._o_lblDateSarresid.Text = "تاریخ :";
            // 
            // _o_lblSumJam
            // 
            this._o_lblSumJam.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(170)))), ((int)(((byte)(230)))), ((int)(((byte)(230)))));
            this._o_lblSumJam.Font = new System.Drawing.Font("B Koodak", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this._o_lblSumJam.Location = new System.Drawing.Point(860, 1057);
            this._o_lblSumJam.Margin = new Padding(4, 0, 4, 0);
            this._o_lblSumJam.Name = "_o_lblSumJam";
            this._o_lblSumJam.RightToLeft = RightToLeft.Yes;
            this._o_lblSumJam.Size = new System.Drawing.Size(418, 57);
            this._o_lblSumJam.TabIndex = 53;
            this._o_lblSumJam.Text = "0";
            // 
            // _o_lblSumSarresid
            // 
            this._o_lblSumSarresid.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(170)))), ((int)(((byte)(230)))), ((int)(((byte)(230)))));
            this._o_lblSumSarresid.Font = new System.Drawing.Font("B Koodak", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this._o_lblSumSarresid.Location = new System.Drawing.Point(1390, 1057);
            this._o_lblSumSarresid.Margin = new Padding(4, 0, 4, 0);
            this._o_lblSumSarresid.Name = "_o_lblSumSarresid";
            this._o_lblSumSarresid.RightToLeft = RightToLeft.Yes;
            this._o_lblSumSarresid.Size = new System.Drawing.Size(207, 57);
            this._o_lblSumSarresid.TabIndex = 52;
            this._o_lblSumSarresid.Text = "0";
            // 
            // _o_lblSumTedadChek
            // 
            this._o_lblSumTedadChek.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(170)))), ((int)(((byte)(230)))), ((int)(((byte)(230)))));
            this._o_lblSumTedadChek.Font = new System.Drawing.Font("B Koodak", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this._o_lblSumTedadChek.Location = new System.Drawing.Point(1720, 1057);
            this._o_lblSumTedadChek.Margin = new Padding(4, 0, 4, 0);
            this._o_lblSumTedadChek.Name = "_o_lblSumTedadChek";
            this._o_lblSumTedadChek.RightToLeft = RightToLeft.Yes;
            this._o_lblSumTedadChek.Size = new System.Drawing.Size(150, 57);
            this._o_lblSumTedadChek.TabIndex = 37;
            this._o_lblSumTedadChek.Text = "0";
            // 
            // _o_btnDisplay
            // 
            this._o_btnDisplay._a_P_isNextTab = true;
            this._o_btnDisplay.BackColor = System.Drawing.Color.White;
            this._o_btnDisplay.BackgroundImage = Resources.tik_icon;
            this._o_btnDisplay.BackgroundImageLayout = ImageLayout.Stretch;
            this._o_btnDisplay.Font = new System.Drawing.Font("B Koodak", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this._o_btnDisplay.Location = new System.Drawing.Point(92, 74);
            this._o_btnDisplay.Margin = new Padding(4, 5, 4, 5);
            this._o_btnDisplay.Name = "_o_btnDisplay";
            this._o_btnDisplay.Size = new System.Drawing.Size(68, 69);
            this._o_btnDisplay.TabIndex = 6;
            this._o_btnDisplay.UseVisualStyleBackColor = false;
            this._o_btnDisplay.Click += new EventHandler(this._o_btnDisplay_Click);
            // 
            // _o_BtnPrn
            // 
            this._o_BtnPrn._a_P_isNextTab = true;
            this._o_BtnPrn.BackColor = System.Drawing.Color.White;
            this._o_BtnPrn.BackgroundImage = Resources.prn_icon90;
            this._o_BtnPrn.BackgroundImageLayout = ImageLayout.Stretch;
            this._o_BtnPrn.Font = new System.Drawing.Font("B Koodak", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this._o_BtnPrn.Location = new System.Drawing.Point(6, 74);
            this._o_BtnPrn.Margin = new Padding(4, 5, 4, 5);
            this._o_BtnPrn.Name = "_o_BtnPrn";
            this._o_BtnPrn.Size = new System.Drawing.Size(68, 69);
            this._o_BtnPrn.TabIndex = 60;
            this._o_BtnPrn.UseVisualStyleBackColor = false;
            this._o_BtnPrn.Click += new EventHandler(this._o_BtnPrn_Click);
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
            this._o_grid._a_P_TableName = "NULL";
            this._o_grid._a_P_typeGrid = true;
            this._o_grid.AllowUserToOrderColumns = true;
            this._o_grid.BackgroundColor = System.Drawing.Color.White;
            dataGridViewCellStyle1.Alignment = DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle1.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle1.Font = new System.Drawing.Font("B Koodak", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            this._o_grid.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            this._o_grid.ColumnHeadersHeight = 80;
            this._o_grid.Columns.AddRange(new DataGridViewColumn[] {
            this.sho_chek,
            this.bank,
            this.shobe,
            this.sarresid,
            this.mablagh,
            this.status_chek,
            this.sho_sanad,
            this.date_sanad,
            this.kol_onv,
            this.sharh_chek});
            dataGridViewCellStyle2.Alignment = DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = System.Drawing.Color.Blue;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("B Titr", 9F, System.Drawing.FontStyle.Bold);
            dataGridViewCellStyle2.ForeColor = System.Drawing.Color.White;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.Color.Maroon;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.Color.White;
            dataGridViewCellStyle2.WrapMode = DataGridViewTriState.False;
            this._o_grid.DefaultCellStyle = dataGridViewCellStyle2;
            this._o_grid.Location = new System.Drawing.Point(0, 151);
            this._o_grid.Margin = new Padding(4, 5, 4, 5);
            this._o_grid.MultiSelect = false;
            this._o_grid.Name = "_o_grid";
            this._o_grid.RightToLeft = RightToLeft.Yes;
            dataGridViewCellStyle3.Alignment = DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle3.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle3.Font = new System.Drawing.Font("B Titr", 14F, System.Drawing.FontStyle.Bold);
            dataGridViewCellStyle3.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle3.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle3.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle3.WrapMode = DataGridViewTriState.True;
            this._o_grid.RowHeadersDefaultCellStyle = dataGridViewCellStyle3;
            dataGridViewCellStyle4.Alignment = DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle4.BackColor = System.Drawing.Color.White;
            dataGridViewCellStyle4.Font = new System.Drawing.Font("B Koodak", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            dataGridViewCellStyle4.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            dataGridViewCellStyle4.SelectionBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(170)))), ((int)(((byte)(230)))), ((int)(((byte)(230)))));
            dataGridViewCellStyle4.SelectionForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this._o_grid.RowsDefaultCellStyle = dataGridViewCellStyle4;
            this._o_grid.RowTemplate.Height = 40;
            this._o_grid.Size = new System.Drawing.Size(2025, 898);
            this._o_grid.TabIndex = 7;
            this._o_grid._a_e_trans += new _a_C_EGrid._a_E_Transaction(this._o_grid__a_e_trans);
            this._o_grid._a_e_State += new _a_C_EGrid._a_E_Transaction(this._o_grid__a_e_State);
            this._o_grid.RowEnter += new DataGridViewCellEventHandler(this._o_grid_RowEnter);
            this._o_grid.KeyDown += new KeyEventHandler(this._o_grid_KeyDown);
            // 
            // sho_chek
            // 
            this.sho_chek.DataPropertyName = "sho_chek";
            this.sho_chek.HeaderText = "شماره چک";
            this.sho_chek.MaxInputLength = 15;
            this.sho_chek.Name = "sho_chek";
            // 
            // bank
            // 
            this.bank.DataPropertyName = "bank";
            dataGridViewCellStyle5.Alignment = DataGridViewContentAlignment.MiddleRight;
            this.bank.DefaultCellStyle = dataGridViewCellStyle5;
            this.bank.HeaderText = "بانک";
            this.bank.MaxInputLength = 50;
            this.bank.Name = "bank";
            // 
            // shobe
            // 
            this.shobe.DataPropertyName = "shobe";
            this.shobe.HeaderText = "شعبه";
            this.shobe.MaxInputLength = 100;
            this.shobe.Name = "shobe";
            // 
            // sarresid
            // 
            this.sarresid.DataPropertyName = "sarresid";
            dataGridViewCellStyle6.Alignment = DataGridViewContentAlignment.MiddleRight;
            this.sarresid.DefaultCellStyle = dataGridViewCellStyle6;
            this.sarresid.HeaderText = "سررسید";
            this.sarresid.MaxInputLength = 10;
            this.sarresid.Name = "sarresid";
            // 
            // mablagh
            // 
            this.mablagh.DataPropertyName = "mablagh";
            this.mablagh.HeaderText = "مبلغ";
            this.mablagh.MaxInputLength = 18;
            this.mablagh.Name = "mablagh";
            this.mablagh.Width = 150;
            // 
            // status_chek
            // 
            this.status_chek.DataPropertyName = "status_chek";
            this.status_chek.HeaderText = "وضعیت";
            this.status_chek.MaxInputLength = 20;
            this.status_chek.Name = "status_chek";
            this.status_chek.Width = 120;
            // 
            // sho_sanad
            // 
            this.sho_sanad.DataPropertyName = "sho_sanad";
            this.sho_sanad.HeaderText = "سند";
            this.sho_sanad.MaxInputLength = 6;
            this.sho_sanad.Name = "sho_sanad";
            this.sho_sanad.Width = 50;
            // 
            // date_sanad
            // 
            this.date_sanad.DataPropertyName = "date_sanad";
            this.date_sanad.HeaderText = "تاریخ";
            this.date_sanad.MaxInputLength = 10;
            this.date_sanad.Name = "date_sanad";
            // 
            // kol_onv
            // 
            this.kol_onv.DataPropertyName = "kol_onv";
            this.kol_onv.HeaderText = "گیرنده / صادرکننده";
            this.kol_onv.MaxInputLength = 50;
            this.kol_onv.Name = "kol_onv";
            this.kol_onv.Width = 280;
            // 
            // sharh_chek
            // 
            this.sharh_chek.DataPropertyName = "sharh_chek";
            this.sharh_chek.HeaderText = "شرح";
            this.sharh_chek.MaxInputLength = 100;
            this.sharh_chek.Name = "sharh_chek";
            this.sharh_chek.Width = 200;
            // 
            // _o_lblSSarresid
            // 
            this._o_lblSSarresid.AutoSize = true;
            this._o_lblSSarresid.Font = new System.Drawing.Font("B Koodak", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this._o_lblSSarresid.Location = new System.Drawing.Point(1596, 1065);
            this._o_lblSSarresid.Margin = new Padding(4, 0, 4, 0);
            this._o_lblSSarresid.Name = "_o_lblSSarresid";
            this._o_lblSSarresid.RightToLeft = RightToLeft.Yes;
            this._o_lblSSarresid.Size = new System.Drawing.Size(96, 42);
            this._o_lblSSarresid.TabIndex = 62;
            this._o_lblSSarresid.Text = "سررسید :";
            // 
            // _o_lblSTedadChek
            // 
            this._o_lblSTedadChek.AutoSize = true;
            this._o_lblSTedadChek.Font = new System.Drawing.Font("B Koodak", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this._o_lblSTedadChek.Location = new System.Drawing.Point(1869, 1065);
            this._o_lblSTedadChek.Margin = new Padding(4, 0, 4, 0);
            this._o_lblSTedadChek.Name = "_o_lblSTedadChek";
            this._o_lblSTedadChek.RightToLeft = RightToLeft.Yes;
            this._o_lblSTedadChek.Size = new System.Drawing.Size(112, 42);
            this._o_lblSTedadChek.TabIndex = 39;
            this._o_lblSTedadChek.Text = "تعداد چک :";
            // 
            // _o_lblSJamKol
            // 
            this._o_lblSJamKol.AutoSize = true;
            this._o_lblSJamKol.Font = new System.Drawing.Font("B Koodak", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this._o_lblSJamKol.Location = new System.Drawing.Point(1280, 1065);
            this._o_lblSJamKol.Margin = new Padding(4, 0, 4, 0);
            this._o_lblSJamKol.Name = "_o_lblSJamKol";
            this._o_lblSJamKol.RightToLeft = RightToLeft.Yes;
            this._o_lblSJamKol.Size = new System.Drawing.Size(93, 42);
            this._o_lblSJamKol.TabIndex = 51;
            this._o_lblSJamKol.Text = "جمع کل :";
            // 
            // _o_lblJari
            // 
            this._o_lblJari.AutoSize = true;
            this._o_lblJari.Font = new System.Drawing.Font("B Koodak", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this._o_lblJari.Location = new System.Drawing.Point(988, 12);
            this._o_lblJari.Margin = new Padding(4, 0, 4, 0);
            this._o_lblJari.Name = "_o_lblJari";
            this._o_lblJari.RightToLeft = RightToLeft.Yes;
            this._o_lblJari.Size = new System.Drawing.Size(94, 50);
            this._o_lblJari.TabIndex = 77;
            this._o_lblJari.Text = "جاری  :";
            // 
            // FrChekSrch
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(9F, 20F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(2025, 1123);
            this.Controls.Add(this._o_TxTJari);
            this.Controls.Add(this._o_TxTDateSarresid);
            this.Controls.Add(this._o_TxTShobe);
            this.Controls.Add(this._o_lblShobe);
            this.Controls.Add(this._o_TxTBank);
            this.Controls.Add(this._o_TxTChekNo);
            this.Controls.Add(this._o_lblBank);
            this.Controls.Add(this._o_lblShoChek);
            this.Controls.Add(this._o_TxTMablagh);
            this.Controls.Add(this._o_lblMablagh);
            this.Controls.Add(this._o_lblDateSarresid);
            this.Controls.Add(this._o_lblSumJam);
            this.Controls.Add(this._o_lblSumSarresid);
            this.Controls.Add(this._o_lblSumTedadChek);
            this.Controls.Add(this._o_btnDisplay);
            this.Controls.Add(this._o_BtnPrn);
            this.Controls.Add(this._o_grid);
            this.Controls.Add(this._o_lblSSarresid);
            this.Controls.Add(this._o_lblSTedadChek);
            this.Controls.Add(this._o_lblSJamKol);
            this.Controls.Add(this._o_lblJari);
            this.Margin = new Padding(4, 5, 4, 5);
            this.MaximizeBox = false;
            this.Name = "FrChekSrch";
            this.StartPosition = FormStartPosition.Manual;
            this.Text = "گزارش چک";
            this.FormClosed += new FormClosedEventHandler(this.FrTafzil_FormClosed);
            ((System.ComponentModel.ISupportInitialize)(this._o_grid)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion
    }
}
