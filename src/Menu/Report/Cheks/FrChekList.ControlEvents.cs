/*
 * Drives the cheque list form: the filter combo boxes, code boxes and buttons, and the grid
 * shortcut keys that change a cheque's status or post its collection to the ledger. Each combo
 * change clears its code and title boxes and shows or hides them. Leaving a code box runs the
 * lookup chosen by its combo. The display button and every status change reload the grid through
 * _f_setData. F10 stores a date from a popup in _a_P_VosolDate, which _f_Vosol then uses for the
 * document, cheque-history and two ledger rows it writes. A UDP counter on port 9876 can be sent
 * to the addresses in _ipNet and received on a background thread that runs only when _isNetwork is
 * on.
 */
using Telbelio.Classes.Db.Cheks;
using Telbelio.Classes.Public.Db;
using Telbelio.Classes.PUB.CTRL;
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Drawing.Design;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using Timer = System.Threading.Timer;
using Font = System.Drawing.Font;
using Brushes = System.Drawing.Brushes;
using Color = System.Drawing.Color;
using UITypeEditor = System.Drawing.Design.UITypeEditor;
using DataSet = Telbelio.Classes.Public.Db.DataSet;
using _a_C_Cheques_db = Telbelio.Classes.Db.Cheks.Cheques._a_C_Cheques_db;
using _a_C_OnvJoz_db = Telbelio.Classes.Db.Onvan.Hesab._a_C_OnvJoz_db;
using System.Net;
using System.Net.Sockets;
using System.Threading;
using WelriBex;
using Telbelio.Classes.Db.Onvan;
using Telbelio.Menu.Editor.OnvanKala;
using Telbelio.Classes.Db.Sanad.Factor;
using Telbelio.Classes.Db.Sanad.Sanad;
using Telbelio.Classes.Db.Print;
using Telbelio.Menu.Utils;

namespace Telbelio.Menu.Report.Cheks
{
    public partial class FrChekList : Form
    {
        #region Variable
        //برای زمانی که میخواهیم بار اصلی چک لیست بخواند
        string _date1;
        string date2;
        //نوع چک
        private int TypeChek1;
        //نوع وضعیت
        private int TypeStatus;
        //نوع گزارش
        private int TypeReportVorod;
        /// <summary>
        /// Each getter below copies its combo's SelectedIndex into one of these fields before
        /// returning it, so a field holds only the last value read or written through its property.
        /// </summary>
        private int TypeReportKhroj;
        private int TypeReport2;
        //برای آی پی
        private string[] _ipNet;
        //سوکت ها
        private UdpClient _o_udp1;
        /// <summary>
        /// _o_udp2 is the listening socket that _f_checkReciveMsg creates and FrTafzil_FormClosed
        /// closes; _o_udp1 is rebuilt for every datagram sent.
        /// </summary>
        private UdpClient _o_udp2;
        /// <summary>
        /// Background receive thread, started in the constructor only when _isNetwork is true at
        /// that moment.
        /// </summary>
        private Thread _o_Th;
        /// <summary>
        /// Starts at "1" and is passed as the user id to every status update, cheque-history row
        /// and ledger row written here.
        /// </summary>
        private string _us_id = "1";
        private _a_C_Cheques_db _o_ChekDb;
        /// <summary>
        /// Dataset handed to the printed report; print does nothing while it is null, and the F10
        /// flow and _f_Vosol replace it with a new DataSet.
        /// </summary>
        private DataSet _o_ds;
        private string _code = "-1";
        private FrPopGetDate _o_frmGetDate;
        public event _a_E_OnvEvents _a_e_enterKey;
        private int _isEnterKey = 0;
        /// <summary>
        /// Empty means no collection date has been chosen; F10 clears it before opening the date
        /// popup, and the popup's enter-key event fills it.
        /// </summary>
        private string _dateVosol = "";
        /// <summary>
        /// Controls both starting the receive thread and shutting it down on close, so it must have
        /// the same value at both points.
        /// </summary>
        private bool _isNetwork = false;
        /// <summary>
        /// Incremented once for each datagram sent and overwritten by any differing value received.
        /// </summary>
        private int _counter = 0;
        /// <summary>
        /// Cleared only for the duration of the _f_setData call in _f_Get4RefreshGrid.
        /// </summary>
        private bool _isTrans = true;
        private System.ComponentModel.IContainer components = null;
        #endregion

