/*
 * Lists cheques from the _a_C_CheksList table whose due dates fall between two entered dates,
 * either for every account or for one account code. The user can mark the selected cheque through
 * _a_G_EditChekVosol or print the list. The constructor scales the form and its controls by
 * Program.arz and Program.tool, then _f_init fills in default dates and resets the filter. The
 * display button and the mark action both end in _f_setData, which rebuilds _o_ds, binds it to the
 * grid, recalculates the footer totals and adds the header row that the printed report reads.
 * Printing reads _o_ds, so nothing prints until the list has been displayed once.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using WelriBex;
using System.Net.Sockets;
using Telbelio.Classes.PUB.CTRL;
using Telbelio.Classes.Db.Cheks;
using Telbelio.Classes.Db.Cheks.Cheques;
using Telbelio.Classes.Db.Sanad;
using Telbelio.Classes.Db.Onvan;
using Telbelio.Classes.Db.Onvan.Hesab;
using Telbelio.Classes.PUB.List;
using Telbelio.Classes.Db.Print;
using Telbelio.Menu.Utils;

namespace Telbelio.Menu.Report.Cheks
{
    public class FrChekListNotVosol : Form
    {
        #region Variable

        private string _date1, date2;
        private int TypeChek1 = 0, TypeStatus = 0, TypeReportVorod = 0, TypeReportKhroj = 0;
        private int TypeReport2 = 0;
        string _us_id = "1";
        string _code = "-1";
        int _isEnterKey = 0;
        private string[] _ipNet;
        private UdpClient _o_udp1, _o_udp2;
        bool _isNetwork = false;
        System.Threading.Thread _o_Th;
        int _counter = 0;
        bool _isTrans=true;

        public event _a_E_OnvEvents _a_e_enterKey;

        #region Db

        /// <summary>
        /// Replaced with a new instance on every _f_setData call, so it only holds the query object
        /// from the latest load.
        /// </summary>
        Classes.Db.Cheks.Cheques._a_C_Cheques_db _o_ChekDb;
        /// <summary>
        /// Stays null until the first _f_setData call; _o_BtnPrn_Click uses that null as its signal
        /// that there is nothing to print yet.
        /// </summary>
        Classes.Public.Db.DataSet _o_ds;
        #endregion

        #region Control

        private _a_C_EGrid _o_grid;
        private _a_C_Btn _o_BtnPrn;
        private _a_C_Btn _o_btnDisplay;
        private _a_C_Lbl _o_lblSumTedadChek;
        private _a_C_Lbl _o_lblSTedadChek;
        private _a_C_Lbl _o_lblSJamKol;
        private _a_C_Lbl _o_lblSumJam;
        private _a_C_Lbl _o_lblSumSarresid;
        private _a_C_TxT _o_TxTDateSarresid1;
        private _a_C_Lbl _o_lblDateSarresid2;
        private _a_C_Lbl _o_lblDateSarresid1;
        private _a_C_Lbl _o_lblSSarresid;
        private _a_C_Btn _o_btnAddCodeVorod;
        private _a_C_TxT _o_TxTCodeVorod;
        private _a_C_TxT _o_TxTOnvanVorod;
        private _a_C_Lbl _o_lblCodeVorod;
        private _a_C_Lbl _o_lblOnvanVorod;
        private _a_C_TxT _o_TxTDateSarresid2;
        private _a_C_Cmb _o_cmbTypeReport1;
        private _a_C_Btn _o_btnVosol;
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
        private System.ComponentModel.IContainer components = null;
        #endregion

        decimal _zaribX = 1, _zaribY = 1;
        bool _typeForm=true;

        #endregion

        #region Constructor


        /// <summary>
        /// InitializeComponent must run first, because every later line reads controls it creates,
        /// and _f_init runs last so the default dates and report type are set on fully scaled
        /// controls.
        /// </summary>
        public FrChekListNotVosol()
        {
            InitializeComponent();
            if (_isNetwork)
            {
                _o_Th = new System.Threading.Thread(_f_checkReciveMsg);
                _o_Th.Start();
            }

            // Location and size are scaled by the same Program.arz and Program.tool factors that
            // each control receives through _a_G_SetCtrl, so the layout keeps its proportions on
            // other screen sizes.
            this._f_setLocation(Program.arz, Program.tool);
            this._f_setSize(Program.arz, Program.tool);

            this._o_grid._a_G_SetCtrl(Program.arz, Program.tool);
            this._o_lblCodeVorod._a_G_SetCtrl(Program.arz, Program.tool);
            this._o_lblOnvanVorod._a_G_SetCtrl(Program.arz, Program.tool);
            this._o_lblDateSarresid1._a_G_SetCtrl(Program.arz, Program.tool);
            this._o_lblDateSarresid2._a_G_SetCtrl(Program.arz, Program.tool);
            this._o_lblSTedadChek._a_G_SetCtrl(Program.arz, Program.tool);
            this._o_lblSumTedadChek._a_G_SetCtrl(Program.arz, Program.tool);
            this._o_lblSSarresid._a_G_SetCtrl(Program.arz, Program.tool);
            this._o_lblSumSarresid._a_G_SetCtrl(Program.arz, Program.tool);
            this._o_lblSJamKol._a_G_SetCtrl(Program.arz, Program.tool);
            this._o_lblSumJam._a_G_SetCtrl(Program.arz, Program.tool);
            this._o_TxTCodeVorod._a_G_SetCtrl(Program.arz, Program.tool);
            this._o_TxTOnvanVorod._a_G_SetCtrl(Program.arz, Program.tool);
            this._o_TxTDateSarresid1._a_G_SetCtrl(Program.arz, Program.tool);
            this._o_TxTDateSarresid2._a_G_SetCtrl(Program.arz, Program.tool);
            this._o_BtnPrn._a_G_SetCtrl(Program.arz, Program.tool);
            this._o_btnVosol._a_G_SetCtrl(Program.arz, Program.tool);
            this._o_btnDisplay._a_G_SetCtrl(Program.arz, Program.tool);
            // Overrides the "NULL" table name set by the designer before any data is bound.
            this._o_grid._a_P_TableName = "cheks";
            _f_init();

        }

        #endregion

        #region Property

        /// <summary>
        /// Besides storing the flag, the setter passes it to the grid's _a_P_typeGrid and always
        /// sets the grid's search column to 1.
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
        public String _a_P_id
        {
            get { return this._us_id; }
            set { this._us_id = value; }
        }
        public int _a_P_TypeReport
        {
            get { return this._o_cmbTypeReport1.SelectedIndex; }
            set { this._o_cmbTypeReport1.SelectedIndex = value; }
        }
        /// <summary>
        /// The getter trims the masked text, so a code padded with prompt spaces compares equal to
        /// the code returned by the account list lookup.
        /// </summary>
        public string _a_P_CodeVorod
        {
            get { return this._o_TxTCodeVorod.Text.Trim(); }
            set { this._o_TxTCodeVorod.Text = value; }
        }
        public string _a_P_OnvanVorod
        {
            get { return this._o_TxTOnvanVorod.Text; }
            set { this._o_TxTOnvanVorod.Text = value.Trim(); }
        }
        public string _a_P_DateSarresid1
        {
            get { return this._o_TxTDateSarresid1.Text.Trim(); }
            set { this._o_TxTDateSarresid1.Text = value.Trim(); }
        }
        public string _a_P_DateSarresid2
        {
            get { return this._o_TxTDateSarresid2.Text.Trim(); }
            set { this._o_TxTDateSarresid2.Text = value.Trim(); }
        }
        /// <summary>
        /// Parses the footer label back to a number; any text that is not an integer, such as an
        /// empty label, reads as 0 and does not throw.
        /// </summary>
        public int _a_P_SumTedadChek
        {
            get
            {
                try { return Convert.ToInt32(_o_lblSumTedadChek.Text.Trim()); }
                catch { return 0; }
            }
            set { this._o_lblSumTedadChek.Text = value.ToString(); }
        }
        public string _a_P_SumSarresid
        {
            get { return this._o_lblSumSarresid.Text.Trim(); }
            set { this._o_lblSumSarresid.Text = value.Trim(); }
        }
        /// <summary>
        /// The label holds the total with separators added by _a_g_SetSeprator, so the getter
        /// strips them with _a_g_DeleteKama before parsing and returns 0 if parsing still fails.
        /// </summary>
        public double _a_P_SumMablagh
        {
            get
            {
                try { return Convert.ToDouble(new AriaFormat()._a_g_DeleteKama(this._o_lblSumJam.Text)); }
                catch { return 0; }
            }
            set { this._o_lblSumJam.Text = new AriaFormat()._a_g_SetSeprator(value.ToString().Trim()); }
        }
        /// <summary>
        /// Reads grid column 0 (sho_chek) of the current row and returns "-1" when the cell is
        /// empty or the read throws. The mark action passes this value straight to the database
        /// calls.
        /// </summary>
        public string _a_P_CurrentShoChek
        {
            get
            {
                if (this._o_grid[0, this._o_grid._a_P_CurrentRow].Value != null)
                {
                    try
                    {
                        return this._o_grid[0, this._o_grid._a_P_CurrentRow].Value.ToString().Trim();

                    }
                    catch { return "-1"; }
                }
                return "-1";
            }
        }
        /// <summary>
        /// Reads grid column 6, the hidden sho_sanad column, and falls back to "-1" the same way
        /// _a_P_CurrentShoChek does.
        /// </summary>
        public string _a_P_CurrentShoSanad
        {
            get
            {
                if (this._o_grid[6, this._o_grid._a_P_CurrentRow].Value != null)
                {
                    try
                    {
                        return this._o_grid[6, this._o_grid._a_P_CurrentRow].Value.ToString().Trim();
                    }
                    catch { return "-1"; }
                }
                return "-1";
            }
        }
        #endregion

        #region Envent

        /// <summary>
        /// Index 0 is the all-accounts report, so the code box, name box and "+" button are hidden.
        /// Any other index shows them so one account can be chosen for _a_G_ListVosolNashodeOnvan.
        /// </summary>
        private void _o_cmbTypeReport1_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (this._a_P_TypeReport == 0)
            {
                this._o_lblCodeVorod.Visible = false;
                this._o_TxTCodeVorod.Visible = false;

                this._o_lblOnvanVorod.Visible = false;
                this._o_TxTOnvanVorod.Visible = false;

                this._o_btnAddCodeVorod.Visible = false;


            }
            else
            {
                this._o_lblCodeVorod.Visible = true;
                this._o_TxTCodeVorod.Visible = true;

                this._o_lblOnvanVorod.Visible = true;
                this._o_TxTOnvanVorod.Visible = true;

                this._o_btnAddCodeVorod.Visible = true;

            }
        }
        /// <summary>
        /// Escape on the report type combo closes the form, while Escape in the grid only resets
        /// the filter through _f_init.
        /// </summary>
        private void _o_cmbTypeReport1_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Escape) this.Close();
        }

        /// <summary>
        /// Leaving the code box runs the account lookup, so the name box is refilled whenever focus
        /// moves on from the code.
        /// </summary>
        private void _o_TxTCodeVorod_Leave(object sender, EventArgs e)
        {
            this._f_getTafzilVorod();
        }
        /// <summary>
        /// The "+" button reuses the Leave handler so that clicking it runs the same lookup as
        /// tabbing out of the code box.
        /// </summary>
        private void _o_btnAddCodeVorod_Click(object sender, EventArgs e)
        {
            this._o_TxTCodeVorod_Leave(null, null);
        }
        private void _o_btnDisplay_Click(object sender, EventArgs e)
        {
            this._f_setData();
        }
        /// <summary>
        /// The cheque is only marked when _a_G_isChekMojod returns false for the current cheque
        /// number. Otherwise the user gets a warning and nothing is written. Marking stamps today's
        /// date from DateMbeSh(DateTime.Now, 5) and the _a_P_id user, then reloads the grid so the
        /// totals reflect the change.
        /// </summary>
        private void _o_btnVosol_Click(object sender, EventArgs e)
        {
            if (!new Classes.Db.Cheks.Cheques._a_C_Cheques_db()._a_G_isChekMojod(this._a_P_CurrentShoChek))
            {
                string result = new MsgBox().ShowMessage(this.Handle.ToInt32(), " چک شماره " + this._a_P_CurrentShoChek + " وصول شود؟ ", "! وصول چک ", "بلی", "خیر", "", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign).ToString();
                // ShowMessage's result is compared through its string form, so only a result whose
                // ToString is "Yes" goes on to the update.
                if (result == "Yes")
                {
                    new Classes.Db.Cheks.Cheques._a_C_Cheques_db()._a_G_EditChekVosol(this._a_P_CurrentShoChek, new AriaDate().DateMbeSh(DateTime.Now, 5), _a_P_id);
                    this._f_setData();
                }


            }
            else
            {
                new MsgBox().ShowMessage(this.Handle.ToInt32(), "چک جاری موجود می باشد جهت وصول می بایست سند خروج داشته باشد", "! خطا وصول چک دریافتی ", "تایید", "", "", MessageBoxButtons.OK, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign).ToString();
            }
            // Focus goes back to the grid whichever branch ran, so F2, F10 and Escape keep working
            // without a click.
            this._o_grid.Focus();
        }
        /// <summary>
        /// Binds the whole current DataSet, both the list rows and the one-row header table from
        /// _f_setData4Prn, to the Crystal report. It sends the report to the printer through a
        /// viewer that is never shown, and disposes viewer and report right after.
        /// </summary>
        private void _o_BtnPrn_Click(object sender, EventArgs e)
        {
            if (_o_ds == null) return;
            _o_C_rptChekList _o_Report1 = new _o_C_rptChekList();
            _o_Report1.SetDataSource(_o_ds);
            CrystalDecisions.Windows.Forms.CrystalReportViewer formprint = new CrystalDecisions.Windows.Forms.CrystalReportViewer();
            formprint.ReportSource = _o_Report1;
            formprint.PrintReport();
            formprint.Dispose();
            _o_Report1.Dispose();
        }

        /// <summary>
        /// Escape resets the filter fields but leaves the current grid rows in place until the next
        /// display. F2 prints and F10 runs the same action as the mark button.
        /// </summary>
        private void _o_grid_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Escape)
            {
                this._f_init();
            }
            else if (e.KeyCode == Keys.F2)
            {
                this._o_BtnPrn_Click(null, null);
            }
            else if (e.KeyCode == Keys.F10)
            {
                this._o_btnVosol_Click(null, null);
            }
        }
        #endregion
        #region Methode

        private void _o_grid__a_e_trans(string Trans)
        {

        }
        private void _o_grid__a_e_State(string Trans)
        {
        }

        private void FrTafzil_FormClosed(object sender, FormClosedEventArgs e)
        {
            if (_isNetwork)
            {
                _o_Th.Abort();
                _o_udp2.Close();
            }
        }

        private void _f_sendMsg()
        {
            foreach (string _o_Ip in _ipNet)
            {
                _o_udp1 = new UdpClient();
                _o_udp1.Connect(_o_Ip, 9876);
                _counter++;
                Byte[] sendBytes = System.Text.Encoding.ASCII.GetBytes(_counter.ToString());
                _o_udp1.Send(sendBytes, sendBytes.Length);
                _o_udp1.Close();
            }
        }

        private void _f_checkReciveMsg()
        {
            _o_udp2 = new UdpClient(9876);
            while (true)
            {
                System.Net.IPEndPoint ep = new System.Net.IPEndPoint(System.Net.IPAddress.Any, 9876);
                byte[] sendbyte = _o_udp2.Receive(ref ep);
                string sendstr = System.Text.Encoding.ASCII.GetString(sendbyte);
                short _received;
                if (short.TryParse(sendstr, out _received) && _received != _counter)
                {
                    _counter = _received;
                }
            }
        }
        private void _f_Get4RefreshGrid()
        {
            _e_DeleMsg DntR = new _e_DeleMsg(_f_Get4RefreshGrid);
            if (_o_grid.InvokeRequired)
            {
                _o_grid.Invoke(DntR);

            }
            else
            {
                _isTrans = false;
                this._f_setData();
                _isTrans = true;
            }
        }

        /// <summary>
        /// Turns _a_P_isBinding on for the whole reload and off again at the end. Because the flag
        /// is only cleared on the last line, an exception from the query or the binding would leave
        /// it on.
        /// </summary>
        private void _f_setData()
        {
            this._o_grid._a_P_isBinding = true;

            int _o_CurentRow;
            // With no current cell, reading RowIndex throws and the saved position falls back to
            // row 0.
            try
            { _o_CurentRow = this._o_grid.CurrentCell.RowIndex; }
            catch { _o_CurentRow = 0; }


            #region _f_setData
            _o_ChekDb = new Classes.Db.Cheks.Cheques._a_C_Cheques_db();
            // A fresh DataSet on each load means the list table and the one-row print header never
            // keep rows from an earlier load.
            _o_ds = new Classes.Public.Db.DataSet();
            // The report type chooses the query: index 0 loads every account between the two
            // dates, and any other index also passes the trimmed code from _a_P_CodeVorod.
            if (_a_P_TypeReport == 0)
                _o_ChekDb._a_G_ListVosolNashodeAll(this._a_P_DateSarresid1, this._a_P_DateSarresid2, _o_ds._a_C_CheksList);
            else
                _o_ChekDb._a_G_ListVosolNashodeOnvan(this._a_P_DateSarresid1, this._a_P_DateSarresid2, _o_ds._a_C_CheksList, this._a_P_CodeVorod);
            // Column 4 holds the amount. It is rounded first according to
            // FrParameters._isNotRounding, and separators are added afterwards, so the grid and
            // the printout show the rounded, formatted value.
            new AriaFormat()._a_G_RoundingMablagh(_o_ds._a_C_CheksList, 4, FrParameters._isNotRounding, false);
            new AriaFormat()._a_g_SeprateColmn(_o_ds._a_C_CheksList, new int[] { 4});

            this._o_grid.DataSource = _o_ds._a_C_CheksList;
            // Totals have to be set before _f_setData4Prn, because the print header copies the
            // footer label texts rather than working them out again.
            this._f_setSumBedBes();
            _f_setData4Prn();
            // Moves the selection back to the row saved before the reload. Any failure, for
            // example when the new list is shorter, is ignored so the load still completes.
            try { this._o_grid._a_g_FindRows(_o_CurentRow); }
            catch { }
            _o_grid._a_P_isBinding = false;
            #endregion
        }
        private void _f_setLocation(double ZaribX, double ZaribY)
        {
            double dblX;
            dblX = Convert.ToDouble(this.Location.X) * ZaribX;
            double dblY;
            dblY = Convert.ToDouble(this.Location.Y) * ZaribY;
            this.Location = new Point(Convert.ToInt32(dblX), Convert.ToInt32(dblY));
        }
        /// <summary>
        /// Scales a fixed 1366 by 768 base size instead of the designer size. With factors 1.5 and
        /// 1.25 the form becomes 2049 by 960.
        /// </summary>
        private void _f_setSize(double ZaribX, double ZaribY)
        {
            double dblDefaultHeight = 768;
            double dblDefaultwidth = 1366;
            double dblX;
            dblX = Convert.ToDouble(dblDefaultwidth) * ZaribX;
            double dblY;
            dblY = Convert.ToDouble(dblDefaultHeight) * ZaribY;
            this.Size = new Size(Convert.ToInt32(dblX), Convert.ToInt32(dblY));
        }

        /// <summary>
        /// Opens the account list via _f_ListHesab with the current code. If it returns a different
        /// non-empty code, both code and name are taken from the result. If it returns the same
        /// code, the name is read again through _a_G_GetOnvJoz. An empty result leaves both boxes
        /// unchanged.
        /// </summary>
        private void _f_getTafzilVorod()
        {
            string[] _o_Result = new string[2];
            string lastcode = _a_P_CodeVorod;
            _o_Result = new _a_C_showList()._f_ListHesab(_a_C_showList._a_TypeHesab.کل, _a_C_showList._a_TypeHesab.تفصیل, _a_P_CodeVorod, false, 2);
            if (_o_Result[0].Trim() != "")
            {
                if (lastcode != _o_Result[0].Trim())
                {
                    this._a_P_CodeVorod = _o_Result[0];
                    this._a_P_OnvanVorod = _o_Result[1];
                }
                else
                {
                    this._a_P_OnvanVorod = (new _a_C_OnvJoz_db()._a_G_GetOnvJoz(_o_Result[0]));
                }
            }
        }
        private void _f_getKolVorod()
        {
            string[] _o_Result = new string[2];
            string lastcode = _a_P_CodeVorod;
            _o_Result = new _a_C_showList()._f_ListHesab(_a_C_showList._a_TypeHesab.کل, _a_C_showList._a_TypeHesab.کل, _a_P_CodeVorod, false, 2);
            if (_o_Result[0].Trim() != "")
            {
                if (lastcode != _o_Result[0].Trim())
                {
                    this._a_P_CodeVorod = _o_Result[0];
                    this._a_P_OnvanVorod = _o_Result[1];
                }
                else
                {
                    this._a_P_OnvanVorod = (new _a_C_OnvanKol_db()._a_G_GetKol(_o_Result[0]));
                }
            }
        }
        /// <summary>
        /// Fills the three footer labels: the row count, the amount sum from grid column 4, and a
        /// due date produced by _a_G_GetRaAsCheque.
        /// </summary>
        private void _f_setSumBedBes()
        {
            this._a_P_SumTedadChek = this._o_grid._a_p_RowCount;
            try { this._a_P_SumMablagh = this._o_grid._a_g_SumClm(4); }
            catch { this._a_P_SumMablagh = 0; }
            // The due-date label is computed only when the grid has rows. With an empty list it
            // shows "-".
            if (this._o_grid._a_p_RowCount != 0)
            {
                // The base date is the column 3 (sarresid) value of the first grid row. The
                // average day offset from _a_G_GetRaAsCheque is added to it, and the result is
                // turned back into a date string with the same DateMbeSh format used elsewhere.
                string _o_sarresid = this._o_grid[3, 0].Value.ToString();
                double _o_Ra = _a_G_GetRaAsCheque(_o_ds._a_C_CheksList,_o_sarresid,3,4);
                DateTime _o_DateTime = new AriaDate()._a_G_GetMiladiDate(_o_sarresid);
                _o_DateTime = _o_DateTime.AddDays(_o_Ra);
                this._a_P_SumSarresid = new AriaDate().DateMbeSh(_o_DateTime, 5);
            }
            else this._a_P_SumSarresid = "-";
            
        }
        /// <summary>
        /// Adds the single header row to _a_C_CheksListTop. Its title includes the selected account
        /// name only when the report type is not 0, followed by today's date, the time, the user id
        /// and the three footer texts.
        /// </summary>
        private void _f_setData4Prn()
        {
            System.Data.DataRow dr = _o_ds._a_C_CheksListTop.New_a_C_CheksListTopRow();
            if (this._a_P_TypeReport == 0) dr[0] = "لیست کلیه چکهای وصول نشده  ازتاریخ " + this._a_P_DateSarresid1 + " لغایت " + this._a_P_DateSarresid2;
            else dr[0] = " لیست چکهای وصول نشده " + this._a_P_OnvanVorod + " ازتاریخ " + this._a_P_DateSarresid1 + " لغایت " + this._a_P_DateSarresid2;
            dr[1] = new AriaDate().DateMbeSh(DateTime.Now, 5);
            dr[2] = new AriaDate()._a_g_GetTimeNow();
            dr[3] = this._a_P_id;
            dr[4] = this._o_lblSumJam.Text;
            dr[5] = this._o_lblSumTedadChek.Text;
            dr[6] = this._o_lblSumSarresid.Text;
            _o_ds._a_C_CheksListTop.Rows.Add(dr);
        }
        /// <summary>
        /// Resets the code to "0" and clears the name and all three totals, then loads both default
        /// dates from _a_C_Cheques_db. Setting the report type to 0 raises SelectedIndexChanged
        /// only when the index actually changes, which hides the account controls.
        /// </summary>
        private void _f_init()
        {

            this._a_P_CodeVorod = "0";
            this._a_P_OnvanVorod = "";
            this._a_P_SumMablagh = 0;
            this._a_P_SumSarresid = "-";
            this._a_P_SumTedadChek = 0;


            this._a_P_DateSarresid1 = new _a_C_Cheques_db()._a_G_GetDate1();
            this._a_P_DateSarresid2 = new _a_C_Cheques_db()._a_G_GetDate2();

            this._a_P_TypeReport = 0;

            this._o_cmbTypeReport1.Focus();
        }

        /// <summary>
        /// Returns an amount-weighted average of the day differences between CurrentDate4Raas and
        /// each row's date. Example: amounts 100 and 300 with differences 0 and 10 give (0*100 +
        /// 10*300) / 400 = 7.5.
        /// </summary>
        public double _a_G_GetRaAsCheque(DataTable ChekTbl, string CurrentDate4Raas, int IndexDate, int IndexValue)
        {
            double _o_Ra = 0.0, _o_SumResult = 0.0, _o_Minus = 0.0, _o_SumValue = 0.0;
            int _o_DayDiff = 0;

            for (int i = 0; i < ChekTbl.Rows.Count; i++)
            {
                _o_DayDiff = new AriaDate().minusDateNew(CurrentDate4Raas, ChekTbl.Rows[i][IndexDate].ToString());
                _o_SumValue = _o_SumValue + Convert.ToDouble(ChekTbl.Rows[i][IndexValue].ToString());
                _o_Minus = _o_DayDiff * Convert.ToDouble(ChekTbl.Rows[i][IndexValue].ToString());
                _o_SumResult = _o_SumResult + _o_Minus;
            }
            // After _a_G_Rounding3Float, a fractional part above 0.5 lifts the value to the next
            // whole number. If _a_G_GetInt4FloatValue(7.6) gives 7, the result is 8, while 7.5 is
            // not above 0.5 and stays 7.5, so AddDays can still receive a fraction.
            _o_Ra = new AriaFormat()._a_G_Rounding3Float(_o_SumResult / _o_SumValue);

            if ((_o_Ra - (new AriaFormat()._a_G_GetInt4FloatValue(_o_Ra))) > 0.5)
                _o_Ra = new AriaFormat()._a_G_GetInt4FloatValue(_o_Ra) + 1;
            return _o_Ra;

        }
        private void _f_getVar()
        {
        }

        #endregion

        #region Designer

        /// <summary>
        /// Disposes the designer components container only on an explicit dispose, then lets the
        /// base form release its controls.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// The order of the grid columns added here sets the indexes the code reads: 0 sho_chek, 3
        /// sarresid, 4 mablagh and 6 sho_sanad. Reordering the columns would break
        /// _a_P_CurrentShoChek, _a_P_CurrentShoSanad and the totals.
        /// </summary>
        private void InitializeComponent()
        {
            DataGridViewCellStyle dataGridViewCellStyle1 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle2 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle3 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle4 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle5 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle6 = new DataGridViewCellStyle();
            this._o_btnVosol = new _a_C_Btn();
            this._o_cmbTypeReport1 = new _a_C_Cmb();
            this._o_btnAddCodeVorod = new _a_C_Btn();
            this._o_TxTCodeVorod = new _a_C_TxT();
            this._o_TxTOnvanVorod = new _a_C_TxT();
            this._o_TxTDateSarresid2 = new _a_C_TxT();
            this._o_TxTDateSarresid1 = new _a_C_TxT();
            this._o_lblDateSarresid2 = new _a_C_Lbl();
            this._o_lblDateSarresid1 = new _a_C_Lbl();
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
            this._o_lblCodeVorod = new _a_C_Lbl();
            this._o_lblOnvanVorod = new _a_C_Lbl();
            ((System.ComponentModel.ISupportInitialize)(this._o_grid)).BeginInit();
            this.SuspendLayout();
            // 
            // _o_btnVosol
            // 
            this._o_btnVosol._a_P_isNextTab = true;
            this._o_btnVosol.Font = new Font("B Titr", 12F, FontStyle.Bold);
            this._o_btnVosol.Location = new Point(2, 1054);
            this._o_btnVosol.Margin = new Padding(4, 5, 4, 5);
            this._o_btnVosol.Name = "_o_btnVosol";
            this._o_btnVosol.Size = new Size(154, 65);
            this._o_btnVosol.TabIndex = 69;
            this._o_btnVosol.Text = "وصول";
            this._o_btnVosol.UseVisualStyleBackColor = true;
            this._o_btnVosol.Click += new EventHandler(this._o_btnVosol_Click);
            // 
            // _o_cmbTypeReport1
            // 
            this._o_cmbTypeReport1._a_P_isEnterNextTab = true;
            this._o_cmbTypeReport1.DropDownStyle = ComboBoxStyle.DropDownList;
            this._o_cmbTypeReport1.Font = new Font("B Koodak", 14F, FontStyle.Bold);
            this._o_cmbTypeReport1.FormattingEnabled = true;
            this._o_cmbTypeReport1.Items.AddRange(new object[] {
            "همه اشخاص",
            "یک شخص"});
            this._o_cmbTypeReport1.Location = new Point(1796, 11);
            this._o_cmbTypeReport1.Margin = new Padding(4, 5, 4, 5);
            this._o_cmbTypeReport1.Name = "_o_cmbTypeReport1";
            this._o_cmbTypeReport1.RightToLeft = RightToLeft.Yes;
            this._o_cmbTypeReport1.Size = new Size(220, 57);
            this._o_cmbTypeReport1.TabIndex = 0;
            this._o_cmbTypeReport1.SelectedIndexChanged += new EventHandler(this._o_cmbTypeReport1_SelectedIndexChanged);
            this._o_cmbTypeReport1.KeyDown += new KeyEventHandler(this._o_cmbTypeReport1_KeyDown);
            // 
            // _o_btnAddCodeVorod
            // 
            this._o_btnAddCodeVorod._a_P_isNextTab = true;
            this._o_btnAddCodeVorod.Font = new Font("B Koodak", 14F, FontStyle.Bold);
            this._o_btnAddCodeVorod.Location = new Point(1473, 9);
            this._o_btnAddCodeVorod.Margin = new Padding(4, 5, 4, 5);
            this._o_btnAddCodeVorod.Name = "_o_btnAddCodeVorod";
            this._o_btnAddCodeVorod.Size = new Size(52, 63);
            this._o_btnAddCodeVorod.TabIndex = 30;
            this._o_btnAddCodeVorod.Text = "+";
            this._o_btnAddCodeVorod.UseVisualStyleBackColor = true;
            this._o_btnAddCodeVorod.Visible = false;
            this._o_btnAddCodeVorod.Click += new EventHandler(this._o_btnAddCodeVorod_Click);
            // 
            // _o_TxTCodeVorod
            // 
            this._o_TxTCodeVorod._a_p_float = 0;
            this._o_TxTCodeVorod._a_p_int = 0;
            this._o_TxTCodeVorod._a_P_isDateMiladi = true;
            this._o_TxTCodeVorod._a_P_isEnterNextTab = true;
            this._o_TxTCodeVorod._a_P_isFullSelectText = false;
            this._o_TxTCodeVorod._a_P_isNot0Digit = false;
            this._o_TxTCodeVorod._a_P_isNullTxt = false;
            this._o_TxTCodeVorod._a_P_isPassCtrl = false;
            this._o_TxTCodeVorod._a_P_isTitleTxt = false;
            this._o_TxTCodeVorod._a_p_lblvalue = false;
            this._o_TxTCodeVorod._a_p_MaxLength = 6;
            this._o_TxTCodeVorod._a_p_StateTxt = "عددصحیح";
            this._o_TxTCodeVorod._a_P_ValueTitleTxT = "";
            this._o_TxTCodeVorod.BackColor = SystemColors.Window;
            this._o_TxTCodeVorod.Font = new Font("B Koodak", 14F, FontStyle.Bold);
            this._o_TxTCodeVorod.InsertKeyMode = InsertKeyMode.Overwrite;
            this._o_TxTCodeVorod.Location = new Point(1530, 11);
            this._o_TxTCodeVorod.Margin = new Padding(4, 5, 4, 5);
            this._o_TxTCodeVorod.Mask = "000000";
            this._o_TxTCodeVorod.Name = "_o_TxTCodeVorod";
            this._o_TxTCodeVorod.PromptChar = ' ';
            this._o_TxTCodeVorod.Size = new Size(186, 56);
            this._o_TxTCodeVorod.TabIndex = 1;
            this._o_TxTCodeVorod.Text = "0";
            this._o_TxTCodeVorod.Visible = false;
            this._o_TxTCodeVorod.Leave += new EventHandler(this._o_TxTCodeVorod_Leave);
            // 
            // _o_TxTOnvanVorod
            // 
            this._o_TxTOnvanVorod._a_p_float = 0;
            this._o_TxTOnvanVorod._a_p_int = 0;
            this._o_TxTOnvanVorod._a_P_isDateMiladi = true;
            this._o_TxTOnvanVorod._a_P_isEnterNextTab = true;
            this._o_TxTOnvanVorod._a_P_isFullSelectText = false;
            this._o_TxTOnvanVorod._a_P_isNot0Digit = false;
            this._o_TxTOnvanVorod._a_P_isNullTxt = false;
            this._o_TxTOnvanVorod._a_P_isPassCtrl = false;
            this._o_TxTOnvanVorod._a_P_isTitleTxt = false;
            this._o_TxTOnvanVorod._a_p_lblvalue = false;
            this._o_TxTOnvanVorod._a_p_MaxLength = 50;
            this._o_TxTOnvanVorod._a_p_StateTxt = "بیحالت";
            this._o_TxTOnvanVorod._a_P_ValueTitleTxT = "";
            this._o_TxTOnvanVorod.BackColor = SystemColors.Window;
            this._o_TxTOnvanVorod.Enabled = false;
            this._o_TxTOnvanVorod.Font = new Font("B Koodak", 14F, FontStyle.Bold);
            this._o_TxTOnvanVorod.InsertKeyMode = InsertKeyMode.Overwrite;
            this._o_TxTOnvanVorod.Location = new Point(1064, 9);
            this._o_TxTOnvanVorod.Margin = new Padding(4, 5, 4, 5);
            this._o_TxTOnvanVorod.Mask = "CCCCCCCCCCCCCCCCCCCCCCCCCCCCCCCCCCCCCCCCCCCCCCCCCC";
            this._o_TxTOnvanVorod.Name = "_o_TxTOnvanVorod";
            this._o_TxTOnvanVorod.PromptChar = ' ';
            this._o_TxTOnvanVorod.ReadOnly = true;
            this._o_TxTOnvanVorod.RightToLeft = RightToLeft.Yes;
            this._o_TxTOnvanVorod.Size = new Size(308, 56);
            this._o_TxTOnvanVorod.TabIndex = 2;
            this._o_TxTOnvanVorod.TextAlign = HorizontalAlignment.Right;
            this._o_TxTOnvanVorod.Visible = false;
            // 
            // _o_TxTDateSarresid2
            // 
            this._o_TxTDateSarresid2._a_p_float = 0;
            this._o_TxTDateSarresid2._a_p_int = 0;
            this._o_TxTDateSarresid2._a_P_isDateMiladi = true;
            this._o_TxTDateSarresid2._a_P_isEnterNextTab = true;
            this._o_TxTDateSarresid2._a_P_isFullSelectText = false;
            this._o_TxTDateSarresid2._a_P_isNot0Digit = false;
            this._o_TxTDateSarresid2._a_P_isNullTxt = false;
            this._o_TxTDateSarresid2._a_P_isPassCtrl = false;
            this._o_TxTDateSarresid2._a_P_isTitleTxt = false;
            this._o_TxTDateSarresid2._a_p_lblvalue = false;
            this._o_TxTDateSarresid2._a_p_MaxLength = 10;
            this._o_TxTDateSarresid2._a_p_StateTxt = "تاریخ";
            this._o_TxTDateSarresid2._a_P_ValueTitleTxT = "";
            this._o_TxTDateSarresid2.BackColor = SystemColors.Window;
            this._o_TxTDateSarresid2.Font = new Font("B Koodak", 14F, FontStyle.Bold);
            this._o_TxTDateSarresid2.InsertKeyMode = InsertKeyMode.Overwrite;
            this._o_TxTDateSarresid2.Location = new Point(348, 11);
            this._o_TxTDateSarresid2.Margin = new Padding(4, 5, 4, 5);
            this._o_TxTDateSarresid2.Mask = "0000/00/00";
            this._o_TxTDateSarresid2.Name = "_o_TxTDateSarresid2";
            this._o_TxTDateSarresid2.PromptChar = ' ';
            this._o_TxTDateSarresid2.Size = new Size(200, 56);
            this._o_TxTDateSarresid2.TabIndex = 4;
            // 
            // _o_TxTDateSarresid1
            // 
            this._o_TxTDateSarresid1._a_p_float = 0;
            this._o_TxTDateSarresid1._a_p_int = 0;
            this._o_TxTDateSarresid1._a_P_isDateMiladi = true;
            this._o_TxTDateSarresid1._a_P_isEnterNextTab = true;
            this._o_TxTDateSarresid1._a_P_isFullSelectText = false;
            this._o_TxTDateSarresid1._a_P_isNot0Digit = false;
            this._o_TxTDateSarresid1._a_P_isNullTxt = false;
            this._o_TxTDateSarresid1._a_P_isPassCtrl = false;
            this._o_TxTDateSarresid1._a_P_isTitleTxt = false;
            this._o_TxTDateSarresid1._a_p_lblvalue = false;
            this._o_TxTDateSarresid1._a_p_MaxLength = 10;
            this._o_TxTDateSarresid1._a_p_StateTxt = "تاریخ";
            this._o_TxTDateSarresid1._a_P_ValueTitleTxT = "";
            this._o_TxTDateSarresid1.BackColor = SystemColors.Window;
            this._o_TxTDateSarresid1.Font = new Font("B Koodak", 14F, FontStyle.Bold);
            this._o_TxTDateSarresid1.InsertKeyMode = InsertKeyMode.Overwrite;
            this._o_TxTDateSarresid1.Location = new Point(639, 11);
            this._o_TxTDateSarresid1.Margin = new Padding(4, 5, 4, 5);
            this._o_TxTDateSarresid1.Mask = "0000/00/00";
            this._o_TxTDateSarresid1.Name = "_o_TxTDateSarresid1";
            this._o_TxTDateSarresid1.PromptChar = ' ';
            this._o_TxTDateSarresid1.Size = new Size(200, 56);
            this._o_TxTDateSarresid1.TabIndex = 3;
            // 
            // _o_lblDateSarresid2
            // 
            this._o_lblDateSarresid2.AutoSize = true;
            this._o_lblDateSarresid2.Font = new Font("B Koodak", 14F, FontStyle.Bold);
            this._o_lblDateSarresid2.Location = new Point(543, 12);
            this._o_lblDateSarresid2.Margin = new Padding(4, 0, 4, 0);
            this._o_lblDateSarresid2.Name = "_o_lblDateSarresid2";
            this._o_lblDateSarresid2.RightToLeft = RightToLeft.Yes;
            this._o_lblDateSarresid2.Size = new Size(89, 49);
            this._o_lblDateSarresid2.TabIndex = 60;
            this._o_lblDateSarresid2.Text = "لغایت :";
            // 
            // _o_lblDateSarresid1
            // 
            this._o_lblDateSarresid1.AutoSize = true;
            this._o_lblDateSarresid1.Font = new Font("B Koodak", 14F, FontStyle.Bold);
            this._o_lblDateSarresid1.Location = new Point(832, 12);
            this._o_lblDateSarresid1.Margin = new Padding(4, 0, 4, 0);
            this._o_lblDateSarresid1.Name = "_o_lblDateSarresid1";
            this._o_lblDateSarresid1.RightToLeft = RightToLeft.Yes;
            this._o_lblDateSarresid1.Size = new Size(189, 49);
            this._o_lblDateSarresid1.TabIndex = 59;
            this._o_lblDateSarresid1.Text = "سررسید از تاریخ :";
            // 
            // _o_lblSumJam
            // 
            this._o_lblSumJam.BackColor = Color.FromArgb(((int)(((byte)(170)))), ((int)(((byte)(230)))), ((int)(((byte)(230)))));
            this._o_lblSumJam.Font = new Font("B Koodak", 14F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(178)));
            this._o_lblSumJam.Location = new Point(860, 1057);
            this._o_lblSumJam.Margin = new Padding(4, 0, 4, 0);
            this._o_lblSumJam.Name = "_o_lblSumJam";
            this._o_lblSumJam.RightToLeft = RightToLeft.Yes;
            this._o_lblSumJam.Size = new Size(418, 57);
            this._o_lblSumJam.TabIndex = 53;
            this._o_lblSumJam.Text = "0";
            // 
            // _o_lblSumSarresid
            // 
            this._o_lblSumSarresid.BackColor = Color.FromArgb(((int)(((byte)(170)))), ((int)(((byte)(230)))), ((int)(((byte)(230)))));
            this._o_lblSumSarresid.Font = new Font("B Koodak", 14F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(178)));
            this._o_lblSumSarresid.Location = new Point(1390, 1057);
            this._o_lblSumSarresid.Margin = new Padding(4, 0, 4, 0);
            this._o_lblSumSarresid.Name = "_o_lblSumSarresid";
            this._o_lblSumSarresid.RightToLeft = RightToLeft.Yes;
            this._o_lblSumSarresid.Size = new Size(207, 57);
            this._o_lblSumSarresid.TabIndex = 52;
            this._o_lblSumSarresid.Text = "0";
            // 
            // _o_lblSumTedadChek
            // 
            this._o_lblSumTedadChek.BackColor = Color.FromArgb(((int)(((byte)(170)))), ((int)(((byte)(230)))), ((int)(((byte)(230)))));
            this._o_lblSumTedadChek.Font = new Font("B Koodak", 14F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(178)));
            this._o_lblSumTedadChek.Location = new Point(1720, 1057);
            this._o_lblSumTedadChek.Margin = new Padding(4, 0, 4, 0);
            this._o_lblSumTedadChek.Name = "_o_lblSumTedadChek";
            this._o_lblSumTedadChek.RightToLeft = RightToLeft.Yes;
            this._o_lblSumTedadChek.Size = new Size(150, 57);
            this._o_lblSumTedadChek.TabIndex = 37;
            this._o_lblSumTedadChek.Text = "0";
            // 
            // _o_btnDisplay
            // 
            this._o_btnDisplay._a_P_isNextTab = true;
            this._o_btnDisplay.Font = new Font("B Titr", 12F, FontStyle.Bold);
            this._o_btnDisplay.Location = new Point(174, 8);
            this._o_btnDisplay.Margin = new Padding(4, 5, 4, 5);
            this._o_btnDisplay.Name = "_o_btnDisplay";
            this._o_btnDisplay.Size = new Size(154, 65);
            this._o_btnDisplay.TabIndex = 5;
            this._o_btnDisplay.Text = "نمایش";
            this._o_btnDisplay.UseVisualStyleBackColor = true;
            this._o_btnDisplay.Click += new EventHandler(this._o_btnDisplay_Click);
            // 
            // _o_BtnPrn
            // 
            this._o_BtnPrn._a_P_isNextTab = true;
            this._o_BtnPrn.Font = new Font("B Titr", 12F, FontStyle.Bold);
            this._o_BtnPrn.Location = new Point(8, 8);
            this._o_BtnPrn.Margin = new Padding(4, 5, 4, 5);
            this._o_BtnPrn.Name = "_o_BtnPrn";
            this._o_BtnPrn.Size = new Size(156, 65);
            this._o_BtnPrn.TabIndex = 10;
            this._o_BtnPrn.Text = "چاپ";
            this._o_BtnPrn.UseVisualStyleBackColor = true;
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
            this._o_grid.BackgroundColor = Color.White;
            dataGridViewCellStyle1.Alignment = DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle1.BackColor = Color.White;
            dataGridViewCellStyle1.Font = new Font("B Koodak", 14F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(178)));
            dataGridViewCellStyle1.ForeColor = SystemColors.WindowText;
            dataGridViewCellStyle1.SelectionBackColor = SystemColors.Highlight;
            dataGridViewCellStyle1.SelectionForeColor = SystemColors.HighlightText;
            dataGridViewCellStyle1.WrapMode = DataGridViewTriState.True;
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
            dataGridViewCellStyle2.BackColor = Color.Blue;
            dataGridViewCellStyle2.Font = new Font("B Koodak", 14F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(178)));
            dataGridViewCellStyle2.ForeColor = Color.White;
            dataGridViewCellStyle2.SelectionBackColor = Color.Maroon;
            dataGridViewCellStyle2.SelectionForeColor = Color.White;
            dataGridViewCellStyle2.WrapMode = DataGridViewTriState.False;
            this._o_grid.DefaultCellStyle = dataGridViewCellStyle2;
            this._o_grid.Location = new Point(0, 82);
            this._o_grid.Margin = new Padding(4, 5, 4, 5);
            this._o_grid.MultiSelect = false;
            this._o_grid.Name = "_o_grid";
            this._o_grid.RightToLeft = RightToLeft.Yes;
            dataGridViewCellStyle3.Alignment = DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle3.BackColor = Color.White;
            dataGridViewCellStyle3.Font = new Font("B Koodak", 14F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(178)));
            dataGridViewCellStyle3.ForeColor = SystemColors.WindowText;
            dataGridViewCellStyle3.SelectionBackColor = SystemColors.Highlight;
            dataGridViewCellStyle3.SelectionForeColor = SystemColors.HighlightText;
            dataGridViewCellStyle3.WrapMode = DataGridViewTriState.True;
            this._o_grid.RowHeadersDefaultCellStyle = dataGridViewCellStyle3;
            dataGridViewCellStyle4.Alignment = DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle4.BackColor = Color.White;
            dataGridViewCellStyle4.Font = new Font("B Koodak", 14F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(178)));
            dataGridViewCellStyle4.ForeColor = Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            dataGridViewCellStyle4.SelectionBackColor = Color.FromArgb(((int)(((byte)(170)))), ((int)(((byte)(230)))), ((int)(((byte)(230)))));
            dataGridViewCellStyle4.SelectionForeColor = Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this._o_grid.RowsDefaultCellStyle = dataGridViewCellStyle4;
            this._o_grid.RowTemplate.Height = 40;
            this._o_grid.Size = new Size(2025, 968);
            this._o_grid.TabIndex = 6;
            this._o_grid._a_e_trans += new _a_C_EGrid._a_E_Transaction(this._o_grid__a_e_trans);
            this._o_grid._a_e_State += new _a_C_EGrid._a_E_Transaction(this._o_grid__a_e_State);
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
            this.bank.Width = 150;
            // 
            // shobe
            // 
            this.shobe.DataPropertyName = "shobe";
            this.shobe.HeaderText = "شعبه";
            this.shobe.MaxInputLength = 100;
            this.shobe.Name = "shobe";
            this.shobe.Width = 150;
            // 
            // sarresid
            // 
            this.sarresid.DataPropertyName = "sarresid";
            dataGridViewCellStyle6.Alignment = DataGridViewContentAlignment.MiddleRight;
            this.sarresid.DefaultCellStyle = dataGridViewCellStyle6;
            this.sarresid.HeaderText = "سررسید";
            this.sarresid.MaxInputLength = 10;
            this.sarresid.Name = "sarresid";
            this.sarresid.Width = 150;
            // 
            // mablagh
            // 
            this.mablagh.DataPropertyName = "mablagh";
            this.mablagh.HeaderText = "مبلغ";
            this.mablagh.MaxInputLength = 18;
            this.mablagh.Name = "mablagh";
            this.mablagh.Width = 280;
            // 
            // status_chek
            // 
            this.status_chek.DataPropertyName = "status_chek";
            this.status_chek.HeaderText = "وضعیت";
            this.status_chek.MaxInputLength = 20;
            this.status_chek.Name = "status_chek";
            this.status_chek.Width = 200;
            // 
            // sho_sanad
            // 
            this.sho_sanad.DataPropertyName = "sho_sanad";
            this.sho_sanad.HeaderText = "سند";
            this.sho_sanad.MaxInputLength = 6;
            this.sho_sanad.Name = "sho_sanad";
            this.sho_sanad.Visible = false;
            this.sho_sanad.Width = 50;
            // 
            // date_sanad
            // 
            this.date_sanad.DataPropertyName = "date_sanad";
            this.date_sanad.HeaderText = "تاریخ";
            this.date_sanad.MaxInputLength = 10;
            this.date_sanad.Name = "date_sanad";
            this.date_sanad.Visible = false;
            // 
            // kol_onv
            // 
            this.kol_onv.DataPropertyName = "kol_onv";
            this.kol_onv.HeaderText = "طرف حساب";
            this.kol_onv.MaxInputLength = 50;
            this.kol_onv.Name = "kol_onv";
            this.kol_onv.Width = 300;
            // 
            // sharh_chek
            // 
            this.sharh_chek.DataPropertyName = "sharh_chek";
            this.sharh_chek.HeaderText = "شرح";
            this.sharh_chek.MaxInputLength = 100;
            this.sharh_chek.Name = "sharh_chek";
            this.sharh_chek.Visible = false;
            this.sharh_chek.Width = 200;
            // 
            // _o_lblSSarresid
            // 
            this._o_lblSSarresid.AutoSize = true;
            this._o_lblSSarresid.Font = new Font("B Koodak", 14F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(178)));
            this._o_lblSSarresid.Location = new Point(1596, 1065);
            this._o_lblSSarresid.Margin = new Padding(4, 0, 4, 0);
            this._o_lblSSarresid.Name = "_o_lblSSarresid";
            this._o_lblSSarresid.RightToLeft = RightToLeft.Yes;
            this._o_lblSSarresid.Size = new Size(112, 49);
            this._o_lblSSarresid.TabIndex = 62;
            this._o_lblSSarresid.Text = "سررسید :";
            // 
            // _o_lblSTedadChek
            // 
            this._o_lblSTedadChek.AutoSize = true;
            this._o_lblSTedadChek.Font = new Font("B Koodak", 14F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(178)));
            this._o_lblSTedadChek.Location = new Point(1869, 1065);
            this._o_lblSTedadChek.Margin = new Padding(4, 0, 4, 0);
            this._o_lblSTedadChek.Name = "_o_lblSTedadChek";
            this._o_lblSTedadChek.RightToLeft = RightToLeft.Yes;
            this._o_lblSTedadChek.Size = new Size(132, 49);
            this._o_lblSTedadChek.TabIndex = 39;
            this._o_lblSTedadChek.Text = "تعداد چک :";
            // 
            // _o_lblSJamKol
            // 
            this._o_lblSJamKol.AutoSize = true;
            this._o_lblSJamKol.Font = new Font("B Koodak", 14F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(178)));
            this._o_lblSJamKol.Location = new Point(1280, 1065);
            this._o_lblSJamKol.Margin = new Padding(4, 0, 4, 0);
            this._o_lblSJamKol.Name = "_o_lblSJamKol";
            this._o_lblSJamKol.RightToLeft = RightToLeft.Yes;
            this._o_lblSJamKol.Size = new Size(109, 49);
            this._o_lblSJamKol.TabIndex = 51;
            this._o_lblSJamKol.Text = "جمع کل :";
            // 
            // _o_lblCodeVorod
            // 
            this._o_lblCodeVorod.AutoSize = true;
            this._o_lblCodeVorod.Font = new Font("B Koodak", 14F, FontStyle.Bold);
            this._o_lblCodeVorod.Location = new Point(1708, 12);
            this._o_lblCodeVorod.Margin = new Padding(4, 0, 4, 0);
            this._o_lblCodeVorod.Name = "_o_lblCodeVorod";
            this._o_lblCodeVorod.RightToLeft = RightToLeft.Yes;
            this._o_lblCodeVorod.Size = new Size(66, 49);
            this._o_lblCodeVorod.TabIndex = 68;
            this._o_lblCodeVorod.Text = "کد  :";
            this._o_lblCodeVorod.Visible = false;
            // 
            // _o_lblOnvanVorod
            // 
            this._o_lblOnvanVorod.AutoSize = true;
            this._o_lblOnvanVorod.Font = new Font("B Koodak", 14F, FontStyle.Bold);
            this._o_lblOnvanVorod.Location = new Point(1365, 11);
            this._o_lblOnvanVorod.Margin = new Padding(4, 0, 4, 0);
            this._o_lblOnvanVorod.Name = "_o_lblOnvanVorod";
            this._o_lblOnvanVorod.RightToLeft = RightToLeft.Yes;
            this._o_lblOnvanVorod.Size = new Size(94, 49);
            this._o_lblOnvanVorod.TabIndex = 67;
            this._o_lblOnvanVorod.Text = "عنوان  :";
            this._o_lblOnvanVorod.Visible = false;
            // 
            // FrChekListNotVosol
            // 
            this.AutoScaleDimensions = new SizeF(9F, 20F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.BackColor = Color.White;
            this.ClientSize = new Size(2025, 1123);
            this.Controls.Add(this._o_btnVosol);
            this.Controls.Add(this._o_cmbTypeReport1);
            this.Controls.Add(this._o_btnAddCodeVorod);
            this.Controls.Add(this._o_TxTCodeVorod);
            this.Controls.Add(this._o_TxTOnvanVorod);
            this.Controls.Add(this._o_TxTDateSarresid2);
            this.Controls.Add(this._o_TxTDateSarresid1);
            this.Controls.Add(this._o_lblDateSarresid2);
            this.Controls.Add(this._o_lblDateSarresid1);
            this.Controls.Add(this._o_lblSumJam);
            this.Controls.Add(this._o_lblSumSarresid);
            this.Controls.Add(this._o_lblSumTedadChek);
            this.Controls.Add(this._o_btnDisplay);
            this.Controls.Add(this._o_BtnPrn);
            this.Controls.Add(this._o_grid);
            this.Controls.Add(this._o_lblSSarresid);
            this.Controls.Add(this._o_lblSTedadChek);
            this.Controls.Add(this._o_lblSJamKol);
            this.Controls.Add(this._o_lblCodeVorod);
            this.Controls.Add(this._o_lblOnvanVorod);
            this.Margin = new Padding(4, 5, 4, 5);
            this.MaximizeBox = false;
            this.Name = "FrChekListNotVosol";
            this.StartPosition = FormStartPosition.Manual;
            this.Text = "گزارش چکهای وصول نشده";
            this.FormClosed += new FormClosedEventHandler(this.FrTafzil_FormClosed);
            ((System.ComponentModel.ISupportInitialize)(this._o_grid)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        /// <summary>
        /// Parameterless signature used by the _a_e_enterKey event declared among the fields.
        /// </summary>
        public delegate void _a_E_OnvEvents();

    }
}
