/*
 * Lists the rows a cheque query returns when its upper date is three days after _a_P_MyDate, shows
 * their count and total, and records the collection of the selected cheque. The caller sets
 * _a_P_MyDate and then calls _a_G_SetData, which rebinds the grid. The Vosol button, or Enter/F10
 * in the grid, reveals a date box and the Sabt button. Sabt checks the balance of the cheque's
 * account, asks for confirmation, and then _f_Vosol writes a factor row, a cheque history row and
 * two ledger rows before rebinding. When _isNetwork is true, a background thread receives numbers
 * over UDP port 9876 and keeps them in _counter.
 */
using WelriBex;
using Telbelio.Classes.Db.Sanad.Factor;
using Telbelio.Classes.Db.Cheks.Cheques;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data.SqlClient;
using System.Drawing;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Threading;
using System.Windows.Forms;
using Telbelio.Classes.PUB.CTRL;
using Telbelio.Classes.Public.Db;

using Telbelio.Menu.Utils;
using Telbelio.Classes.PUB;
using Telbelio.Classes.Db.Daftar.Taraz;
using Telbelio.Classes.Db.Sanad;
using Telbelio.Classes.Db.Onvan.Kala;
using Telbelio.Classes.Db.Onvan.Hesab;
using Telbelio.Classes.Db.Sanad.Sanad;