        #region Controls
        private _a_C_EGrid _o_grid;
        private _a_C_Btn _o_BtnPrn;

        private _a_C_TxT _o_TxTDate1;
        private _a_C_Lbl _o_lblDate1;
        private _a_C_Lbl _o_lblDate2;
        private _a_C_TxT _o_TxTDate2;
        private _a_C_Btn _o_btnDisplay;
        private _a_C_Lbl _o_lblSumTedadChek;
        private _a_C_Lbl _o_lblSTedadChek;
        private _a_C_Cmb _o_cmbTypeChek;
        private _a_C_Cmb _o_cmbTypeReport2;
        private _a_C_Btn _o_btnAddCodeKhroj;
        private _a_C_Lbl _o_LblCodeNoKhroj;
        private _a_C_TxT _o_TxTCodeNoKhroj;
        private _a_C_Lbl _o_lblOnvanKhroj;
        private _a_C_TxT _o_TxTOnvanKhroj;
        private _a_C_Lbl _o_lblSJamKol;
        private _a_C_Lbl _o_lblSumJam;
        private _a_C_Lbl _o_lblSumSarresid;
        private _a_C_Cmb _o_cmbTypeKhroj;
        private _a_C_Cmb _o_cmbTypeStatus;
        private _a_C_Cmb _o_cmbShoChek;
        private _a_C_TxT _o_TxTDateSarresid2;
        private _a_C_TxT _o_TxTDateSarresid1;
        private _a_C_Lbl _o_lblDateSarresid2;
        private _a_C_Lbl _o_lblDateSarresid1;
        private _a_C_Lbl _o_lblMablagh;
        private _a_C_TxT _o_TxTMablagh;
        private _a_C_Lbl _o_lblSSarresid;
        private _a_C_Cmb _o_cmbTypeVorod;
        private _a_C_Btn _o_btnAddCodeVorod;
        private _a_C_TxT _o_TxTCodeVorod;
        private _a_C_TxT _o_TxTOnvanVorod;
        private _a_C_Lbl _o_lblCodeVorod;
        private _a_C_Lbl _o_lblOnvanVorod;
        private _a_C_Cmb _o_cmbMojod;
        private _a_C_Lbl _o_lblKolOnvChek;
        private _a_C_Lbl _o_lblKolOnvChekLbl;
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
        #endregion

