/*
 * A Windows Forms report window that lists cheques whose due dates fall between two entered dates.
 * Each load builds a fresh typed dataset from the cheque database, drops adjacent duplicate rows,
 * formats the amount column and binds the result to the grid. It then fills the count, amount-sum
 * and weighted due-date labels and adds a header row that the Crystal report prints. Escape resets
 * the filter, F2 prints and F12 changes the current cheque's status and reloads. A UDP listener
 * thread on port 9876 starts only when _isNetwork is true, and _isNetwork is initialized to false.
 */
#region - Using Heders -
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Threading;
using System.Windows.Forms;
using WelriBex;
using CrystalDecisions.Windows.Forms;
using Telbelio.Classes.Db.Cheks.Cheques;
using Telbelio.Classes.Db.Print;
using Telbelio.Classes.PUB.CTRL;
using Telbelio.Classes.Public.Db;
using Telbelio.Menu.Utils;
using Telbelio.Properties;

#endregion

namespace Telbelio.Menu.Report.Cheks
{
    public class FrChekList2 : Form
    {
        #region - Vars (21) -

        /// <summary>
        /// Shared by both UDP paths: _f_sendMsg increments it once per address before sending it as
        /// ASCII text, and the receive loop overwrites it with any different number it parses.
        /// </summary>
        private int _counter = 0;
        /// <summary>
        /// Gates both the listener thread start in the constructor and the thread abort and socket
        /// close in FrTafzil_FormClosed.
        /// </summary>
        private bool _isNetwork = false;
        private int _isEnterKey = 0;

        private decimal _zaribX = 1;
        private decimal _zaribY = 1;

        private string _date1;

        /// <summary>
        /// Addresses _f_sendMsg iterates; each one gets its own short-lived UdpClient.
        /// </summary>
        private string[] _ipNet;

        private bool _isTrans = true;

        /// <summary>
        /// Runs _f_checkReciveMsg, which blocks in Receive, so closing the form aborts it.
        /// </summary>
        private Thread _o_Th;

        private _a_C_Cheques_db _o_ChekDb;
        /// <summary>
        /// Null until the first load, which the print handler checks; each _f_setData replaces it
        /// with a new dataset instead of clearing the old one.
        /// </summary>
        private Telbelio.Classes.Public.Db.DataSet _o_ds;
        private _a_C_Btn _o_BtnPrn;
        private _a_C_Btn _o_btnDisplay;
        private _a_C_EGrid _o_grid;
        private _a_C_Lbl _o_lblSJamKol;
        private _a_C_Lbl _o_lblSSarresid;
        private _a_C_Lbl _o_lblSTedadChek;
        private _a_C_Lbl _o_lblDateSarresid1;
        private _a_C_Lbl _o_lblDateSarresid2;
        private _a_C_Lbl _o_lblSumJam;
        private _a_C_Lbl _o_lblSumSarresid;
        private _a_C_Lbl _o_lblSumTedadChek;
        private _a_C_TxT _o_TxTDateSarresid1;
        private _a_C_TxT _o_TxTDateSarresid2;
        private UdpClient _o_udp1;
        private UdpClient _o_udp2;

        /// <summary>
        /// User id sent with every status update and written into the printed header row.
        /// </summary>
        private string _us_id = "1";
        /// <summary>
        /// 0 selects the 101 list and the received-cheques report title; any other value selects
        /// the 102 list and the paid-cheques title.
        /// </summary>
        private int TypeChek = -1;
        private string _code = "-1";
        private string date2;

        private bool _typeForm = true;
        private DataGridViewTextBoxColumn bank;
        private DataGridViewTextBoxColumn date_sanad;
        private DataGridViewTextBoxColumn kol_onv;
        private DataGridViewTextBoxColumn mablagh;
        private DataGridViewTextBoxColumn sarresid;
        private DataGridViewTextBoxColumn sharh_chek;
        private DataGridViewTextBoxColumn sho_chek;
        private DataGridViewTextBoxColumn sho_sanad;
        private DataGridViewTextBoxColumn shobe;
        private DataGridViewTextBoxColumn status_chek;

        #endregion

        #region - Constructor (1) -

        public FrChekList2()
        {
            // Must run first, because every following line touches controls that
            // InitializeComponent creates.
            InitializeComponent();
            if (_isNetwork)
            {
                _o_Th = new Thread(_f_checkReciveMsg);
                _o_Th.Start();
            }

            // Location is scaled from its current value, while size is rebuilt from a fixed
            // 1366x768 base.
            _f_setLocation(Program.arz, Program.tool);
            _f_setSize(Program.arz, Program.tool);
            //---- Setting  Att Controls -------
            _o_grid._a_G_SetCtrl(Program.arz, Program.tool);
            _o_lblDateSarresid1._a_G_SetCtrl(Program.arz, Program.tool);
            _o_lblDateSarresid2._a_G_SetCtrl(Program.arz, Program.tool);
            _o_lblSTedadChek._a_G_SetCtrl(Program.arz, Program.tool);
            _o_lblSumTedadChek._a_G_SetCtrl(Program.arz, Program.tool);
            _o_lblSSarresid._a_G_SetCtrl(Program.arz, Program.tool);
            _o_lblSumSarresid._a_G_SetCtrl(Program.arz, Program.tool);
            _o_lblSJamKol._a_G_SetCtrl(Program.arz, Program.tool);
            _o_lblSumJam._a_G_SetCtrl(Program.arz, Program.tool);
            _o_TxTDateSarresid1._a_G_SetCtrl(Program.arz, Program.tool);
            _o_TxTDateSarresid2._a_G_SetCtrl(Program.arz, Program.tool);
            _o_BtnPrn._a_G_SetCtrl(Program.arz, Program.tool);
            _o_btnDisplay._a_G_SetCtrl(Program.arz, Program.tool);
            //--
            _o_grid._a_P_TableName = "cheks";
            // Runs after all controls are scaled, so the default dates and zeroed totals land in
            // the final controls.
            _f_init();
        }