namespace Telbelio.Menu.Report.Cheks
{
    public class FrListCheksVosol : System.Windows.Forms.Form
    {
        #region public
        public FrListCheksVosol()
        {
            // The controls must exist before the listener thread starts and before the scaling
            // calls below, because those calls read and resize the controls.
            InitializeComponent();
            if (_isNetwork)
            {
                _o_Th = new System.Threading.Thread(_f_checkReciveMsg);
                _o_Th.Start();
            }
            // Program.arz and Program.tool are the horizontal and vertical scale factors, passed
            // on to the form and to each control.
            _f_setLocation(Program.arz, Program.tool);
            _f_setSize(Program.arz, Program.tool);
            this._o_grid._a_G_SetCtrl(Program.arz, Program.tool);
            this._o_lblSTedadChek._a_G_SetCtrl(Program.arz, Program.tool);
            this._o_lblSumTedadChek._a_G_SetCtrl(Program.arz, Program.tool);
            this._o_lblSJamKol._a_G_SetCtrl(Program.arz, Program.tool);
            this._o_lblSumJam._a_G_SetCtrl(Program.arz, Program.tool);
            this._o_lblDateVosol._a_G_SetCtrl(Program.arz, Program.tool);
            this._o_TxTDateSarresid._a_G_SetCtrl(Program.arz, Program.tool);
            this._o_btnVosol._a_G_SetCtrl(Program.arz, Program.tool);
            this._o_btnSabtVosol._a_G_SetCtrl(Program.arz, Program.tool);

            // Overrides the designer values ("NULL" and true) so the grid works on the "cheks"
            // table in the non-true grid mode. Nothing is bound here: data loads only when
            // _a_G_SetData is called.
            this._o_grid._a_P_TableName = "cheks";
            this._o_grid._a_P_typeGrid = false;
            this._f_init();
        }
        public event _a_E_OnvEvents _a_e_enterKey;
        /// <summary>
        /// Setting this also pushes the mode into the grid and moves its search column to 1.
        /// </summary>
        public bool _a_P_TypeForm
        {
            get { return _typeForm; }
            set
            {
                _typeForm = value;
                this._o_grid._a_P_typeGrid = this._typeForm;
                this._o_grid._a_P_ColumnSrch = 1;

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
            get { return this._us_id; }
            set { this._us_id = value; }
        }

        public string _a_P_Bank
        {
            get { return this._bank; }
            set { this._bank = value; }
        }
        public int _a_P_TypeList
        {
            get { return this.TypeList; }
            // Re-runs _f_init, so the button and date-box visibility is recomputed from the
            // current row count.
            set { this.TypeList = value; this._f_init(); }
        }
        public int _a_P_SumTedadChek
        {
            get
            {
                // Parses the count label; any non-numeric text reads as 0 instead of throwing.
                try { return System.Convert.ToInt32(this._o_lblSumTedadChek.Text.Trim()); }
                catch { return 0; }
            }
            set { this._o_lblSumTedadChek.Text = value.ToString(); }
        }
        public double _a_P_SumMablagh
        {
            get
            {
                // The total label holds a separator-formatted number, so separators are stripped
                // before parsing. The setter adds them back.
                try { return System.Convert.ToDouble(new AriaFormat()._a_g_DeleteKama(this._o_lblSumJam.Text)); }
                catch { return 0.0; }
            }
            set { this._o_lblSumJam.Text = new AriaFormat()._a_g_SetSeprator(value.ToString().Trim()); }
        }
        public string _a_P_CurrentShoChek
        {
            get
            {
                // Reads column 0 (sho_chek) of the grid's current row. A null cell or a failed
                // read gives "-1" rather than an exception.
                if (this._o_grid[0, this._o_grid._a_P_CurrentRow].Value != null)
                {
                    try { return this._o_grid[0, this._o_grid._a_P_CurrentRow].Value.ToString().Trim(); }
                    catch { return "-1"; }
                }
                else
                    return "-1";
            }
        }
        public double _a_P_CurrentMablaghChek
        {
            get
            {
                // Column 4 is mablagh, which _f_setData has already rounded and given separators.
                // These are removed here so the value parses, for example "1,250,000" becomes
                // 1250000.0.
                if (this._o_grid[4, this._o_grid._a_P_CurrentRow].Value != null)
                {
                    try
                    {
                        return System.Convert.ToDouble(new AriaFormat()._a_g_DeleteKama(this._o_grid[4, this._o_grid._a_P_CurrentRow].Value.ToString().Trim()));
                    }
                    catch { return 0.0; }
                }
                else
                    return 0.0;
            }
        }
        public string _a_P_CurrentShoSanad
        {
            get
            {
                // Reads column 6 by position, which is kol_onv in the designer's column order. A
                // null cell gives "-1".
                if (this._o_grid[6, this._o_grid._a_P_CurrentRow].Value != null)
                {
                    try { return this._o_grid[6, this._o_grid._a_P_CurrentRow].Value.ToString().Trim(); }
                    catch { return "-1"; }
                }
                else
                    return "-1";
            }
        }
        public string _a_P_MyDate
        {
            get { return myDate; }
            set { myDate = value; }
        }
        /// <summary>
        /// Public entry point for loading the grid. _a_P_MyDate must be set first, because
        /// _f_setData converts that date.
        /// </summary>
        public void _a_G_SetData()
        {
            this._f_setData();
        }
        #endregion

        #region themeKeyDown
        private void _o_grid_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
        {
            // Escape closes the form. Enter and F10 behave like pressing the Vosol button, which
            // starts date entry for the current row.
            if (e.KeyCode == System.Windows.Forms.Keys.Escape)
                this.Close();
            else
                if (e.KeyCode == System.Windows.Forms.Keys.Return || e.KeyCode == System.Windows.Forms.Keys.F10)
                {
                    _o_btnVosol_Click(null, null);
                }
        }
        private void _o_grid__a_e_trans(string Trans)
        {
        }
        private void _o_grid__a_e_State(string Trans)
        {
        }
        private void FrTafzil_FormClosed(object sender, System.Windows.Forms.FormClosedEventArgs e)
        {
            // Abort stops the listener, which is blocked in Receive, and the UDP socket is then
            // closed. This runs only when the thread was started in the constructor.
            if (this._isNetwork)
            {
                _o_Th.Abort();
                _o_udp2.Close();
            }
        }
        #endregion
        #region thermal
        private System.Threading.Thread _o_Th;
        /// <summary>
        /// Opens a new UDP client for each address in _ipNet and sends the counter as ASCII decimal
        /// text to port 9876. The counter is incremented before each send, so with three addresses
        /// and _counter at 5, the messages are "6", "7" and "8".
        /// </summary>
        private void _f_sendMsg()
        {
            for (int ii = 0; ii < _ipNet.Length; ii++)
            {
                _o_udp1 = new System.Net.Sockets.UdpClient();
                _o_udp1.Connect(_ipNet[ii], 9876);
                this._counter++;
                Byte[] data = Encoding.ASCII.GetBytes(this._counter.ToString());

                _o_udp1.Send(data, data.Length);
                _o_udp1.Close();
            }
        }
        private void _f_checkReciveMsg()
        {
            // Binds the local port 9876 and loops until the thread is aborted, with no exit
            // condition of its own.
            _o_udp2 = new System.Net.Sockets.UdpClient(9876);
            while (true)
            {

                System.Net.IPEndPoint RemoteIpEndPoint = new System.Net.IPEndPoint(System.Net.IPAddress.Any, 9876);

                Byte[] receiveBytes = _o_udp2.Receive(ref RemoteIpEndPoint);

                string returnData = Encoding.ASCII.GetString(receiveBytes);
                short _received;
                // Only payloads that parse as a short and differ from the current value are copied
                // into _counter. Anything else is ignored.
                if (short.TryParse(returnData, out _received) && _received != this._counter)
                {
                    this._counter = _received;
                }
            }
        }
        #endregion

        #region controlata

        /// <summary>
        /// Runs the grid reload on the grid's UI thread. From another thread, it re-invokes itself
        /// through Invoke. On the UI thread, it reloads with _isTrans cleared for the duration.
        /// </summary>
        private void _f_Get4RefreshGrid()
        {
            _e_DeleMsg __f_Get4RefreshGrid = new _e_DeleMsg(this._f_Get4RefreshGrid);
            if (this._o_grid.InvokeRequired)
            {
                this._o_grid.Invoke(__f_Get4RefreshGrid);
            }
            else
            {
                this._isTrans = false;
                this._f_setData();
                this._isTrans = true;
            }
        }
        #endregion
        #region private

        private void _f_setData()
        {
            // _a_P_isBinding stays true while the data source is replaced and the old row is
            // restored, and is cleared afterwards.
            this._o_grid._a_P_isBinding = true;
            string _Date;
            int _i = 0;
            // Remembers the current row so the selection can be restored after rebinding. With no
            // current cell, row 0 is used.
            try { _i = this._o_grid.CurrentCell.RowIndex; }
            catch { _i = 0; }
            this._o_ds = new DataSet();
            _Date = _a_P_MyDate;
            DateTime _dateMj;
            // The stored date is converted to Gregorian, moved forward three days, and converted
            // back. This forms the upper date bound of the query, so cheques up to three days
            // ahead are included.
            _dateMj = new AriaDate()._a_G_GetMiladiDate(_Date);

            _dateMj = _dateMj.AddDays(3);
            _Date = new AriaDate().DateMbeSh(_dateMj, 5);
            new _a_C_Cheques_db()._a_G_MojodAllKolNotMablaghPardakhtiMojodAllHesabAllChek("0000/00/00", "9999/99/99", "0000/00/00", _Date, _o_ds._a_C_CheksList102);
            // Column 4 of the result table is the amount. It is rounded according to
            // FrParameters._isNotRounding and then given thousands separators, so the grid shows
            // formatted text.
            new AriaFormat()._a_G_RoundingMablagh(_o_ds._a_C_CheksList102, 4, FrParameters._isNotRounding, false);
            new AriaFormat()._a_g_SeprateColmn(_o_ds._a_C_CheksList102, new int[] { 4 });

            this._o_grid.DataSource = this._o_ds._a_C_CheksList102;
            // The count and total labels are refreshed from the newly bound rows before the old
            // row position is restored.
            this._f_setSumBedBes();
            try { this._o_grid._a_g_FindRows(_i); }
            catch { }
            this._o_grid._a_P_isBinding = false;
            // An empty result shows a message box instead of an empty grid with no notice.
            if (this._o_grid._a_p_RowCount < 1)
                System.Windows.Forms.MessageBox.Show("کلیه جکها وصول شد");
        }

        /// <summary>
        /// Acts on the grid's current row, so it must run before _f_setData rebinds the grid. The
        /// document id comes from the local or the network id source, chosen by
        /// FrParameters._isNet.
        /// </summary>
        private void _f_Vosol()
        {
            this._o_ds = new DataSet();
            int _f_IDENTFactNoNew = -1;
            if (FrParameters._isNet == false)
                _f_IDENTFactNoNew = new _a_C_Factor_db()._a_G_getIDSnd();
            else
                _f_IDENTFactNoNew = new _a_C_Factor_db()._a_G_getIDSndNet();
            // Column 7 of the first matching cheque row is the account number that all the
            // postings use. If no row matches, Rows[0] throws, and the error reaches the message
            // box in _o_btnSabtVosol_Click.
            _a_P_KolNo = new _a_C_Cheques_db()._a_G_ListChek(_a_P_CurrentShoChek, this._o_ds._a_C_Cheks).Rows[0][7].ToString().Trim();
            string _a_P_KolTala = new _a_C_Tala_db()._a_G_GetKolNoKala("102");
            string _a_P_JoziatFactor = "وصول چک";
            string _shoreshChek = _a_P_CurrentShoChek;
            string _f_shreh = "وصول چک" + _shoreshChek + _a_P_Bank;
            double _a_P_Mablagh = _a_P_CurrentMablaghChek;
            string _a_P_NoeTakhfifeKala1 = "دریافت";
            string _a_P_NoeTakhfifeFactor = "دریافت";
            // The factor row must be inserted before _f_ChequeInsert, which looks up the last
            // factor id for this document number.
            new _a_C_Factor_db()._a_G_Insert(_f_IDENTFactNoNew, "", _a_P_KolNo, _a_P_id, _a_P_KolTala, this._o_TxTDateSarresid.Text, _a_P_JoziatFactor, "102", _f_shreh,
                                             0, 0, 0, 0, 0, _a_P_Mablagh, "0", 0, 0, 0, 0, 0, "0",
                                             0, "", "", new AriaDate()._a_g_GetTimeNow(), 0, 0, _shoreshChek, null, 0, 0,
                                             _a_P_NoeTakhfifeFactor, 0, 0, "", "", -1, 0, "", "", 0, "",
                                             this._o_TxTDateSarresid.Text, "ريال", 0, 0, "false", 0, 0, -1, "", _us_id);
            _f_ChequeInsert("INS", _a_P_CurrentShoChek, _f_IDENTFactNoNew, this._o_TxTDateSarresid.Text, _a_P_KolNo, new _a_C_OnvJoz_db()._a_G_GetOnvJoz(_a_P_KolNo), "وصول", _f_shreh);
            // The two ledger rows share one document id and one amount and differ in the account
            // and in the 1/0 flag. One row is posted against the cheque's account and the other
            // against the account looked up for "102".
            new _a_C_Moein_db()._a_G_Insert(_f_IDENTFactNoNew, this._o_TxTDateSarresid.Text, _a_P_KolNo, "وصول " + _f_shreh + " " + _a_P_Bank, 1, _a_P_CurrentMablaghChek, 0, 0, 0, 0, 0, "دریافت", 0, "ريال", new AriaDate().DateMbeSh(System.DateTime.Now, 5), 0, _a_P_id);
            new _a_C_Moein_db()._a_G_Insert(_f_IDENTFactNoNew, this._o_TxTDateSarresid.Text, _a_P_KolTala, "وصول " + _f_shreh + " " + _a_P_Bank, 0, _a_P_CurrentMablaghChek, 0, 0, 0, 0, 0, "دریافت", 0, "ريال", new AriaDate().DateMbeSh(System.DateTime.Now, 5), 0, _a_P_id);
            // The document's currency is set after both ledger rows exist. _f_setData then removes
            // the collected cheque from the list if the query no longer returns it.
            new _a_C_Moein_db()._a_G_EditNoeArzSanad(_f_IDENTFactNoNew, "ریال");
            _f_setData();
        }
        /// <summary>
        /// Only "INS" does anything; any other transaction type returns without writing. The
        /// history row always gets the fixed number 1 and the flag true.
        /// </summary>
        private void _f_ChequeInsert(string TypeTransaction, string _a_P_ShoChek, int _a_P_CurrentSanad,string _a_P_Date , string _a_P_KolNo, string _a_P_OnvanHesab, string _a_P_StatusChek, string _a_P_SharhKala)
        {
            int _f_IDENTFactNo = -1;
            _f_IDENTFactNo = 1;
            bool _f_IsGardesh = false;
            _f_IsGardesh = true;
            switch (TypeTransaction)
            {
                case "INS":

                    // Takes the key from the most recent factor row of _a_P_CurrentSanad, which is
                    // why the factor insert must come first.
                    double _chekPk = new _a_C_Factor_db()._a_G_getLastIDENTFactNo(_a_P_CurrentSanad);
                    new _a_C_Cheques_db()._a_G_InsertGardesh(_chekPk,_a_P_ShoChek, _a_P_CurrentSanad, _a_P_Date,_a_P_KolNo , _a_P_OnvanHesab, 
                        _a_P_StatusChek, _a_P_SharhKala, _f_IDENTFactNo, _f_IsGardesh, _a_P_id);
                    break;
            }
        }
        private void _f_setLocation(double ZaribX, double ZaribY)
        {

            // Scales the form's current position by the two factors. For example, (100, 50) with
            // factors 1.5 and 2 becomes (150, 100).
            double _intX = System.Convert.ToDouble(this.Location.X) * ZaribX;
            double _intY = System.Convert.ToDouble(this.Location.Y) * ZaribY;
            this.Location = new System.Drawing.Point((System.Convert.ToInt32(_intX)), (System.Convert.ToInt32(_intY)));
        }
        private void _f_setSize(double ZaribX, double ZaribY)
        {
            double X = 700;
            double Y = 1300;
            // Width comes from Y (1300) and height from X (700). With factors 1.5 and 1, the form
            // becomes 1950 by 700.
            double _X = System.Convert.ToDouble(Y) * ZaribX;
            double _Y = System.Convert.ToDouble(X) * ZaribY;
            this.Size = new System.Drawing.Size(System.Convert.ToInt32(_X), System.Convert.ToInt32(_Y));
        }
        private void _f_setSumBedBes()
        {
            // The count is the grid's row count, and the total is the sum of column 4. If summing
            // fails, the total falls back to 0.
            this._a_P_SumTedadChek = this._o_grid._a_p_RowCount;
            try { this._a_P_SumMablagh = this._o_grid._a_g_SumClm(4); }
            catch { this._a_P_SumMablagh = 0.0; }
        }
        private string _date1;
        private string date2;

        /// <summary>
        /// Returns the amount-weighted average day gap: each row's gap from CurrentDate4Raas is
        /// multiplied by its amount, and the products are summed and divided by the total amount.
        /// For gaps 10 and 20 with amounts 100 and 300, this is 7000 / 400 = 17.5 before rounding.
        /// An empty table gives 0.0/0.0, which is NaN, before the rounding helpers run.
        /// </summary>
        public double _a_G_GetRaAsCheque(System.Data.DataTable ChekTbl, string CurrentDate4Raas, int IndexDate, int IndexValue)
        {
            double _raas = 0;
            double _kasrratebref = 0;
            double _jamratebref = 0;
            double _mojody = 0;
            int _diff;

            for (int i = 0; i < ChekTbl.Rows.Count; i++)
            {
                _diff = new AriaDate().minusDateNew(CurrentDate4Raas, ChekTbl.Rows[i][IndexDate].ToString());
                _mojody = _mojody + System.Convert.ToDouble(ChekTbl.Rows[i][IndexValue].ToString());
                _kasrratebref = _diff * System.Convert.ToDouble(ChekTbl.Rows[i][IndexValue].ToString());
                _jamratebref = _jamratebref + _kasrratebref;

            }
            _raas = new AriaFormat()._a_G_Rounding3Float(_jamratebref / _mojody);
            // The rounded value is bumped to the next whole number only when its part above
            // _a_G_GetInt4FloatValue exceeds 0.5. A difference of exactly 0.5 is left as it is.
            if (_raas - new AriaFormat()._a_G_GetInt4FloatValue(_raas) > 0.5) _raas = new AriaFormat()._a_G_GetInt4FloatValue(_raas) + 1;
            return _raas;
        }
        private void _f_getVar()
        {

        }

        /// <summary>
        /// Returns false and shows the shortfall when the account's balance on Date is below Jam. A
        /// balance of 500000 against a cheque of 800000 shows 300000. An equal balance passes.
        /// </summary>
        private bool _f_CtrlMojodiBank(string KolNo, string Date, double Jam)
        {
            double _Mojodi = 0;
            bool _a_P_IsExist = true;
            try
            {
                // If the balance lookup throws, the error is passed on to the caller, which shows
                // its message.
                _Mojodi = new _a_C_Daftar_db()._a_G_GetMandeRial(KolNo, Date);
            }
            catch
            {
                throw;
            }
            if (_Mojodi < Jam)
            {
                System.Windows.Forms.MessageBox.Show(" موجودی کافی نیست کسری " + (Jam - _Mojodi).ToString());
                _a_P_IsExist = false;
            }
            return _a_P_IsExist;
        }
        #endregion

        private void _f_init()
        {
            // With rows present, the form returns to its starting state: Vosol is shown and
            // enabled, and the date box and Sabt button are hidden. With no rows, visibility is
            // left as it was.
            if (this._o_grid._a_p_RowCount > 0)
            {
                this._o_btnVosol.Visible = true;
                this._o_btnVosol.Enabled = true;
                this._o_btnSabtVosol.Visible = false;
                this._o_lblDateVosol.Visible = false;
                this._o_TxTDateSarresid.Visible = false;
            }
            this._o_grid.Focus();
        }
        #region themeClick
        /// <summary>
        /// Starts collection entry: disables Vosol, shows the date box pre-filled with today's
        /// date, and moves focus there so the date can be edited before Sabt is pressed.
        /// </summary>
        private void _o_btnVosol_Click(object sender, EventArgs e)
        {
            this._o_btnVosol.Enabled = false;
            this._o_TxTDateSarresid.Visible = true;
            this._o_lblDateVosol.Visible = true;
            this._o_btnSabtVosol.Visible = true;
            this._o_TxTDateSarresid.Text = new AriaDate().DateMbeSh(DateTime.Now, 5);
            this._o_TxTDateSarresid.Focus();

        }

        private void _o_btnSabtVosol_Click(object sender, EventArgs e)
        {
            this._o_ds = new DataSet();
            try
            {
                // Reads the account number of the current cheque, stores it in _a_P_KolNo, and
                // checks that the account's balance on the entered date covers the cheque amount.
                if (this._f_CtrlMojodiBank((_a_P_KolNo = new _a_C_Cheques_db()._a_G_ListChek(_a_P_CurrentShoChek, this._o_ds._a_C_Cheks).Rows[0][7].ToString().Trim()), this._o_TxTDateSarresid.Text, this._a_P_CurrentMablaghChek))
                {
                    string a_s_temp = new WelriBex.MsgBox().ShowMessage(this.Handle.ToInt32(), "آیا مطمئن هستید؟", "!وصول چک", "بلی", "خیر", "", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign).ToString();
                    // The dialog result is compared as text, so only the "Yes" result posts the
                    // collection. Any other answer leaves the data unchanged.
                    if (a_s_temp == "Yes")
                    {
                        this._f_Vosol();
                    }
                }
                // Whether or not the collection was posted, _f_init restores the button state.
                // Exceptions from the lookups or postings are shown in a message box and the same
                // state is restored.
                this._f_init();
            }
            catch (Exception ex)
            {
                System.Windows.Forms.MessageBox.Show(ex.Message);
                this._f_init();
            }
        }
        #endregion



        #region Designer
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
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
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle5 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle6 = new System.Windows.Forms.DataGridViewCellStyle();
            this._o_btnSabtVosol = new Telbelio.Classes.PUB.CTRL._a_C_Btn();
            this._o_TxTDateSarresid = new Telbelio.Classes.PUB.CTRL._a_C_TxT();
            this._o_btnVosol = new Telbelio.Classes.PUB.CTRL._a_C_Btn();
            this._o_lblSumJam = new Telbelio.Classes.PUB.CTRL._a_C_Lbl();
            this._o_lblSumTedadChek = new Telbelio.Classes.PUB.CTRL._a_C_Lbl();
            this._o_grid = new Telbelio.Classes.PUB.CTRL._a_C_EGrid();
            this.sho_chek = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.bank = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.shobe = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.sarresid = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.mablagh = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.status_chek = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.kol_onv = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this._o_lblSJamKol = new Telbelio.Classes.PUB.CTRL._a_C_Lbl();
            this._o_lblSTedadChek = new Telbelio.Classes.PUB.CTRL._a_C_Lbl();
            this._o_lblDateVosol = new Telbelio.Classes.PUB.CTRL._a_C_Lbl();
            ((System.ComponentModel.ISupportInitialize)(this._o_grid)).BeginInit();
            this.SuspendLayout();
            // 
            // _o_btnSabtVosol
            // 
            this._o_btnSabtVosol._a_P_isNextTab = false;
            this._o_btnSabtVosol.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(170)))), ((int)(((byte)(230)))), ((int)(((byte)(230)))));
            this._o_btnSabtVosol.Font = new System.Drawing.Font("B Koodak", 15.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this._o_btnSabtVosol.Location = new System.Drawing.Point(1155, 903);
            this._o_btnSabtVosol.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this._o_btnSabtVosol.Name = "_o_btnSabtVosol";
            this._o_btnSabtVosol.Size = new System.Drawing.Size(171, 103);
            this._o_btnSabtVosol.TabIndex = 3;
            this._o_btnSabtVosol.Text = "ثبت وصول";
            this._o_btnSabtVosol.UseVisualStyleBackColor = false;
            this._o_btnSabtVosol.Click += new System.EventHandler(this._o_btnSabtVosol_Click);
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
            this._o_TxTDateSarresid.Font = new System.Drawing.Font("B Koodak", 15.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this._o_TxTDateSarresid.InsertKeyMode = System.Windows.Forms.InsertKeyMode.Overwrite;
            this._o_TxTDateSarresid.Location = new System.Drawing.Point(1335, 920);
            this._o_TxTDateSarresid.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this._o_TxTDateSarresid.Mask = "0000/00/00";
            this._o_TxTDateSarresid.Name = "_o_TxTDateSarresid";
            this._o_TxTDateSarresid.PromptChar = ' ';
            this._o_TxTDateSarresid.Size = new System.Drawing.Size(241, 62);
            this._o_TxTDateSarresid.TabIndex = 2;
            // 
            // _o_btnVosol
            // 
            this._o_btnVosol._a_P_isNextTab = false;
            this._o_btnVosol.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(170)))), ((int)(((byte)(230)))), ((int)(((byte)(230)))));
            this._o_btnVosol.Font = new System.Drawing.Font("B Koodak", 15.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this._o_btnVosol.Location = new System.Drawing.Point(1778, 902);
            this._o_btnVosol.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this._o_btnVosol.Name = "_o_btnVosol";
            this._o_btnVosol.Size = new System.Drawing.Size(130, 94);
            this._o_btnVosol.TabIndex = 1;
            this._o_btnVosol.Text = "وصول";
            this._o_btnVosol.UseVisualStyleBackColor = false;
            this._o_btnVosol.Click += new System.EventHandler(this._o_btnVosol_Click);
            // 
            // _o_lblSumJam
            // 
            this._o_lblSumJam.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(170)))), ((int)(((byte)(230)))), ((int)(((byte)(230)))));
            this._o_lblSumJam.Font = new System.Drawing.Font("B Koodak", 15.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this._o_lblSumJam.Location = new System.Drawing.Point(3, 915);
            this._o_lblSumJam.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this._o_lblSumJam.Name = "_o_lblSumJam";
            this._o_lblSumJam.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this._o_lblSumJam.Size = new System.Drawing.Size(354, 83);
            this._o_lblSumJam.TabIndex = 53;
            this._o_lblSumJam.Text = "0";
            this._o_lblSumJam.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // _o_lblSumTedadChek
            // 
            this._o_lblSumTedadChek.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(170)))), ((int)(((byte)(230)))), ((int)(((byte)(230)))));
            this._o_lblSumTedadChek.Font = new System.Drawing.Font("B Koodak", 15.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this._o_lblSumTedadChek.Location = new System.Drawing.Point(486, 917);
            this._o_lblSumTedadChek.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this._o_lblSumTedadChek.Name = "_o_lblSumTedadChek";
            this._o_lblSumTedadChek.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this._o_lblSumTedadChek.Size = new System.Drawing.Size(100, 83);
            this._o_lblSumTedadChek.TabIndex = 37;
            this._o_lblSumTedadChek.Text = "0";
            this._o_lblSumTedadChek.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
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
            this._o_grid.AutoGenerateColumns = false;
            this._o_grid.BackgroundColor = System.Drawing.Color.White;
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle1.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle1.Font = new System.Drawing.Font("B Koodak", 18F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            this._o_grid.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            this._o_grid.ColumnHeadersHeight = 80;
            this._o_grid.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.sho_chek,
            this.bank,
            this.shobe,
            this.sarresid,
            this.mablagh,
            this.status_chek,
            this.kol_onv});
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = System.Drawing.Color.Blue;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("B Koodak", 12.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            dataGridViewCellStyle2.ForeColor = System.Drawing.Color.White;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.Color.Maroon;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.Color.White;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this._o_grid.DefaultCellStyle = dataGridViewCellStyle2;
            this._o_grid.Location = new System.Drawing.Point(0, 3);
            this._o_grid.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this._o_grid.MultiSelect = false;
            this._o_grid.Name = "_o_grid";
            this._o_grid.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle3.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle3.Font = new System.Drawing.Font("B Koodak", 18F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            dataGridViewCellStyle3.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle3.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle3.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            this._o_grid.RowHeadersDefaultCellStyle = dataGridViewCellStyle3;
            dataGridViewCellStyle4.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle4.BackColor = System.Drawing.Color.White;
            dataGridViewCellStyle4.Font = new System.Drawing.Font("B Koodak", 12.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            dataGridViewCellStyle4.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            dataGridViewCellStyle4.SelectionBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(170)))), ((int)(((byte)(230)))), ((int)(((byte)(230)))));
            dataGridViewCellStyle4.SelectionForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this._o_grid.RowsDefaultCellStyle = dataGridViewCellStyle4;
            this._o_grid.RowTemplate.Height = 40;
            this._o_grid.Size = new System.Drawing.Size(1922, 892);
            this._o_grid.TabIndex = 0;
            this._o_grid._a_e_trans += new Telbelio.Classes.PUB.CTRL._a_C_EGrid._a_E_Transaction(this._o_grid__a_e_trans);
            this._o_grid._a_e_State += new Telbelio.Classes.PUB.CTRL._a_C_EGrid._a_E_Transaction(this._o_grid__a_e_State);
            this._o_grid.KeyDown += new System.Windows.Forms.KeyEventHandler(this._o_grid_KeyDown);
            // 
            // sho_chek
            // 
            this.sho_chek.DataPropertyName = "sho_chek";
            this.sho_chek.HeaderText = "شماره چک";
            this.sho_chek.MaxInputLength = 15;
            this.sho_chek.Name = "sho_chek";
            this.sho_chek.Width = 200;
            // 
            // bank
            // 
            this.bank.DataPropertyName = "bank";
            dataGridViewCellStyle5.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.bank.DefaultCellStyle = dataGridViewCellStyle5;
            this.bank.HeaderText = "بانک";
            this.bank.MaxInputLength = 50;
            this.bank.Name = "bank";
            this.bank.Width = 180;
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
            dataGridViewCellStyle6.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.sarresid.DefaultCellStyle = dataGridViewCellStyle6;
            this.sarresid.HeaderText = "سررسید";
            this.sarresid.MaxInputLength = 10;
            this.sarresid.Name = "sarresid";
            this.sarresid.Width = 200;
            // 
            // mablagh
            // 
            this.mablagh.DataPropertyName = "mablagh";
            this.mablagh.HeaderText = "مبلغ";
            this.mablagh.MaxInputLength = 18;
            this.mablagh.Name = "mablagh";
            this.mablagh.Width = 250;
            // 
            // status_chek
            // 
            this.status_chek.DataPropertyName = "status_chek";
            this.status_chek.HeaderText = "وضعیت";
            this.status_chek.MaxInputLength = 20;
            this.status_chek.Name = "status_chek";
            this.status_chek.Visible = false;
            this.status_chek.Width = 120;
            // 
            // kol_onv
            // 
            this.kol_onv.DataPropertyName = "kol_onv";
            this.kol_onv.HeaderText = "طرف حساب";
            this.kol_onv.MaxInputLength = 50;
            this.kol_onv.Name = "kol_onv";
            this.kol_onv.Width = 300;
            // 
            // _o_lblSJamKol
            // 
            this._o_lblSJamKol.AutoSize = true;
            this._o_lblSJamKol.Font = new System.Drawing.Font("B Koodak", 15.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this._o_lblSJamKol.Location = new System.Drawing.Point(346, 920);
            this._o_lblSJamKol.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this._o_lblSJamKol.Name = "_o_lblSJamKol";
            this._o_lblSJamKol.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this._o_lblSJamKol.Size = new System.Drawing.Size(125, 55);
            this._o_lblSJamKol.TabIndex = 51;
            this._o_lblSJamKol.Text = "جمع کل :";
            // 
            // _o_lblSTedadChek
            // 
            this._o_lblSTedadChek.AutoSize = true;
            this._o_lblSTedadChek.Font = new System.Drawing.Font("B Koodak", 15.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this._o_lblSTedadChek.Location = new System.Drawing.Point(588, 929);
            this._o_lblSTedadChek.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this._o_lblSTedadChek.Name = "_o_lblSTedadChek";
            this._o_lblSTedadChek.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this._o_lblSTedadChek.Size = new System.Drawing.Size(151, 55);
            this._o_lblSTedadChek.TabIndex = 39;
            this._o_lblSTedadChek.Text = "تعداد چک :";
            // 
            // _o_lblDateVosol
            // 
            this._o_lblDateVosol.AutoSize = true;
            this._o_lblDateVosol.Font = new System.Drawing.Font("B Koodak", 15.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this._o_lblDateVosol.Location = new System.Drawing.Point(1572, 922);
            this._o_lblDateVosol.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this._o_lblDateVosol.Name = "_o_lblDateVosol";
            this._o_lblDateVosol.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this._o_lblDateVosol.Size = new System.Drawing.Size(166, 55);
            this._o_lblDateVosol.TabIndex = 55;
            this._o_lblDateVosol.Text = "تاریخ وصول :";
            // 
            // FrListCheksVosol
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(9F, 20F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1926, 1018);
            this.Controls.Add(this._o_btnSabtVosol);
            this.Controls.Add(this._o_TxTDateSarresid);
            this.Controls.Add(this._o_btnVosol);
            this.Controls.Add(this._o_lblSumJam);
            this.Controls.Add(this._o_lblSumTedadChek);
            this.Controls.Add(this._o_grid);
            this.Controls.Add(this._o_lblSJamKol);
            this.Controls.Add(this._o_lblSTedadChek);
            this.Controls.Add(this._o_lblDateVosol);
            this.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.MaximizeBox = false;
            this.Name = "FrListCheksVosol";
            this.StartPosition = System.Windows.Forms.FormStartPosition.Manual;
            this.Text = "لیست چکهای شخصی تا 3 روز آینده";
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.FrTafzil_FormClosed);
            ((System.ComponentModel.ISupportInitialize)(this._o_grid)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        #endregion
        /// <summary>
        /// Signature of _a_e_enterKey, which passes a cheque number as text.
        /// </summary>
        public delegate void _a_E_OnvEvents(string ShoChek);
        /// <summary>
        /// Owner id written with each factor, history and ledger row. It can be set through
        /// _a_P_id.
        /// </summary>
        private string _us_id = "1";
        private string _code = "-1";
        private string _bank = "";
        private string _a_P_KolNo = "";
        private string myDate = "";
        private int TypeList = -1;
        private int _isEnterKey = 0;
        private bool _isNetwork = false;
        /// <summary>
        /// Written both by _f_sendMsg on the UI side and by the listener thread when a differing
        /// number arrives.
        /// </summary>
        private int _counter = 0;
        private bool _isTrans = true;
        private decimal _zaribX = 1;
        private decimal _zaribY = 1;
        private bool _typeForm = true;


        private string[] _ipNet;
        private System.Net.Sockets.UdpClient _o_udp1;
        private System.Net.Sockets.UdpClient _o_udp2;
        private _a_C_Cheques_db _o_ChekDb;
        /// <summary>
        /// Replaced with a new DataSet before each load or posting, so rows from an earlier query
        /// are not reused.
        /// </summary>
        private DataSet _o_ds;
        private _a_C_EGrid _o_grid;
        private _a_C_Lbl _o_lblSumTedadChek;
        private _a_C_Lbl _o_lblSTedadChek;
        private _a_C_Lbl _o_lblSJamKol;
        private _a_C_Lbl _o_lblSumJam;
        private _a_C_Btn _o_btnVosol;
        private _a_C_Lbl _o_lblDateVosol;
        private _a_C_TxT _o_TxTDateSarresid;
        private _a_C_Btn _o_btnSabtVosol;
        private DataGridViewTextBoxColumn sho_chek;
        private DataGridViewTextBoxColumn bank;
        private DataGridViewTextBoxColumn shobe;
        private DataGridViewTextBoxColumn sarresid;
        private DataGridViewTextBoxColumn mablagh;
        private DataGridViewTextBoxColumn status_chek;
        private DataGridViewTextBoxColumn kol_onv;
    }
}