        #region Main
        /// <summary>
        /// Scale factors exposed by _a_P_ZaribX and _a_P_ZaribY; both start at 1.
        /// </summary>
        private decimal _zaribX = 1;
        private decimal _zaribY = 1;
        public FrChekList()
        {
            // Must run first, because every _a_G_SetCtrl call below uses controls that
            // InitializeComponent creates.
            InitializeComponent();
            // Field initializers have already set _isNetwork to false, so the thread starts only
            // if InitializeComponent changed it.
            if (_isNetwork)
            {
                _o_Th = new Thread(_f_checkReciveMsg);
                _o_Th.Start();
            }
            // Every control is given the same Program.arz and Program.tool values, and the grid's
            // table name is set before _f_init runs.
            _f_setLocation(Program.arz, Program.tool);
            _f_setSize(Program.arz, Program.tool);
            _o_grid._a_G_SetCtrl(Program.arz, Program.tool);
            _o_cmbTypeChek._a_G_SetCtrl(Program.arz, Program.tool);
            _o_cmbTypeStatus._a_G_SetCtrl(Program.arz, Program.tool);
            _o_cmbMojod._a_G_SetCtrl(Program.arz, Program.tool);
            _o_cmbTypeVorod._a_G_SetCtrl(Program.arz, Program.tool);
            _o_cmbTypeKhroj._a_G_SetCtrl(Program.arz, Program.tool);
            _o_cmbTypeReport2._a_G_SetCtrl(Program.arz, Program.tool);
            _o_cmbShoChek._a_G_SetCtrl(Program.arz, Program.tool);
            _o_lblCodeVorod._a_G_SetCtrl(Program.arz, Program.tool);
            _o_lblOnvanVorod._a_G_SetCtrl(Program.arz, Program.tool);
            _o_LblCodeNoKhroj._a_G_SetCtrl(Program.arz, Program.tool);
            _o_lblOnvanKhroj._a_G_SetCtrl(Program.arz, Program.tool);
            _o_lblDate1._a_G_SetCtrl(Program.arz, Program.tool);
            _o_lblDate2._a_G_SetCtrl(Program.arz, Program.tool);
            _o_lblDateSarresid1._a_G_SetCtrl(Program.arz, Program.tool);
            _o_lblDateSarresid2._a_G_SetCtrl(Program.arz, Program.tool);
            _o_lblMablagh._a_G_SetCtrl(Program.arz, Program.tool);
            _o_lblKolOnvChek._a_G_SetCtrl(Program.arz, Program.tool);
            _o_lblKolOnvChekLbl._a_G_SetCtrl(Program.arz, Program.tool);
            _o_lblSTedadChek._a_G_SetCtrl(Program.arz, Program.tool);
            _o_lblSumTedadChek._a_G_SetCtrl(Program.arz, Program.tool);
            _o_lblSSarresid._a_G_SetCtrl(Program.arz, Program.tool);
            _o_lblSumSarresid._a_G_SetCtrl(Program.arz, Program.tool);
            _o_lblSJamKol._a_G_SetCtrl(Program.arz, Program.tool);
            _o_lblSumJam._a_G_SetCtrl(Program.arz, Program.tool);
            _o_TxTCodeVorod._a_G_SetCtrl(Program.arz, Program.tool);
            _o_TxTOnvanVorod._a_G_SetCtrl(Program.arz, Program.tool);
            _o_TxTCodeNoKhroj._a_G_SetCtrl(Program.arz, Program.tool);
            _o_TxTOnvanKhroj._a_G_SetCtrl(Program.arz, Program.tool);
            _o_TxTDate1._a_G_SetCtrl(Program.arz, Program.tool);
            _o_TxTDate2._a_G_SetCtrl(Program.arz, Program.tool);
            _o_TxTDateSarresid1._a_G_SetCtrl(Program.arz, Program.tool);
            _o_TxTDateSarresid2._a_G_SetCtrl(Program.arz, Program.tool);
            _o_TxTMablagh._a_G_SetCtrl(Program.arz, Program.tool);
            _o_btnAddCodeKhroj._a_G_SetCtrl(Program.arz, Program.tool);
            _o_BtnPrn._a_G_SetCtrl(Program.arz, Program.tool);
            _o_btnDisplay._a_G_SetCtrl(Program.arz, Program.tool);
            _o_grid._a_P_TableName = "cheks";
            _f_init();
        }
        private bool _typeForm = true;
        /// <summary>
        /// Setting the form type also pushes the value into the grid and resets the grid's search
        /// column to 1 on every set.
        /// </summary>
        public bool _a_P_TypeForm { get => _typeForm; set { _typeForm = value; _o_grid._a_P_typeGrid = _typeForm; _o_grid._a_P_ColumnSrch = 1; } }
        public decimal _a_P_ZaribX { get => _zaribX; set => _zaribX = value; }
        public decimal _a_P_ZaribY { get => _zaribY; set => _zaribY = value; }
        public string _a_P_id { get => _us_id; set => _us_id = value; }
        public string _a_P_VosolDate { get => _dateVosol; set => _dateVosol = value; }
        public string _a_P_ShoChekBankJari { get => _o_cmbShoChek.Text; set => _o_cmbShoChek.Text = value; }
        /// <summary>
        /// The setter stores the index in the field first and then selects it in the combo, which
        /// raises that combo's SelectedIndexChanged handler if it has one.
        /// </summary>
        public int _a_P_TypeChek { get { TypeChek1 = _o_cmbTypeChek.SelectedIndex; return TypeChek1; } set { TypeChek1 = value; _o_cmbTypeChek.SelectedIndex = TypeChek1; } }
        public int _a_P_TypeReportVorod { get { TypeReportVorod = _o_cmbTypeVorod.SelectedIndex; return TypeReportVorod; } set { TypeReportVorod = value; _o_cmbTypeVorod.SelectedIndex = TypeReportVorod; } }
        public int _a_P_TypeReportKhroj { get { TypeReportKhroj = _o_cmbTypeKhroj.SelectedIndex; return TypeReportKhroj; } set { TypeReportKhroj = value; _o_cmbTypeKhroj.SelectedIndex = TypeReportKhroj; } }
        public int _a_P_TypeStatus { get { TypeStatus = _o_cmbTypeStatus.SelectedIndex; return TypeStatus; } set { TypeStatus = value; _o_cmbTypeStatus.SelectedIndex = TypeStatus; } }
        /// <summary>
        /// Index 0 reads as true; any other index, including -1 when nothing is selected, reads as
        /// false. Setting false selects index 1.
        /// </summary>
        public bool _a_P_IsMojod { get { if (_o_cmbMojod.SelectedIndex == 0) return true; else return false; } set { if (value) _o_cmbMojod.SelectedIndex = 0; else _o_cmbMojod.SelectedIndex = 1; } }
        public int _a_P_TypeReport2 { get { TypeReport2 = _o_cmbTypeReport2.SelectedIndex; return TypeReport2; } set { TypeReport2 = value; _o_cmbTypeReport2.SelectedIndex = TypeReport2; } }
        public string _a_P_CodeKhroj { get => _o_TxTCodeNoKhroj.Text.Trim(); set => _o_TxTCodeNoKhroj.Text = value; }
        /// <summary>
        /// Title setters call Trim on the value, so a null value throws; code getters return
        /// trimmed text.
        /// </summary>
        public string _a_P_OnvanKhroj { get => _o_TxTOnvanKhroj.Text; set => _o_TxTOnvanKhroj.Text = value.Trim(); }
        public string _a_P_CodeVorod { get => _o_TxTCodeVorod.Text.Trim(); set => _o_TxTCodeVorod.Text = value; }
        public string _a_P_OnvanVorod { get => _o_TxTOnvanVorod.Text; set => _o_TxTOnvanVorod.Text = value.Trim(); }
        public double _a_P_Mablagh { get { try { return Convert.ToDouble(new AriaFormat()._a_g_DeleteKama(_o_TxTMablagh.Text)); } catch { return 0; } } set { _o_TxTMablagh.Text = new AriaFormat()._a_g_SetSeprator(value.ToString().Trim()); } }
        public string _a_P_Date1 { get => _o_TxTDate1.Text.Trim(); set => _o_TxTDate1.Text = value.Trim(); }
        public string _a_P_Date2 { get => _o_TxTDate2.Text.Trim(); set => _o_TxTDate2.Text = value.Trim(); }
        public string _a_P_DateSarresid1 { get => _o_TxTDateSarresid1.Text.Trim(); set => _o_TxTDateSarresid1.Text = value.Trim(); }
        public string _a_P_DateSarresid2 { get => _o_TxTDateSarresid2.Text.Trim(); set => _o_TxTDateSarresid2.Text = value.Trim(); }
        /// <summary>
        /// Label text that is not a valid Int32, including empty text, reads as 0.
        /// </summary>
        public int _a_P_SumTedadChek { get { try { return Convert.ToInt32(_o_lblSumTedadChek.Text.Trim()); } catch { return 0; } } set => _o_lblSumTedadChek.Text = value.ToString(); }
        public string _a_P_SumSarresid { get => _o_lblSumSarresid.Text.Trim(); set => _o_lblSumSarresid.Text = value.Trim(); }
        public double _a_P_SumMablagh { get { try { return Convert.ToDouble(new AriaFormat()._a_g_DeleteKama(_o_lblSumJam.Text)); } catch { return 0; } } set => _o_lblSumJam.Text = new AriaFormat()._a_g_SetSeprator(value.ToString().Trim()); }
        /// <summary>
        /// Reads grid column 0 of the current row. A null cell or any exception gives "-1", and
        /// that value is then passed unchanged to the F10 and F12 database calls.
        /// </summary>
        public string _a_P_CurrentShoChek { get { if (_o_grid[0, _o_grid._a_P_CurrentRow].Value != null) { try { return _o_grid[0, _o_grid._a_P_CurrentRow].Value.ToString().Trim(); } catch { return "-1"; } } else return "-1"; } }
        /// <summary>
        /// Amount from grid column 4 of the current row; a null cell makes ToString throw, so the
        /// result is 0.
        /// </summary>
        public double _a_P_CurrentChekMablagh { get { try { return Convert.ToDouble(new AriaFormat()._a_g_DeleteKama(_o_grid[4, _o_grid._a_P_CurrentRow].Value.ToString().Trim())); } catch { return 0; } } }
        /// <summary>
        /// Document number from grid column 6, with the same "-1" fallback as the cheque number.
        /// </summary>
        public string _a_P_CurrentShoSanad { get { if (_o_grid[6, _o_grid._a_P_CurrentRow].Value != null) { try { return _o_grid[6, _o_grid._a_P_CurrentRow].Value.ToString().Trim(); } catch { return "-1"; } } else return "-1"; } }
        #endregion