        #endregion

        #region - Propertys (13) -

        /// <summary>
        /// Setting this also switches the grid's type flag and sets its search column to 1, so both
        /// follow the form's mode.
        /// </summary>
        public bool _a_P_TypeForm
        {
            get => _typeForm;
            set
            {
                _typeForm = value;
                _o_grid._a_P_typeGrid = _typeForm;
                _o_grid._a_P_ColumnSrch = 1;
            }
        }

        public decimal _a_P_ZaribX
        {
            get => _zaribX;
            set => _zaribX = value;
        }

        public decimal _a_P_ZaribY
        {
            get => _zaribY;
            set => _zaribY = value;
        }

        public string _a_P_id
        {
            get => _us_id;
            set => _us_id = value;
        }

        public int _a_P_TypeChek
        {
            get => TypeChek;
            set => TypeChek = value;
        }

        public string _a_P_DateSarresid1
        {
            get => _o_TxTDateSarresid1.Text.Trim();
            set => _o_TxTDateSarresid1.Text = value.Trim();
        }

        public string _a_P_DateSarresid2
        {
            get => _o_TxTDateSarresid2.Text.Trim();
            set => _o_TxTDateSarresid2.Text = value.Trim();
        }

        /// <summary>
        /// Reads the count back from the label text; text that is not an integer yields 0.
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
            set => _o_lblSumTedadChek.Text = value.ToString();
        }

        public string _a_P_SumSarresid
        {
            get => _o_lblSumSarresid.Text.Trim();
            set => _o_lblSumSarresid.Text = value.Trim();
        }

        public double _a_P_SumMablagh
        {
            get
            {
                try
                {
                    return Convert.ToDouble(new AriaFormat()._a_g_DeleteKama(_o_lblSumJam.Text));
                }
                catch
                {
                    return 0;
                }
            }
            set => _o_lblSumJam.Text = new AriaFormat()._a_g_SetSeprator(value.ToString().Trim());
        }

        /// <summary>
        /// Column 0 is sho_chek in the designer column order; a null cell or a failed read returns
        /// "-1", which is then passed on to status updates as is.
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

