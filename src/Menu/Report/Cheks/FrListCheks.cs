/*
 * Shows a list of cheques in a grid, chosen by a list-type number, with the cheque count, the
 * total amount and a weighted due date in labels below it. Setting _a_P_TypeList calls _f_setData,
 * which queries the database into a new DataSet and removes adjacent repeats. It then formats the
 * amount column, binds the grid and calls _f_setSumBedBes to fill the labels. Escape closes the
 * form, and Enter passes the current row's first cell to _a_e_enterKey and closes it. In network
 * mode a background thread listens on UDP port 9876 and stores the counters it receives in
 * _counter.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Text;
using System.Windows.Forms;
using Telbelio.Classes.Db.Cheks.Cheques;
using Telbelio.Classes.PUB.CTRL;
using System.Net.Sockets;
using Telbelio.Classes.Public.Db;
using Telbelio.Menu.Utils;
using WelriBex;
using System.Threading;
using System.Net;
namespace Telbelio.Menu.Report.Cheks
{

    public class FrListCheks : Form
    {
        public FrListCheks()
        {
            // InitializeComponent has to run first, because it creates the grid and the labels
            // that the rest of the constructor configures.
            this.InitializeComponent();

            // The listener thread is started only in network mode, and FrTafzil_FormClosed aborts
            // it under the same flag.
            if (this._isNetwork)
            {
                this._o_Th = new Thread(new ThreadStart(this._f_checkReciveMsg));
                this._o_Th.Start();
            }

            // The location is scaled from the designer position, but the size starts from a fixed
            // 1195x768 base, so factors 0.8 and 1.0 give a 956x768 window.
            this._f_setLocation(Program.arz, Program.tool);
            this._f_setSize(Program.arz, Program.tool);

            this._o_grid._a_G_SetCtrl(Program.arz, Program.tool);
            this._o_lblSTedadChek._a_G_SetCtrl(Program.arz, Program.tool);
            this._o_lblSumTedadChek._a_G_SetCtrl(Program.arz, Program.tool);
            this._o_lblSSarresid._a_G_SetCtrl(Program.arz, Program.tool);
            this._o_lblSumSarresid._a_G_SetCtrl(Program.arz, Program.tool);
            this._o_lblSJamKol._a_G_SetCtrl(Program.arz, Program.tool);
            this._o_lblSumJam._a_G_SetCtrl(Program.arz, Program.tool);
            this._o_grid._a_P_TableName = "cheks";
            this._o_grid._a_P_typeGrid = false;
        }

        /// <summary>
        /// Setting this also pushes the value to the grid's _a_P_typeGrid and sets the grid's
        /// search column to 1.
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

        public string _a_P_id
        {
            get { return _us_id; }
            set { _us_id = value; }
        }

        public string _a_P_Bank
        {
            get { return _bank; }
            set { _bank = value; }
        }

        /// <summary>
        /// The setter reloads the grid at once, so _a_P_Bank must be set before choosing type 1. A
        /// value outside 0 to 4 runs no query.
        /// </summary>
        public int _a_P_TypeList
        {
            get { return TypeList; }
            set
            {
                TypeList = value;
                _f_setData();
            }
        }

        /// <summary>
        /// Reads the count back from its label and returns 0 when the text is not an integer.
        /// </summary>
        public int _a_P_SumTedadChek
        {
            get
            {
                try
                {
                    return Convert.ToInt32(_o_lblSumTedadChek.Text.Trim());
                }
                catch
                {
                    return 0;
                }
            }
            set
            {
                _o_lblSumTedadChek.Text = value.ToString();
            }
        }

        public string _a_P_SumSarresid
        {
            get { return _o_lblSumSarresid.Text.Trim(); }
            set { _o_lblSumSarresid.Text = value.Trim(); }
        }

        /// <summary>
        /// The label holds the amount with separators, which are stripped before parsing;
        /// unparsable text gives 0.
        /// </summary>
        public double _a_P_SumMablagh
        {
            get
            {
                try
                {
                    return Convert.ToDouble(new AriaFormat()._a_g_DeleteKama(this._o_lblSumJam.Text));
                }
                catch
                {
                    return 0;
                }
            }
            set
            {
                this._o_lblSumJam.Text = new AriaFormat()._a_g_SetSeprator(value.ToString().Trim());
            }
        }

        /// <summary>
        /// Column 0 of the current row holds the cheque number; "-1" is returned when that cell is
        /// null or reading it throws.
        /// </summary>
        public string _a_P_CurrentShoChek
        {
            get
            {
                if (_o_grid[0, _o_grid._a_P_CurrentRow].Value != null)
                {
                    try
                    {
                        return _o_grid[0, _o_grid._a_P_CurrentRow].Value.ToString().Trim();
                    }
                    catch
                    {
                        return "-1";
                    }
                }
                else
                    return "-1";
            }
        }

        /// <summary>
        /// Reads column 6, the hidden sho_sanad column, with the same "-1" fallback.
        /// </summary>
        public string _a_P_CurrentShoSanad
        {
            get
            {
                if (_o_grid[6, _o_grid._a_P_CurrentRow].Value != null)
                {
                    try
                    {
                        return _o_grid[6, _o_grid._a_P_CurrentRow].Value.ToString().Trim();
                    }
                    catch
                    {
                        return "-1";
                    }
                }
                else
                    return "-1";
            }
        }

        /// <summary>
        /// Raised on Enter with the selected row's cheque number, just before the form closes.
        /// </summary>
        public event _a_E_OnvEvents _a_e_enterKey;

        /// <summary>
        /// Return raises the event only when the grid has rows; with an empty grid it just closes.
        /// </summary>
        private void _o_grid_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Escape)
            {
                this.Close();
            }
            else
            {
                if (e.KeyCode == Keys.Return)
                {
                    if (this._o_grid._a_p_RowCount != 0)
                    {
                        this._a_e_enterKey(this._a_P_CurrentShoChek);
                        this.Close();
                    }
                    else
                        this.Close();
                }
            }
        }

        private void _o_grid__a_e_trans(string Trans)
        {
        }

        private void _o_grid__a_e_State(string Trans)
        {
        }

        /// <summary>
        /// In network mode the listener thread is aborted before its socket is closed.
        /// </summary>
        private void FrTafzil_FormClosed(object sender, FormClosedEventArgs e)
        {
            if (_isNetwork)
            {
                this._o_Th.Abort();
                this._o_udp2.Close();
            }
        }

        /// <summary>
        /// Opens a new UdpClient for each address in _ipNet and sends the counter as ASCII digits
        /// to port 9876. The counter is bumped once per address, so three addresses starting at 0
        /// receive "1", "2" and "3".
        /// </summary>
        private void _f_sendMsg()
        {
            foreach (string item in _ipNet)
            {
                _o_udp1 = new UdpClient();
                _o_udp1.Connect(item, 9876);
                this._counter += 1;
                var sendBytes = Encoding.ASCII.GetBytes(this._counter.ToString());
                _o_udp1.Send(sendBytes, sendBytes.Length);
                _o_udp1.Close();
            }
        }
        /// <summary>
        /// Listens on UDP port 9876 and keeps the last counter received.
        /// </summary>
        private void _f_checkReciveMsg()
        {
            this._o_udp2 = new UdpClient(9876);
            while (true)
            {
                IPEndPoint _ip = new IPEndPoint(IPAddress.Any, 9876);
                byte[] _read = _o_udp2.Receive(ref _ip);
                string _bufRecive = Encoding.ASCII.GetString(_read);
                short _received;
                // Only text that parses as a short is stored, and an equal value is skipped.
                if (short.TryParse(_bufRecive, out _received) && _received != this._counter)
                {
                    this._counter = _received;
                }
            }
        }

        /// <summary>
        /// When called from another thread, the method marshals itself onto the grid's UI thread
        /// with Invoke. _isTrans is cleared only while that reload runs.
        /// </summary>
        private void _f_Get4RefreshGrid()
        {
            _e_DeleMsg _o_deleMsg = new _e_DeleMsg(this._f_Get4RefreshGrid);
            if (this._o_grid.InvokeRequired)
            {
                _o_grid.Invoke(_o_deleMsg);
            }
            else
            {
                this._isTrans = false;
                this._f_setData();
                this._isTrans = true;
            }
        }

        private void _f_setData()
        {
            // _a_P_isBinding is set for the whole reload and cleared at its end.
            this._o_grid._a_P_isBinding = true;
            // Remembers the selected row so it can be selected again after rebinding; it falls
            // back to 0 when there is no current cell.
            int _crRow = 0;
            try
            {
                _crRow = this._o_grid.CurrentCell.RowIndex;
            }
            catch
            {
                _crRow = 0;
            }
            this._o_ds = new Telbelio.Classes.Public.Db.DataSet();
            // Each branch passes two date ranges that start at "0000/00/00". Types 2 and 3 end the
            // second range at today's date as DateMbeSh formats it, and the others end it at
            // "9999/99/99".
            if (this._a_P_TypeList == 0)//چک موجودی دریافتی

                new _a_C_Cheques_db()._a_G_MojodAllKolNotMablaghDaryaftiMojodAllHesabAllChek("0000/00/00", "9999/99/99", "0000/00/00", "9999/99/99", this._o_ds._a_C_CheksList);
            else if (this._a_P_TypeList == 1)//چک موجودی پرداختی از بانک مورد نظر

                new _a_C_Cheques_db()._a_G_MojodAllKolNotMablaghPardakhtiMojodAllHesabBank("0000/00/00", "9999/99/99", "0000/00/00", "9999/99/99", this._o_ds._a_C_CheksList, this._a_P_Bank);
            else if (this._a_P_TypeList == 2) //چک موجودی پرداختی از همه بانکها

                new _a_C_Cheques_db()._a_G_MojodAllKolNotMablaghPardakhtiMojodAllHesabAllChek("0000/00/00", "9999/99/99", "0000/00/00", new AriaDate().DateMbeSh(DateTime.Now, 5), this._o_ds._a_C_CheksList);
            else if (this._a_P_TypeList == 3) //چک موجودی دریافتی همه بانکها

                new _a_C_Cheques_db()._a_G_MojodAllKolNotMablaghDaryaftiMojodAllHesabAllChek("0000/00/00", "9999/99/99", "0000/00/00", new AriaDate().DateMbeSh(DateTime.Now, 5), this._o_ds._a_C_CheksList);
            else if (this._a_P_TypeList == 4) //لیست چک موجودی 101

                new _a_C_Cheques_db()._a_G_ListCheksMojod101("0000/00/00", "9999/99/99", "0000/00/00", "9999/99/99", this._o_ds._a_C_CheksList);
            // A row is removed when the next row has the same first-column value, so only the last
            // row of each adjacent run is kept. i-- checks the same index again: A,A,B becomes
            // A,B. Repeats that are not adjacent stay.
            for (int i = 0; i < this._o_ds._a_C_CheksList.Rows.Count; i++)
            {
                if (i + 1 < this._o_ds._a_C_CheksList.Rows.Count)
                {
                    if (this._o_ds._a_C_CheksList.Rows[i + 1][0].ToString() == this._o_ds._a_C_CheksList.Rows[i][0].ToString())
                    {
                        this._o_ds._a_C_CheksList.Rows.RemoveAt(i);
                        i--;
                    }
                }
            }
            // Column 4 is rounded first; whether rounding applies depends on
            // FrParameters._isNotRounding.
            new AriaFormat()._a_G_RoundingMablagh(this._o_ds._a_C_CheksList, 4, FrParameters._isNotRounding, false);


            // Separators are added to column 4 only after rounding.
            new AriaFormat()._a_g_SeprateColmn(this._o_ds._a_C_CheksList, new int[1] { 4 });
            this._o_grid.DataSource = this._o_ds._a_C_CheksList;
            // The sums read from the bound grid, so they must come after DataSource is set.
            this._f_setSumBedBes();
            try
            {
                // Tries to reselect the remembered row and ignores failure, for example when the
                // new list is shorter.
                this._o_grid._a_g_FindRows(_crRow);
            }
            catch { }
            this._o_grid._a_P_isBinding = false;
        }

        /// <summary>
        /// Multiplies the current X and Y by the factors and rounds to whole pixels.
        /// </summary>
        private void _f_setLocation(double ZaribX, double ZaribY)
        {
            double _x = Convert.ToDouble((object)Location.X) * ZaribX;
            double _y = Convert.ToDouble((object)Location.Y) * ZaribY;
            Location = new Point(Convert.ToInt32(_x), Convert.ToInt32(_y));
        }
        private void _f_setSize(double ZaribX, double ZaribY)
        {
            double _Height = 768;
            double _Width = 1195;
            double _w = Convert.ToDouble((object)_Width) * ZaribX;
            double _h = Convert.ToDouble((object)_Height) * ZaribY;
            Size = new Size(Convert.ToInt32(_w), Convert.ToInt32(_h));
        }

        /// <summary>
        /// The due-date label is reset to "0" first and keeps that value when the grid is empty or
        /// any step below throws.
        /// </summary>
        private void _f_setSumBedBes()
        {
            this._a_P_SumTedadChek = this._o_grid._a_p_RowCount;
            try
            {
                _a_P_SumMablagh = _o_grid._a_g_SumClm(4);
            }
            catch
            {
                _a_P_SumMablagh = 0;
            }
            this._a_P_SumSarresid = "0";
            if (this._o_grid._a_p_RowCount != 0)
            {
                try
                {
                    // The first row's date in column 3 is the base: the weighted day offset is
                    // added to it, then formatted back with DateMbeSh.
                    string _d_sarResid = this._o_grid[3, 0].Value.ToString();
                    double _d_raasChek = this._a_G_GetRaAsCheque(_o_ds._a_C_CheksList, _d_sarResid, 3, 4);
                    DateTime _d_date = new AriaDate()._a_G_GetMiladiDate(_d_sarResid);
                    _d_date = _d_date.AddDays(_d_raasChek);
                    this._a_P_SumSarresid = new AriaDate().DateMbeSh(_d_date, 5);
                }
                catch { }
            }
        }
        /// <summary>
        /// Returns an amount-weighted average of the day counts that minusDateNew gives between
        /// CurrentDate4Raas and each row's date. With amounts 100 at 0 days and 300 at 10 days, the
        /// result is (0 + 3000) / 400 = 7.5.
        /// </summary>
        public double _a_G_GetRaAsCheque(DataTable ChekTbl, string CurrentDate4Raas,
           int IndexDate, int IndexValue)
        {
            double _tmpRaas = 0;              // متغیر سررسید
            double _tmpMul = 0;               // مبلغ سررسید
            double _tmpCh = 0;                // حاصل ضرب مبلغ در روز
            double _tmpGerd = 0;              // جمع بدهی
            int _baghiMandeRooz;        // متغیر روز
            for (int i = 0; i < ChekTbl.Rows.Count; i++)
            {
                _baghiMandeRooz = new AriaDate().minusDateNew(CurrentDate4Raas, ChekTbl.Rows[i][IndexDate].ToString());
                _tmpGerd += Convert.ToDouble(ChekTbl.Rows[i][IndexValue].ToString());       // مبلغ چند چک ، رسید و فاکتور
                _tmpCh = _baghiMandeRooz * Convert.ToDouble(ChekTbl.Rows[i][IndexValue].ToString());// یک چک ، رسید و فاکتور
                _tmpMul += _tmpCh;                                     // جمع تمام سررسید
            }
            // If the amounts add up to zero, this division gives NaN or infinity. The caller's
            // AddDays then throws, and its empty catch leaves the due-date label at 0.
            _tmpRaas = new AriaFormat()._a_G_Rounding3Float(_tmpMul / _tmpGerd); // تقسیم سررسید / جمع بدهی
            // The fraction is rounded up only when it exceeds .5. So 7.6 becomes 8, while 7.5 and
            // 7.4 are returned unchanged and AddDays receives the fraction.
            if (_tmpRaas - new AriaFormat()._a_G_GetInt4FloatValue(_tmpRaas) > .5)
                _tmpRaas = new AriaFormat()._a_G_GetInt4FloatValue(_tmpRaas) + 1;
            return _tmpRaas;
        }
        private void _f_getVar()
        { }

        /// <summary>
        /// Releases the designer container and then the form's own resources.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// The grid columns are bound by DataPropertyName to the result table. Their order fixes
        /// the indexes used elsewhere: 0 for the cheque number, 3 for the due date, 4 for the
        /// amount and 6 for sho_sanad.
        /// </summary>
        private void InitializeComponent()
        {
            DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle5 = new System.Windows.Forms.DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle6 = new System.Windows.Forms.DataGridViewCellStyle();
            this._o_lblSumJam = new Telbelio.Classes.PUB.CTRL._a_C_Lbl();
            this._o_lblSumSarresid = new Telbelio.Classes.PUB.CTRL._a_C_Lbl();
            this._o_lblSumTedadChek = new Telbelio.Classes.PUB.CTRL._a_C_Lbl();
            this._o_grid = new Telbelio.Classes.PUB.CTRL._a_C_EGrid();
            this.sho_chek = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.bank = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.shobe = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.sarresid = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.mablagh = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.status_chek = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.sho_sanad = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.date_sanad = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.kol_onv = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.sharh_chek = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this._o_lblSSarresid = new Telbelio.Classes.PUB.CTRL._a_C_Lbl();
            this._o_lblSTedadChek = new Telbelio.Classes.PUB.CTRL._a_C_Lbl();
            this._o_lblSJamKol = new Telbelio.Classes.PUB.CTRL._a_C_Lbl();
            ((System.ComponentModel.ISupportInitialize)(this._o_grid)).BeginInit();
            this.SuspendLayout();
            // 
            // _o_lblSumJam
            // 
            this._o_lblSumJam.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(170)))), ((int)(((byte)(230)))), ((int)(((byte)(230)))));
            this._o_lblSumJam.Font = new System.Drawing.Font("B Koodak", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this._o_lblSumJam.Location = new System.Drawing.Point(9, 1057);
            this._o_lblSumJam.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this._o_lblSumJam.Name = "_o_lblSumJam";
            this._o_lblSumJam.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this._o_lblSumJam.Size = new System.Drawing.Size(306, 57);
            this._o_lblSumJam.TabIndex = 53;
            this._o_lblSumJam.Text = "0";
            // 
            // _o_lblSumSarresid
            // 
            this._o_lblSumSarresid.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(170)))), ((int)(((byte)(230)))), ((int)(((byte)(230)))));
            this._o_lblSumSarresid.Font = new System.Drawing.Font("B Koodak", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this._o_lblSumSarresid.Location = new System.Drawing.Point(452, 1057);
            this._o_lblSumSarresid.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this._o_lblSumSarresid.Name = "_o_lblSumSarresid";
            this._o_lblSumSarresid.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this._o_lblSumSarresid.Size = new System.Drawing.Size(180, 57);
            this._o_lblSumSarresid.TabIndex = 52;
            this._o_lblSumSarresid.Text = "0";
            // 
            // _o_lblSumTedadChek
            // 
            this._o_lblSumTedadChek.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(170)))), ((int)(((byte)(230)))), ((int)(((byte)(230)))));
            this._o_lblSumTedadChek.Font = new System.Drawing.Font("B Koodak", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this._o_lblSumTedadChek.Location = new System.Drawing.Point(758, 1057);
            this._o_lblSumTedadChek.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this._o_lblSumTedadChek.Name = "_o_lblSumTedadChek";
            this._o_lblSumTedadChek.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this._o_lblSumTedadChek.Size = new System.Drawing.Size(150, 57);
            this._o_lblSumTedadChek.TabIndex = 37;
            this._o_lblSumTedadChek.Text = "0";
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
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle1.BackColor = System.Drawing.Color.White;
            dataGridViewCellStyle1.Font = new System.Drawing.Font("B Koodak", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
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
            this.sho_sanad,
            this.date_sanad,
            this.kol_onv,
            this.sharh_chek});
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = System.Drawing.Color.Blue;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("B Nazanin", 16F, System.Drawing.FontStyle.Bold);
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
            dataGridViewCellStyle3.Font = new System.Drawing.Font("B Titr", 14F, System.Drawing.FontStyle.Bold);
            dataGridViewCellStyle3.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle3.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle3.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle3.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this._o_grid.RowHeadersDefaultCellStyle = dataGridViewCellStyle3;
            dataGridViewCellStyle4.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle4.BackColor = System.Drawing.Color.White;
            dataGridViewCellStyle4.Font = new System.Drawing.Font("B Koodak", 15.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            dataGridViewCellStyle4.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            dataGridViewCellStyle4.SelectionBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(170)))), ((int)(((byte)(230)))), ((int)(((byte)(230)))));
            dataGridViewCellStyle4.SelectionForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this._o_grid.RowsDefaultCellStyle = dataGridViewCellStyle4;
            this._o_grid.RowTemplate.Height = 40;
            this._o_grid.Size = new System.Drawing.Size(1762, 1046);
            this._o_grid.TabIndex = 14;
            this._o_grid._a_e_trans += new Telbelio.Classes.PUB.CTRL._a_C_EGrid._a_E_Transaction(this._o_grid__a_e_trans);
            this._o_grid._a_e_State += new Telbelio.Classes.PUB.CTRL._a_C_EGrid._a_E_Transaction(this._o_grid__a_e_State);

            this._o_grid.KeyDown += new KeyEventHandler(this._o_grid_KeyDown);
            // 
            // sho_chek
            // 
            this.sho_chek.DataPropertyName = "sho_chek";
            this.sho_chek.HeaderText = "شماره چک";
            this.sho_chek.MaxInputLength = 15;
            this.sho_chek.Name = "sho_chek";
            this.sho_chek.Width = 150;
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
            this.sarresid.Width = 150;
            // 
            // mablagh
            // 
            this.mablagh.DataPropertyName = "mablagh";
            this.mablagh.HeaderText = "مبلغ";
            this.mablagh.MaxInputLength = 18;
            this.mablagh.Name = "mablagh";
            this.mablagh.Width = 220;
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
            this.date_sanad.Width = 150;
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
            this._o_lblSSarresid.Font = new System.Drawing.Font("B Koodak", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this._o_lblSSarresid.Location = new System.Drawing.Point(630, 1065);
            this._o_lblSSarresid.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this._o_lblSSarresid.Name = "_o_lblSSarresid";
            this._o_lblSSarresid.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this._o_lblSSarresid.Size = new System.Drawing.Size(96, 42);
            this._o_lblSSarresid.TabIndex = 62;
            this._o_lblSSarresid.Text = "سررسید :";
            // 
            // _o_lblSTedadChek
            // 
            this._o_lblSTedadChek.AutoSize = true;
            this._o_lblSTedadChek.Font = new System.Drawing.Font("B Koodak", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this._o_lblSTedadChek.Location = new System.Drawing.Point(906, 1065);
            this._o_lblSTedadChek.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this._o_lblSTedadChek.Name = "_o_lblSTedadChek";
            this._o_lblSTedadChek.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this._o_lblSTedadChek.Size = new System.Drawing.Size(112, 42);
            this._o_lblSTedadChek.TabIndex = 39;
            this._o_lblSTedadChek.Text = "تعداد چک :";
            // 
            // _o_lblSJamKol
            // 
            this._o_lblSJamKol.AutoSize = true;
            this._o_lblSJamKol.Font = new System.Drawing.Font("B Koodak", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this._o_lblSJamKol.Location = new System.Drawing.Point(314, 1065);
            this._o_lblSJamKol.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this._o_lblSJamKol.Name = "_o_lblSJamKol";
            this._o_lblSJamKol.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this._o_lblSJamKol.Size = new System.Drawing.Size(93, 42);
            this._o_lblSJamKol.TabIndex = 51;
            this._o_lblSJamKol.Text = "جمع کل :";
            // 
            // FrListCheks
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(9F, 20F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(1768, 1123);
            this.Controls.Add(this._o_lblSumJam);
            this.Controls.Add(this._o_lblSumSarresid);
            this.Controls.Add(this._o_lblSumTedadChek);
            this.Controls.Add(this._o_grid);
            this.Controls.Add(this._o_lblSSarresid);
            this.Controls.Add(this._o_lblSTedadChek);
            this.Controls.Add(this._o_lblSJamKol);
            this.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.MaximizeBox = false;
            this.Name = "FrListCheks";
            this.Text = "لیست چکها";
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.FrTafzil_FormClosed);
            ((System.ComponentModel.ISupportInitialize)(this._o_grid)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        /// <summary>
        /// Signature of _a_e_enterKey; it receives the cheque number as trimmed text.
        /// </summary>
        public delegate void _a_E_OnvEvents(string ShoChek);

        private string _us_id = "1";
        private string _date1;
        private string date2;
        private string _code = "-1";
        private string _bank = "";
        private string[] _ipNet;
        private UdpClient _o_udp1;
        private UdpClient _o_udp2;
        private Thread _o_Th;
        private _a_C_Cheques_db _o_ChekDb;
        /// <summary>
        /// -1 until _a_P_TypeList is set, so no list is loaded at construction.
        /// </summary>
        private int TypeList = -1;
        private int _isEnterKey = 0;
        private bool _isNetwork = false;
        /// <summary>
        /// Written both by the listener thread and by _f_sendMsg on the caller's thread.
        /// </summary>
        private int _counter = 0;
        private bool _isTrans = true;

        private Telbelio.Classes.Public.Db.DataSet _o_ds;
        private _a_C_EGrid _o_grid;
        private _a_C_Lbl _o_lblSumTedadChek;
        private _a_C_Lbl _o_lblSTedadChek;
        private _a_C_Lbl _o_lblSJamKol;
        private _a_C_Lbl _o_lblSumJam;
        private _a_C_Lbl _o_lblSumSarresid;
        private _a_C_Lbl _o_lblSSarresid;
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
        private decimal _zaribX = 1;
        private decimal _zaribY = 1;
        private bool _typeForm = true;
        /// <summary>
        /// Filled by the designer and disposed in Dispose.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
    }
}