        /// <summary>
        /// Both incoming boxes are cleared before visibility changes. Index 0 or -1 hides the five
        /// lookup controls, and any higher index shows them.
        /// </summary>
        private void _o_cmbTypeVorod_SelectedIndexChanged(object sender, EventArgs e)
        {
            _a_P_OnvanVorod = "";
            _a_P_CodeVorod = "";
            if (_a_P_TypeReportVorod > 0)
            {
                _o_lblCodeVorod.Visible = true;
                _o_lblOnvanVorod.Visible = true;
                _o_TxTCodeVorod.Visible = true;
                _o_TxTOnvanVorod.Visible = true;
                _o_btnAddCodeVorod.Visible = true;
            }
            else
            {
                _o_lblCodeVorod.Visible = false;
                _o_lblOnvanVorod.Visible = false;
                _o_TxTCodeVorod.Visible = false;
                _o_TxTOnvanVorod.Visible = false;
                _o_btnAddCodeVorod.Visible = false;
            }
        }
        /// <summary>
        /// Works like the incoming handler but for the outgoing combo, its code box, title box,
        /// labels and button.
        /// </summary>
        private void _o_cmbTypeReport1_SelectedIndexChanged(object sender, EventArgs e)
        {
            _a_P_OnvanKhroj = "";
            _a_P_CodeKhroj = "";
            if (_a_P_TypeReportKhroj > 0)
            {
                _o_LblCodeNoKhroj.Visible = true;
                _o_lblOnvanKhroj.Visible = true;
                _o_TxTCodeNoKhroj.Visible = true;
                _o_TxTOnvanKhroj.Visible = true;
                _o_btnAddCodeKhroj.Visible = true;
            }
            else
            {
                _o_LblCodeNoKhroj.Visible = false;
                _o_lblOnvanKhroj.Visible = false;
                _o_TxTCodeNoKhroj.Visible = false;
                _o_TxTOnvanKhroj.Visible = false;
                _o_btnAddCodeKhroj.Visible = false;
            }
        }
        /// <summary>
        /// Index 1 runs the _f_getTafzilKhroj lookup and index 2 runs _f_getKolKhroj; any other
        /// index leaves the boxes as they are.
        /// </summary>
        private void _o_TxTCodeNo_Leave(object sender, EventArgs e)
        {
            if (_a_P_TypeReportKhroj == 1)
                _f_getTafzilKhroj();
            else if (_a_P_TypeReportKhroj == 2)
                _f_getKolKhroj();
        }
        /// <summary>
        /// Index 1 runs _f_getTafzilVorod and index 2 runs _f_getKolVorod, following the same
        /// pattern as the outgoing box.
        /// </summary>
        private void _o_TxTCodeVorod_Leave(object sender, EventArgs e)
        {
            if (_a_P_TypeReportVorod == 1)
                _f_getTafzilVorod();
            else if (_a_P_TypeReportVorod == 2)
                _f_getKolVorod();
        }
        /// <summary>
        /// Escape in the first date box closes the form, while Escape in the second one only steps
        /// focus back to the first.
        /// </summary>
        private void _o_TxTDate1_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Escape)
                Close();
        }
        private void _o_TxTDate2_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Escape)
                _o_TxTDate1.Focus();
        }
        private void _o_btnAddCode_Click(object sender, EventArgs e)
        {
            // Reuses the Leave handler, which ignores its sender and arguments, so passing nulls
            // is enough.
            _o_TxTCodeNo_Leave(null, null);
        }
        private void _o_btnAddCodeVorod_Click(object sender, EventArgs e)
        {
        }
        private void _o_btnDisplay_Click(object sender, EventArgs e)
        {
            _f_setData();
        }
        private void _o_BtnPrn_Click(object sender, EventArgs e)
        {
            // Nothing is printed until a dataset exists.
            if (_o_ds == null) return;
            _o_C_rptChekList cry = new _o_C_rptChekList();
            cry.SetDataSource(_o_ds);
            // The viewer is never shown; it only prints the report bound to _o_ds, after which the
            // report is closed and disposed.
            CrystalDecisions.Windows.Forms.CrystalReportViewer crv = new CrystalDecisions.Windows.Forms.CrystalReportViewer();
            crv.ReportSource = cry;
            crv.PrintReport();
            cry.Close();
            cry.Dispose();
        }
        private void _o_grid_RowEnter(object sender, DataGridViewCellEventArgs e)
        {
            try
            {
            }
            catch { }
        }
        /// <summary>
        /// Escape reinitializes the form, F2 prints, F10 starts the collection flow and F12 picks a
        /// new status for the current cheque.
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
            else if (e.KeyCode == Keys.F10)
            {

                // The collection flow continues only when the current cheque's last recorded
                // status equals this literal; any other status, or a "-1" cheque number, makes F10
                // do nothing.
                if (new _a_C_Cheques_db()._a_G_getLastStatusCheques(_a_P_CurrentShoChek) == "درجريان")
                {
                    // The old dataset is dropped as soon as the status check passes, even if the
                    // user then answers No.
                    _o_ds = new DataSet();
                    try
                    {

                        // The dialog result is compared by its string form, so only "Yes"
                        // continues.
                        string x = new MsgBox().ShowMessage(Handle.ToInt32(), "آیا مطمئن هستید؟", "!وصول چک", "بلی", "خیر", "", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign).ToString();

                        if (x == "Yes")
                        {
                            _a_P_VosolDate = "";
                            _o_frmGetDate = new FrPopGetDate();
                            _o_frmGetDate._a_e_enterKeyDate += _o_frmGetDate__a_e_enterKeyDate;
                            _o_frmGetDate.ShowDialog();
                            // ShowDialog blocks until the date popup closes. Its enter-key event
                            // has already stored the chosen date in _a_P_VosolDate, so the ledger
                            // rows below use that date. If the popup closes without raising the
                            // event, the date stays empty and nothing is posted.
                            if (_a_P_VosolDate != "")
                                _f_Vosol(new _a_C_Cheques_db()._a_G_getLastGetChekKolNo(_a_P_CurrentShoChek), _a_P_CurrentChekMablagh);
                        }
                        // Runs after both a Yes and a No answer, so the form is reinitialized
                        // either way.
                        _f_init();
                    }
                    catch (Exception ex)
                    {
                        // Any exception in the flow, including one from a ledger insert, is shown
                        // and the form is reinitialized; rows already written are not undone here.
                        MessageBox.Show(ex.Message);
                        _f_init();
                    }
                }
            }
            else if (e.KeyCode == Keys.F12)
            {

                // Unlike F10, this path does not read the cheque's current status first; it
                // records whichever of the three choices is picked.
                string z = new MsgBox().ShowMessage(Handle.ToInt32(), "انتخاب وضعیت کنونی چک؟", "!وضعیت چک", "موجود", "عودت شده", "وصول یا ابطال", MessageBoxButtons.YesNoCancel, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign).ToString();


                // Yes and No each record their own status literal, and each branch reloads the
                // grid so the new status shows.
                if (z == "Yes")
                {
                    new _a_C_Cheques_db()._a_G_UpdateStatus(_a_P_CurrentShoChek, "صدور", _a_P_id);
                    _f_setData();
                }
                else if (z == "No")
                {
                    new _a_C_Cheques_db()._a_G_UpdateStatus(_a_P_CurrentShoChek, "عودت", _a_P_id);
                    _f_setData();
                }
                else if (z == "Cancel")
                {
                    // The third button lands here and records the collected status.
                    new _a_C_Cheques_db()._a_G_UpdateStatus(_a_P_CurrentShoChek, "وصول", _a_P_id);
                    _f_setData();
                }
            }
        }
        /// <summary>
        /// Posts the collection of the current cheque. BankNo is the counterpart account and
        /// Mablagh is the amount. It gets a new document number, finds the in-collection account
        /// linked to BankNo, and stops with a message if that account does not exist. Otherwise it
        /// writes one document row, one cheque-history row and two ledger rows, all under the same
        /// document number and date, then reloads the grid.
        /// </summary>
        private void _f_Vosol(string BankNo, double Mablagh)
        {
            _o_ds = new DataSet();
            int _a_P_CurrentSanad = -1;
            // FrParameters._isNet chooses between the local and networked way of getting the next
            // document number.
            if (!FrParameters._isNet)
                _a_P_CurrentSanad = new _a_C_Factor_db()._a_G_getIDSnd();
            else
                _a_P_CurrentSanad = new _a_C_Factor_db()._a_G_getIDSndNet();
            // The account to post against is derived from BankNo and must pass _a_G_isOnvJoz
            // before anything is written.
            string JozAccNo = new _a_C_OnvJoz_db()._a_G_GetJaryan(BankNo);
            if (!new _a_C_OnvJoz_db()._a_G_isOnvJoz(JozAccNo))
            {
                MessageBox.Show("طرف حساب در جریان وصول یافت نشد");
            }
            else
            {
                string JozAccNo1 = BankNo;//طرف حساب جاری
                string CurrentNameForMoien = "وصول چک";
                string _a_P_ShoChek = _a_P_CurrentShoChek;
                // The row description is the label followed directly by the cheque number with no
                // separator, so cheque 12345 becomes the label with "12345" appended.
                string _currentSharh = CurrentNameForMoien + _a_P_ShoChek;
                double _mablagh = Mablagh;
                string _Type = "پرداخت";
                string _BesOrBed = "پرداخت";

                // A purely positional call. Many neighbouring arguments share a type, so a shifted
                // argument compiles and silently lands in the wrong column. The amount is the
                // sixth number after the row description, and the collection date and user id are
                // each passed twice.
                new _a_C_Factor_db()._a_G_Insert
                    (
                        _a_P_CurrentSanad,//شماره
                        "",//نوع تراکنش
                        JozAccNo,//کد حسابداری
                        _a_P_id,
                        JozAccNo1,//کد طرف حساب
                        _a_P_VosolDate,//تاریخ
                        CurrentNameForMoien,//شرح
                        "101",
                        _currentSharh,//شرح ردیفی سند حسابداری
                        0, 0, 0, 0, 0, _mablagh,
                        "0", 0,
                        0, 0, 0, 0,
                        "0", 0,
                        "", "",
                        new AriaDate()._a_g_GetTimeNow(),
                        0, 0,
                        _a_P_ShoChek,
                        null,
                        0, 0,
                        _BesOrBed,//.بستانکاریی یا بدهکاری
                        0, 0,
                        "", "",
                        -1, 0, "", "",
                        0,
                        "",
                        _a_P_VosolDate,//تاریخ
                        "ريال",
                        0, 0,
                        "false",
                        0,
                        0,
                        -1,
                        "",
                        _us_id
                    );
                // Must come after the document insert, because _f_ChequeInsert looks up the latest
                // IDENT stored under this document number.
                _f_ChequeInsert("INS", _a_P_CurrentShoChek, _a_P_CurrentSanad, _a_P_VosolDate, JozAccNo, new _a_C_OnvJoz_db()._a_G_GetOnvJoz(JozAccNo), "وصول", _currentSharh);
                // The two ledger rows differ only in account and in the fifth argument: 0 for
                // JozAccNo and 1 for BankNo.
                new _a_C_Moein_db()._a_G_Insert(_a_P_CurrentSanad, _a_P_VosolDate, JozAccNo, _currentSharh, 0, Mablagh, 0, 0, 0, 0, 0, "پرداخت", 0, "ريال", _a_P_VosolDate, 0, _a_P_id);
                new _a_C_Moein_db()._a_G_Insert(_a_P_CurrentSanad, _a_P_VosolDate, JozAccNo1, _currentSharh, 1, Mablagh, 0, 0, 0, 0, 0, "پرداخت", 0, "ريال", _a_P_VosolDate, 0, _a_P_id);
                // Reloads the grid only on the success path; the not-found branch leaves it
                // unchanged.
                _f_setData();
            }
        }
        /// <summary>
        /// Only "INS" writes anything; any other transaction type falls to default and is ignored.
        /// Each call passes _take as 1 and _insertChek as true.
        /// </summary>
        private void _f_ChequeInsert(string TypeTransaction, string _a_P_ShoChek, int _a_P_CurrentSanad, string _a_P_Date, string _a_P_KolNo, string _a_P_OnvanHesab, string _a_P_StatusChek, string _a_P_SharhKala)
        {
            int _take = -1;
            _take = 1;

            bool _insertChek = false;
            _insertChek = true;


            switch (TypeTransaction)
            {
                case "INS":
                    // Ties the history row to the newest document row already stored under
                    // _a_P_CurrentSanad.
                    double _a_P_IDENT = new _a_C_Factor_db()._a_G_getLastIDENTFactNo(_a_P_CurrentSanad);
                    new _a_C_Cheques_db()._a_G_InsertGardesh(_a_P_IDENT, _a_P_ShoChek, _a_P_CurrentSanad, _a_P_Date, _a_P_KolNo, _a_P_OnvanHesab, _a_P_StatusChek, _a_P_SharhKala, _take, _insertChek, _a_P_id);
                    break;
                default:
                    break;
            }
        }

        private void _o_grid__a_e_trans(string Trans)
        {
        }
        private void _o_grid__a_e_State(string Trans)
        {
        }
        /// <summary>
        /// When networking is on, the receive thread is stopped before the socket it blocks on is
        /// closed.
        /// </summary>
        private void FrTafzil_FormClosed(object sender, FormClosedEventArgs e)
        {
            if (_isNetwork)
            {
                _o_Th.Abort();
                _o_udp2.Close();
            }
        }
        /// <summary>
        /// Bridges the modal date popup and the F10 flow: the date entered there becomes
        /// _a_P_VosolDate before ShowDialog returns.
        /// </summary>
        private void _o_frmGetDate__a_e_enterKeyDate(string Date)
        {
            _a_P_VosolDate = Date;
        }

        /// <summary>
        /// Sends the counter to port 9876 on each address in _ipNet, using a new client per
        /// address. _ipNet must be non-null. The counter rises once per address, so with three
        /// addresses and a start of 0 the values sent are "1", "2" and "3".
        /// </summary>
        private void _f_sendMsg()
        {
            foreach (var t in _ipNet)
            {
                _o_udp1 = new UdpClient();
                _o_udp1.Connect(t, 9876);
                _counter++;
                var sendBytes = Encoding.ASCII.GetBytes(_counter.ToString());
                _o_udp1.Send(sendBytes, sendBytes.Length);
                _o_udp1.Close();
            }
        }

        /// <summary>
        /// The loop has no exit condition of its own and runs until the thread is stopped in
        /// FrTafzil_FormClosed.
        /// </summary>
        private void _f_checkReciveMsg()
        {
            // This loop runs on the background thread and blocks on Receive. It only adopts the
            // incoming counter.
            _o_udp2 = new UdpClient(9876);
            while (true)
            {
                // A fresh endpoint is built each pass; Receive overwrites it with the sender's
                // address.
                var groupEp = new IPEndPoint(IPAddress.Any, 9876);
                var receiveBytes = _o_udp2.Receive(ref groupEp);
                var returnData = Encoding.ASCII.GetString(receiveBytes);
                short _received;
                // The text is parsed as a short, so counter values above 32767, such as "40000",
                // fail the parse and are ignored.
                if (short.TryParse(returnData, out _received) && _received != _counter)
                {
                    _counter = _received;
                }
            }
        }
        /// <summary>
        /// Can be called from any thread. Off the UI thread it re-invokes itself through the grid;
        /// on the UI thread it reloads the grid with _isTrans cleared and then restores it.
        /// </summary>
        private void _f_Get4RefreshGrid()
        {
            _e_DeleMsg del = new _e_DeleMsg(_f_Get4RefreshGrid);
            if (_o_grid.InvokeRequired)
            {
                _o_grid.Invoke(del);
            }
            else
            {
                _isTrans = false;
                _f_setData();
                _isTrans = true;
            }
        }
    }
}