                return "-1";
            }
        }

        /// <summary>
        /// Column 6 is sho_sanad in the designer column order; returns "-1" on null or failure,
        /// like _a_P_CurrentShoChek.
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

                return "-1";
            }
        }

        #endregion

        #region - Action Controls (13) -

        #region Forms

        /// <summary>
        /// Only the first date box closes on Escape; the second date box is wired to KeyDownCtrl,
        /// where Escape resets instead.
        /// </summary>
        private void _o_TxTDateSarresid1_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Escape) Close();
        }

        private void _o_btnDisplay_Click(object sender, EventArgs e)
        {
            _f_setData();
        }

        /// <summary>
        /// The report is bound to the whole dataset, both the cheque rows and the header row from
        /// _f_setData4Prn. The viewer exists only for this call, and finally disposes it and the
        /// report even when printing throws.
        /// </summary>
        private void _o_BtnPrn_Click(object sender, EventArgs e)
        {
            if (_o_ds == null) return;
            var cryRpt = new _o_C_rptChekList();
            cryRpt.SetDataSource(_o_ds);
            var crystalReportViewer = new CrystalReportViewer
                {ReportSource = cryRpt};
            try
            {
                crystalReportViewer.PrintReport();
            }
            finally
            {
                crystalReportViewer.Dispose();
                cryRpt.Dispose();
            }
        }

        private void _o_grid_RowEnter(object sender, DataGridViewCellEventArgs e)
        {
            try
            {
            }
            catch
            {
            }
        }

        /// <summary>
        /// Unlike KeyDownCtrl, F2 here prints without checking that the list has rows.
        /// </summary>
        private void _o_grid_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Escape)
            {
                _f_init();
            }
            else if (e.KeyCode == Keys.F2)
            {
                _o_BtnPrn_Click(null, null);
            }
        }

        private void _o_grid__a_e_trans(string Trans)
        {
        }

        private void _o_grid__a_e_State(string Trans)
        {
        }

        /// <summary>
        /// Releases the listener: the thread abort ends the endless receive loop, and closing
        /// _o_udp2 frees port 9876.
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

        /// <summary>
        /// Shared by the second date box, both buttons and the grid. F2 prints only when a dataset
        /// exists and has at least one cheque row.
        /// </summary>
        private void KeyDownCtrl(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Escape)
                _f_init();
            else if (e.KeyCode == Keys.F2)
            {
                if (_o_ds != null && _o_ds._a_C_CheksList.Rows.Count > 0)
                    _o_BtnPrn_Click(null, null);
            }
            else if (e.KeyCode == Keys.F12)
            {
                // Yes sets "صدور", No sets "عودت" and Cancel sets "وصول"; closing the box sets
                // nothing. Each choice applies to the current row's cheque number and then reloads
                // the list.
                var s1 = new MsgBox().ShowMessage(Handle.ToInt32(),
                    "انتخاب وضعیت کنونی چک؟", "!وضعیت چک", "موجود", "عودت شده", "وصول یا ابطال", MessageBoxButtons.YesNoCancel,
                    MessageBoxIcon.Question, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign).ToString();
                if (s1 == "Yes")
                {
                    new _a_C_Cheques_db()._a_G_UpdateStatus(_a_P_CurrentShoChek, "صدور", _a_P_id);
                    _f_setData();
                }
                else if (s1 == "No")
                {
                    new _a_C_Cheques_db()._a_G_UpdateStatus(_a_P_CurrentShoChek, "عودت", _a_P_id);
                    _f_setData();
                }
                else if (s1 == "Cancel")
                {
                    new _a_C_Cheques_db()._a_G_UpdateStatus(_a_P_CurrentShoChek, "وصول", _a_P_id);
                    _f_setData();
                }
            }
        }

        /// <summary>
        /// Example: with three addresses and _counter at 5, the peers receive "6", "7" and "8", and
        /// _counter ends at 8.
        /// </summary>
        private void _f_sendMsg()
        {
            foreach (var item in _ipNet)
            {
                _o_udp1 = new UdpClient();
                _o_udp1.Connect(item, 9876);
                _counter++;
                var senddata = Encoding.ASCII.GetBytes(_counter.ToString());
                _o_udp1.Send(senddata, senddata.Length);
                _o_udp1.Close();
            }
        }

        /// <summary>
        /// Binds port 9876 on the listener thread and loops until the thread is aborted. Receive
        /// blocks until a datagram arrives from any sender.
        /// </summary>
        private void _f_checkReciveMsg()
        {
            _o_udp2 = new UdpClient(9876);
            while (true)
            {
                var remoteIPEndPoint = new IPEndPoint(IPAddress.Any, 9876);
                var receivedata = _o_udp2.Receive(ref remoteIPEndPoint);
                var iReciveMsg = Encoding.ASCII.GetString(receivedata);
                short _received;
                // Text that is not a short, or that equals the current counter, is ignored.
                // Example: with _counter at 7, "7" is skipped and "9" sets it to 9.
                if (!short.TryParse(iReciveMsg, out _received) || _received == _counter) continue;
                _counter = _received;
            }
        }

        /// <summary>
        /// When called off the UI thread, this marshals itself onto the grid's thread with Invoke,
        /// and that second call does the reload. _isTrans is false only during that reload.
        /// </summary>
        private void _f_Get4RefreshGrid()
        {
            _e_DeleMsg deleMsg = _f_Get4RefreshGrid;
            if (_o_grid.InvokeRequired)
            {
                _o_grid.Invoke(deleMsg);
            }
            else
            {
                _isTrans = false;
                _f_setData();
                _isTrans = true;
            }
        }

        /// <summary>
        /// The full reload path: query by type and date range, de-duplicate, format amounts, bind,
        /// compute totals, build the print header, then restore the selected row.
        /// </summary>
        private void _f_setData()
        {
            // Flags the grid as binding while the data source is swapped; this is reset at the end
            // of the method.
            _o_grid._a_P_isBinding = true;
            var _index = 0;
            try
            {
                // Remembers the selected row so it can be reselected after the reload; with no
                // current cell it falls back to row 0.
                _index = _o_grid.CurrentCell.RowIndex;
            }
            catch
            {
                _index = 0;
            }

            _o_ChekDb = new _a_C_Cheques_db();
            _o_ds = new Telbelio.Classes.Public.Db.DataSet();
            if (_a_P_TypeChek == 0)
                _o_ChekDb._a_G_ListChek101Mojod(_a_P_DateSarresid1, _a_P_DateSarresid2, _o_ds._a_C_CheksList);
            else
                _o_ChekDb._a_G_ListChek102Mojod(_a_P_DateSarresid1, _a_P_DateSarresid2, _o_ds._a_C_CheksList);
            // Removes a row when the next row has the same column 0 value, and i-- re-checks the
            // same index. Example: A,A,B,A becomes A,B,A, so only adjacent duplicates are removed.
            for (var i = 0; i < _o_ds._a_C_CheksList.Rows.Count; i++)
            {
                if (i + 1 < _o_ds._a_C_CheksList.Rows.Count)
                {
                    if (_o_ds._a_C_CheksList.Rows[i + 1][0].ToString() == _o_ds._a_C_CheksList.Rows[i][0].ToString())
                    {
                        _o_ds._a_C_CheksList.Rows.RemoveAt(i);
                        i--;
                    }
                }
            }

            // Rounding and separators are applied to column 4 (mablagh) before binding, so the
            // grid shows the formatted text.
            new AriaFormat()._a_G_RoundingMablagh(_o_ds._a_C_CheksList, 4, FrParameters._isNotRounding, false);
            new AriaFormat()._a_g_SeprateColmn(_o_ds._a_C_CheksList, new[] {4});
            _o_grid.DataSource = _o_ds._a_C_CheksList;
            // Must run before _f_setData4Prn, which copies the freshly set summary label texts
            // into the header row.
            _f_setSumBedBes();
            _f_setData4Prn();
            try
            {
                // Reselects the remembered index; a failure, such as an index past the new row
                // count, is ignored.
                _o_grid._a_g_FindRows(_index);
            }
            catch
            {
            }

            _o_grid._a_P_isBinding = false;
        }

        private void _f_setLocation(double ZaribX, double ZaribY)
        {
            var DX = Convert.ToDouble(Location.X * ZaribX);
            var DY = Convert.ToDouble(Location.Y * ZaribY);
            Location = new Point(Convert.ToInt32(DX), Convert.ToInt32(DY));
        }

        /// <summary>
        /// Example: factors 1.5 and 1.25 give 1366*1.5 = 2049 and 768*1.25 = 960, so the size is
        /// 2049x960.
        /// </summary>
        private void _f_setSize(double ZaribX, double ZaribY)
        {
            double iX = 1366;
            double iY = 768;
            var DX = Convert.ToDouble(iX * ZaribX);
            var DY = Convert.ToDouble(iY * ZaribY);
            Size = new Size(Convert.ToInt32(DX), Convert.ToInt32(DY));
        }

        /// <summary>
        /// The count comes from the grid rows and the amount from the column 4 sum, or 0 if summing
        /// throws. When there are rows, the first row's column 3 (sarresid) is the reference date:
        /// it is shifted by the weighted day offset from _a_G_GetRaAsCheque and formatted back
        /// through AriaDate. An empty grid shows "-".
        /// </summary>
        private void _f_setSumBedBes()
        {
            _a_P_SumTedadChek = _o_grid._a_p_RowCount;
            try
            {
                _a_P_SumMablagh = _o_grid._a_g_SumClm(4);
            }
            catch
            {
                _a_P_SumMablagh = 0;
            }

            if (_o_grid._a_p_RowCount != 0)
            {
                var s1 = _o_grid[3, 0].Value.ToString(); //نزدیکترین چک- اول لیست

                var k = _a_G_GetRaAsCheque(_o_ds._a_C_CheksList, s1, 3, 4); //تبدیل به تاریخ با حسابداری و میانگین گیری

                var s2 = new AriaDate()._a_G_GetMiladiDate(s1);
                s2 = s2.AddDays(k);
                _a_P_SumSarresid = new AriaDate().DateMbeSh(s2, 5);
            }
            else
            {
                _a_P_SumSarresid = "-";
            }
        }

        /// <summary>
        /// Builds the single header row the report prints: title by cheque type, current date and
        /// time, user id, and the three summary label texts. Because _o_ds is new on each load,
        /// rows do not pile up.
        /// </summary>
        private void _f_setData4Prn()
        {
            var Row = _o_ds._a_C_CheksListTop.New_a_C_CheksListTopRow();
            if (_a_P_TypeChek == 0)
                Row[0] = "لیست چکهای دریافتی موجود شرکت";
            else
                Row[0] = "لیست چکهای پرداختی موجود شرکت";
            Row[1] = new AriaDate().DateMbeSh(DateTime.Now, 5);
            Row[2] = new AriaDate()._a_g_GetTimeNow();
            Row[3] = _a_P_id;

            Row[4] = _o_lblSumJam.Text;
            Row[5] = _o_lblSumTedadChek.Text;
            Row[6] = _o_lblSumSarresid.Text;
            _o_ds._a_C_CheksListTop.Rows.Add(Row);
        }

        /// <summary>
        /// Resets the totals and refills both dates from the database defaults, but leaves the
        /// grid's current data source in place.
        /// </summary>
        private void _f_init()
        {
            _a_P_SumMablagh = 0;
            _a_P_SumSarresid = "-";
            _a_P_SumTedadChek = 0;
            _a_P_DateSarresid1 = new _a_C_Cheques_db()._a_G_GetDate1();
            _a_P_DateSarresid2 = new _a_C_Cheques_db()._a_G_GetDate2();
            _o_TxTDateSarresid1.Focus();
        }

        /// <summary>
        /// Amount-weighted mean of day differences: Sum1 = Σ d·amount and Sum2 = Σ amount, where d
        /// comes from minusDateNew between the reference date and each row's date. Example: amounts
        /// 100 and 300 at d = 0 and 10 give 3000/400 = 7.5 before rounding. If Sum2 is 0, the
        /// double division yields NaN or infinity rather than throwing.
        /// </summary>
        public double _a_G_GetRaAsCheque(DataTable ChekTbl, string CurrentDate4Raas, int IndexDate, int IndexValue)
        {
            double Ans = 0, tmpFLoat = 0, Sum1 = 0, Sum2 = 0;
            var d = 0;
            for (var j = 0; j < ChekTbl.Rows.Count; j++)
            {
                d = new AriaDate().minusDateNew(CurrentDate4Raas, ChekTbl.Rows[j][IndexDate].ToString());
                Sum2 += Convert.ToDouble(ChekTbl.Rows[j][IndexValue].ToString());
                tmpFLoat = d * Convert.ToDouble(ChekTbl.Rows[j][IndexValue].ToString());
                Sum1 += tmpFLoat;
            }

            Ans = new AriaFormat()._a_G_Rounding3Float(Sum1 / Sum2);
            // After _a_G_Rounding3Float, only a fractional excess above 0.5 over
            // _a_G_GetInt4FloatValue(Ans) bumps the result up to that value plus 1; otherwise the
            // rounded value is returned unchanged.
            if (Ans - new AriaFormat()._a_G_GetInt4FloatValue(Ans) > 0.5)
                Ans = new AriaFormat()._a_G_GetInt4FloatValue(Ans) + 1;
            return Ans;
        }

        private void _f_getVar()
        {
        }

        #endregion

        #region - Enums (0) -

        #endregion

        #region - Defenition Events(1) -

        public delegate void _a_E_OnvEvents();

        public event _a_E_OnvEvents _a_e_enterKey;

        #endregion

        private void _o_cmbTypeChek_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Escape) Close();
        }

        #region Windows Form Designer generated code

        /// <summary>
        ///  Required designer variable.
        /// </summary>
        private IContainer components;

        /// <summary>
        ///  Clean up any resources being used.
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
        ///  Required method for Designer support - do not modify
        ///  the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            var dataGridViewCellStyle1 = new DataGridViewCellStyle();
            var dataGridViewCellStyle2 = new DataGridViewCellStyle();
            var dataGridViewCellStyle3 = new DataGridViewCellStyle();
            var dataGridViewCellStyle4 = new DataGridViewCellStyle();
            var dataGridViewCellStyle5 = new DataGridViewCellStyle();
            var dataGridViewCellStyle6 = new DataGridViewCellStyle();
            _o_TxTDateSarresid2 = new _a_C_TxT();
            _o_TxTDateSarresid1 = new _a_C_TxT();
            _o_lblDateSarresid2 = new _a_C_Lbl();
            _o_lblDateSarresid1 = new _a_C_Lbl();
            _o_lblSumJam = new _a_C_Lbl();
            _o_lblSumSarresid = new _a_C_Lbl();
            _o_lblSumTedadChek = new _a_C_Lbl();
            _o_btnDisplay = new _a_C_Btn();
            _o_BtnPrn = new _a_C_Btn();
            _o_grid = new _a_C_EGrid();
            sho_chek = new DataGridViewTextBoxColumn();
            bank = new DataGridViewTextBoxColumn();
            shobe = new DataGridViewTextBoxColumn();
            sarresid = new DataGridViewTextBoxColumn();
            mablagh = new DataGridViewTextBoxColumn();
            status_chek = new DataGridViewTextBoxColumn();
            sho_sanad = new DataGridViewTextBoxColumn();
            date_sanad = new DataGridViewTextBoxColumn();
            kol_onv = new DataGridViewTextBoxColumn();
            sharh_chek = new DataGridViewTextBoxColumn();
            _o_lblSSarresid = new _a_C_Lbl();
            _o_lblSTedadChek = new _a_C_Lbl();
            _o_lblSJamKol = new _a_C_Lbl();
            ((ISupportInitialize) _o_grid).BeginInit();
            SuspendLayout();
            // 
            // _o_TxTDateSarresid2
            // 
            _o_TxTDateSarresid2._a_p_float = 0;
            _o_TxTDateSarresid2._a_p_int = 0;
            _o_TxTDateSarresid2._a_P_isDateMiladi = true;
            _o_TxTDateSarresid2._a_P_isEnterNextTab = true;
            _o_TxTDateSarresid2._a_P_isFullSelectText = false;
            _o_TxTDateSarresid2._a_P_isNot0Digit = false;
            _o_TxTDateSarresid2._a_P_isNullTxt = false;
            _o_TxTDateSarresid2._a_P_isPassCtrl = false;
            _o_TxTDateSarresid2._a_P_isTitleTxt = false;
            _o_TxTDateSarresid2._a_p_lblvalue = false;
            _o_TxTDateSarresid2._a_p_MaxLength = 10;
            _o_TxTDateSarresid2._a_p_StateTxt = "تاریخ";
            _o_TxTDateSarresid2._a_P_ValueTitleTxT = "";
            _o_TxTDateSarresid2.BackColor = SystemColors.Window;
            _o_TxTDateSarresid2.Font = new Font("B Koodak", 14.25f, FontStyle.Bold, GraphicsUnit.Point, 178);
            _o_TxTDateSarresid2.InsertKeyMode = InsertKeyMode.Overwrite;
            _o_TxTDateSarresid2.Location = new Point(372, 17);
            _o_TxTDateSarresid2.Margin = new Padding(4, 5, 4, 5);
            _o_TxTDateSarresid2.Mask = "0000/00/00";
            _o_TxTDateSarresid2.Name = "_o_TxTDateSarresid2";
            _o_TxTDateSarresid2.PromptChar = ' ';
            _o_TxTDateSarresid2.Size = new Size(478, 57);
            _o_TxTDateSarresid2.TabIndex = 1;
            _o_TxTDateSarresid2.KeyDown += KeyDownCtrl;
            // 
            // _o_TxTDateSarresid1
            // 
            _o_TxTDateSarresid1._a_p_float = 0;
            _o_TxTDateSarresid1._a_p_int = 0;
            _o_TxTDateSarresid1._a_P_isDateMiladi = true;
            _o_TxTDateSarresid1._a_P_isEnterNextTab = true;
            _o_TxTDateSarresid1._a_P_isFullSelectText = false;
            _o_TxTDateSarresid1._a_P_isNot0Digit = false;
            _o_TxTDateSarresid1._a_P_isNullTxt = false;
            _o_TxTDateSarresid1._a_P_isPassCtrl = false;
            _o_TxTDateSarresid1._a_P_isTitleTxt = false;
            _o_TxTDateSarresid1._a_p_lblvalue = false;
            _o_TxTDateSarresid1._a_p_MaxLength = 10;
            _o_TxTDateSarresid1._a_p_StateTxt = "تاریخ";
            _o_TxTDateSarresid1._a_P_ValueTitleTxT = "";
            _o_TxTDateSarresid1.BackColor = SystemColors.Window;
            _o_TxTDateSarresid1.Font = new Font("B Koodak", 14.25f, FontStyle.Bold, GraphicsUnit.Point, 178);
            _o_TxTDateSarresid1.InsertKeyMode = InsertKeyMode.Overwrite;
            _o_TxTDateSarresid1.Location = new Point(992, 18);
            _o_TxTDateSarresid1.Margin = new Padding(4, 5, 4, 5);
            _o_TxTDateSarresid1.Mask = "0000/00/00";
            _o_TxTDateSarresid1.Name = "_o_TxTDateSarresid1";
            _o_TxTDateSarresid1.PromptChar = ' ';
            _o_TxTDateSarresid1.Size = new Size(478, 57);
            _o_TxTDateSarresid1.TabIndex = 0;
            _o_TxTDateSarresid1.KeyDown += _o_TxTDateSarresid1_KeyDown;
            // 
            // _o_lblDateSarresid2
            // 
            _o_lblDateSarresid2.AutoSize = true;
            _o_lblDateSarresid2.Font = new Font("B Koodak", 14.25f, FontStyle.Bold, GraphicsUnit.Point, 178);
            _o_lblDateSarresid2.Location = new Point(861, 18);
            _o_lblDateSarresid2.Margin = new Padding(4, 0, 4, 0);
            _o_lblDateSarresid2.Name = "_o_lblDateSarresid2";
            _o_lblDateSarresid2.RightToLeft = RightToLeft.Yes;
            _o_lblDateSarresid2.Size = new Size(92, 50);
            _o_lblDateSarresid2.TabIndex = 60;
            _o_lblDateSarresid2.Text = "لغایت :";
            // 
            // _o_lblDateSarresid1
            // 
            _o_lblDateSarresid1.AutoSize = true;
            _o_lblDateSarresid1.Font = new Font("B Koodak", 14.25f, FontStyle.Bold, GraphicsUnit.Point, 178);
            _o_lblDateSarresid1.Location = new Point(1480, 17);
            _o_lblDateSarresid1.Margin = new Padding(4, 0, 4, 0);
            _o_lblDateSarresid1.Name = "_o_lblDateSarresid1";
            _o_lblDateSarresid1.RightToLeft = RightToLeft.Yes;
            _o_lblDateSarresid1.Size = new Size(198, 50);
            _o_lblDateSarresid1.TabIndex = 59;
            _o_lblDateSarresid1.Text = "سررسید از تاریخ :";
            // 
            // _o_lblSumJam
            // 
            _o_lblSumJam.BackColor = Color.FromArgb(170, 230, 230);
            _o_lblSumJam.Font = new Font("B Koodak", 14.25f, FontStyle.Bold, GraphicsUnit.Point, 178);
            _o_lblSumJam.Location = new Point(860, 1057);
            _o_lblSumJam.Margin = new Padding(4, 0, 4, 0);
            _o_lblSumJam.Name = "_o_lblSumJam";
            _o_lblSumJam.RightToLeft = RightToLeft.Yes;
            _o_lblSumJam.Size = new Size(418, 57);
            _o_lblSumJam.TabIndex = 53;
            _o_lblSumJam.Text = "0";
            // 
            // _o_lblSumSarresid
            // 
            _o_lblSumSarresid.BackColor = Color.FromArgb(170, 230, 230);
            _o_lblSumSarresid.Font = new Font("B Koodak", 14.25f, FontStyle.Bold, GraphicsUnit.Point, 178);
            _o_lblSumSarresid.Location = new Point(1390, 1057);
            _o_lblSumSarresid.Margin = new Padding(4, 0, 4, 0);
            _o_lblSumSarresid.Name = "_o_lblSumSarresid";
            _o_lblSumSarresid.RightToLeft = RightToLeft.Yes;
            _o_lblSumSarresid.Size = new Size(207, 57);
            _o_lblSumSarresid.TabIndex = 52;
            _o_lblSumSarresid.Text = "0";
            // 
            // _o_lblSumTedadChek
            // 
            _o_lblSumTedadChek.BackColor = Color.FromArgb(170, 230, 230);
            _o_lblSumTedadChek.Font = new Font("B Koodak", 14.25f, FontStyle.Bold, GraphicsUnit.Point, 178);
            _o_lblSumTedadChek.Location = new Point(1720, 1057);
            _o_lblSumTedadChek.Margin = new Padding(4, 0, 4, 0);
            _o_lblSumTedadChek.Name = "_o_lblSumTedadChek";
            _o_lblSumTedadChek.RightToLeft = RightToLeft.Yes;
            _o_lblSumTedadChek.Size = new Size(150, 57);
            _o_lblSumTedadChek.TabIndex = 37;
            _o_lblSumTedadChek.Text = "0";
            // 
            // _o_btnDisplay
            // 
            _o_btnDisplay._a_P_isNextTab = true;
            _o_btnDisplay.BackColor = Color.White;
            _o_btnDisplay.BackgroundImage = Resources.tik_icon;
            _o_btnDisplay.BackgroundImageLayout = ImageLayout.Stretch;
            _o_btnDisplay.Font = new Font("B Titr", 12f, FontStyle.Bold);
            _o_btnDisplay.Location = new Point(100, 14);
            _o_btnDisplay.Margin = new Padding(4, 5, 4, 5);
            _o_btnDisplay.Name = "_o_btnDisplay";
            _o_btnDisplay.Size = new Size(68, 69);
            _o_btnDisplay.TabIndex = 2;
            _o_btnDisplay.UseVisualStyleBackColor = false;
            _o_btnDisplay.Click += _o_btnDisplay_Click;
            _o_btnDisplay.KeyDown += KeyDownCtrl;
            // 
            // _o_BtnPrn
            // 
            _o_BtnPrn._a_P_isNextTab = true;
            _o_BtnPrn.BackColor = Color.White;
            _o_BtnPrn.BackgroundImage = Resources.prn_icon90;
            _o_BtnPrn.BackgroundImageLayout = ImageLayout.Stretch;
            _o_BtnPrn.Font = new Font("B Titr", 12f, FontStyle.Bold);
            _o_BtnPrn.Location = new Point(18, 14);
            _o_BtnPrn.Margin = new Padding(4, 5, 4, 5);
            _o_BtnPrn.Name = "_o_BtnPrn";
            _o_BtnPrn.Size = new Size(68, 69);
            _o_BtnPrn.TabIndex = 10;
            _o_BtnPrn.UseVisualStyleBackColor = false;
            _o_BtnPrn.Click += _o_BtnPrn_Click;
            _o_BtnPrn.KeyDown += KeyDownCtrl;
            // 
            // _o_grid
            // 
            _o_grid._a_P_CellAddIndex = 0;
            _o_grid._a_P_CellMinIndex = 0;
            _o_grid._a_p_CheckMove = false;
            _o_grid._a_P_ColumnSrch = 0;
            _o_grid._a_P_isBinding = false;
            _o_grid._a_P_isCtrlFormatingData = false;
            _o_grid._a_P_isFactor = false;
            _o_grid._a_P_isFactorList = false;
            _o_grid._a_P_isPkFieldChar = false;
            _o_grid._a_P_isSanad = false;
            _o_grid._a_P_isSumCell = false;
            _o_grid._a_P_isTransaction = false;
            _o_grid._a_P_SndNo = -1;
            _o_grid._a_P_TableName = "NULL";
            _o_grid._a_P_typeGrid = true;
            _o_grid.AllowUserToOrderColumns = true;
            _o_grid.BackgroundColor = Color.White;
            dataGridViewCellStyle1.Alignment = DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle1.BackColor = SystemColors.Control;
            dataGridViewCellStyle1.Font = new Font("B Koodak", 14.25f, FontStyle.Bold, GraphicsUnit.Point, 178);
            dataGridViewCellStyle1.ForeColor = SystemColors.WindowText;
            dataGridViewCellStyle1.SelectionBackColor = SystemColors.Highlight;
            dataGridViewCellStyle1.SelectionForeColor = SystemColors.HighlightText;
            _o_grid.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            _o_grid.ColumnHeadersHeight = 80;
            _o_grid.Columns.AddRange(new DataGridViewColumn[] {sho_chek, bank, shobe, sarresid, mablagh, status_chek, sho_sanad, date_sanad, kol_onv, sharh_chek});
            dataGridViewCellStyle2.Alignment = DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = Color.Blue;
            dataGridViewCellStyle2.Font = new Font("B Titr", 9f, FontStyle.Bold);
            dataGridViewCellStyle2.ForeColor = Color.White;
            dataGridViewCellStyle2.SelectionBackColor = Color.Maroon;
            dataGridViewCellStyle2.SelectionForeColor = Color.White;
            dataGridViewCellStyle2.WrapMode = DataGridViewTriState.False;
            _o_grid.DefaultCellStyle = dataGridViewCellStyle2;
            _o_grid.Location = new Point(0, 92);
            _o_grid.Margin = new Padding(4, 5, 4, 5);
            _o_grid.MultiSelect = false;
            _o_grid.Name = "_o_grid";
            _o_grid.RightToLeft = RightToLeft.Yes;
            dataGridViewCellStyle3.Alignment = DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle3.BackColor = SystemColors.Control;
            dataGridViewCellStyle3.Font = new Font("B Titr", 14f, FontStyle.Bold);
            dataGridViewCellStyle3.ForeColor = SystemColors.WindowText;
            dataGridViewCellStyle3.SelectionBackColor = SystemColors.Highlight;
            dataGridViewCellStyle3.SelectionForeColor = SystemColors.HighlightText;
            dataGridViewCellStyle3.WrapMode = DataGridViewTriState.True;
            _o_grid.RowHeadersDefaultCellStyle = dataGridViewCellStyle3;
            dataGridViewCellStyle4.Alignment = DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle4.BackColor = Color.White;
            dataGridViewCellStyle4.Font = new Font("B Koodak", 9f, FontStyle.Bold, GraphicsUnit.Point, 178);
            dataGridViewCellStyle4.ForeColor = Color.FromArgb(64, 64, 64);
            dataGridViewCellStyle4.SelectionBackColor = Color.FromArgb(170, 230, 230);
            dataGridViewCellStyle4.SelectionForeColor = Color.FromArgb(64, 64, 64);
            _o_grid.RowsDefaultCellStyle = dataGridViewCellStyle4;
            _o_grid.RowTemplate.Height = 40;
            _o_grid.Size = new Size(2025, 957);
            _o_grid.TabIndex = 3;
            _o_grid._a_e_trans += _o_grid__a_e_trans;
            _o_grid._a_e_State += _o_grid__a_e_State;
            _o_grid.RowEnter += _o_grid_RowEnter;
            _o_grid.KeyDown += KeyDownCtrl;
            // 
            // sho_chek
            // 
            sho_chek.DataPropertyName = "sho_chek";
            sho_chek.HeaderText = "شماره چک";
            sho_chek.MaxInputLength = 15;
            sho_chek.Name = "sho_chek";
            // 
            // bank
            // 
            bank.DataPropertyName = "bank";
            dataGridViewCellStyle5.Alignment = DataGridViewContentAlignment.MiddleRight;
            bank.DefaultCellStyle = dataGridViewCellStyle5;
            bank.HeaderText = "بانک";
            bank.MaxInputLength = 50;
            bank.Name = "bank";
            // 
            // shobe
            // 
            shobe.DataPropertyName = "shobe";
            shobe.HeaderText = "شعبه";
            shobe.MaxInputLength = 100;
            shobe.Name = "shobe";
            // 
            // sarresid
            // 
            sarresid.DataPropertyName = "sarresid";
            dataGridViewCellStyle6.Alignment = DataGridViewContentAlignment.MiddleRight;
            sarresid.DefaultCellStyle = dataGridViewCellStyle6;
            sarresid.HeaderText = "سررسید";
            sarresid.MaxInputLength = 10;
            sarresid.Name = "sarresid";
            // 
            // mablagh
            // 
            mablagh.DataPropertyName = "mablagh";
            mablagh.HeaderText = "مبلغ";
            mablagh.MaxInputLength = 18;
            mablagh.Name = "mablagh";
            mablagh.Width = 150;
            // 
            // status_chek
            // 
            status_chek.DataPropertyName = "status_chek";
            status_chek.HeaderText = "وضعیت";
            status_chek.MaxInputLength = 20;
            status_chek.Name = "status_chek";
            status_chek.Width = 120;
            // 
            // sho_sanad
            // 
            sho_sanad.DataPropertyName = "sho_sanad";
            sho_sanad.HeaderText = "سند";
            sho_sanad.MaxInputLength = 6;
            sho_sanad.Name = "sho_sanad";
            sho_sanad.Width = 50;
            // 
            // date_sanad
            // 
            date_sanad.DataPropertyName = "date_sanad";
            date_sanad.HeaderText = "تاریخ";
            date_sanad.MaxInputLength = 10;
            date_sanad.Name = "date_sanad";
            // 
            // kol_onv
            // 
            kol_onv.DataPropertyName = "kol_onv";
            kol_onv.HeaderText = "گیرنده / صادرکننده";
            kol_onv.MaxInputLength = 50;
            kol_onv.Name = "kol_onv";
            kol_onv.Width = 280;
            // 
            // sharh_chek
            // 
            sharh_chek.DataPropertyName = "sharh_chek";
            sharh_chek.HeaderText = "شرح";
            sharh_chek.MaxInputLength = 100;
            sharh_chek.Name = "sharh_chek";
            sharh_chek.Width = 200;
            // 
            // _o_lblSSarresid
            // 
            _o_lblSSarresid.AutoSize = true;
            _o_lblSSarresid.Font = new Font("B Koodak", 14.25f, FontStyle.Bold, GraphicsUnit.Point, 178);
            _o_lblSSarresid.Location = new Point(1596, 1065);
            _o_lblSSarresid.Margin = new Padding(4, 0, 4, 0);
            _o_lblSSarresid.Name = "_o_lblSSarresid";
            _o_lblSSarresid.RightToLeft = RightToLeft.Yes;
            _o_lblSSarresid.Size = new Size(116, 50);
            _o_lblSSarresid.TabIndex = 62;
            _o_lblSSarresid.Text = "سررسید :";
            // 
            // _o_lblSTedadChek
            // 
            _o_lblSTedadChek.AutoSize = true;
            _o_lblSTedadChek.Font = new Font("B Koodak", 14.25f, FontStyle.Bold, GraphicsUnit.Point, 178);
            _o_lblSTedadChek.Location = new Point(1869, 1065);
            _o_lblSTedadChek.Margin = new Padding(4, 0, 4, 0);
            _o_lblSTedadChek.Name = "_o_lblSTedadChek";
            _o_lblSTedadChek.RightToLeft = RightToLeft.Yes;
            _o_lblSTedadChek.Size = new Size(135, 50);
            _o_lblSTedadChek.TabIndex = 39;
            _o_lblSTedadChek.Text = "تعداد چک :";
            // 
            // _o_lblSJamKol
            // 
            _o_lblSJamKol.AutoSize = true;
            _o_lblSJamKol.Font = new Font("B Koodak", 14.25f, FontStyle.Bold, GraphicsUnit.Point, 178);
            _o_lblSJamKol.Location = new Point(1280, 1065);
            _o_lblSJamKol.Margin = new Padding(4, 0, 4, 0);
            _o_lblSJamKol.Name = "_o_lblSJamKol";
            _o_lblSJamKol.RightToLeft = RightToLeft.Yes;
            _o_lblSJamKol.Size = new Size(112, 50);
            _o_lblSJamKol.TabIndex = 51;
            _o_lblSJamKol.Text = "جمع کل :";
            // 
            // FrChekList2
            // 
            AutoScaleDimensions = new SizeF(9f, 20f);
            AutoScaleMode = AutoScaleMode.Font;
            BackColor = Color.White;
            ClientSize = new Size(2025, 1123);
            Controls.Add(_o_TxTDateSarresid2);
            Controls.Add(_o_TxTDateSarresid1);
            Controls.Add(_o_lblDateSarresid2);
            Controls.Add(_o_lblDateSarresid1);
            Controls.Add(_o_lblSumJam);
            Controls.Add(_o_lblSumSarresid);
            Controls.Add(_o_lblSumTedadChek);
            Controls.Add(_o_btnDisplay);
            Controls.Add(_o_BtnPrn);
            Controls.Add(_o_grid);
            Controls.Add(_o_lblSSarresid);
            Controls.Add(_o_lblSTedadChek);
            Controls.Add(_o_lblSJamKol);
            Margin = new Padding(4, 5, 4, 5);
            MaximizeBox = false;
            Name = "FrChekList2";
            StartPosition = FormStartPosition.Manual;
            Text = "گزارش چک";
            FormClosed += FrTafzil_FormClosed;
            ((ISupportInitialize) _o_grid).EndInit();
            ResumeLayout(false);
            PerformLayout();
        }
        #endregion


    }

    #endregion
}
