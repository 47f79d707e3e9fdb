/*
 * Builds a jewellery stock-card report on a form. _f_init sets the default dates, the report type
 * selectors and the currency list. _f_setData turns the three selectors into one of 24 queries,
 * loads the result into a fresh dataset, binds the grid, fills the sum labels and restores the
 * selected row. The account, item and group pickers only change _a_P_Code and _a_P_Onvan, which
 * the next _f_setData call reads. Grid events open stock cards, print, revert sales or show RFID
 * lists. A UDP loop keeps _counter current, and on close its thread is aborted and its socket
 * closed when _isNetwork is set.
 */
using Stimulsoft.Report;
using System.Net.Http;
using System.Windows.Forms;
using System;
using System.Data;
using System.Drawing;
using System.Net;
using System.Net.Sockets;
using System.Text;
using WelriBex;
using Telbelio.Classes.Db.Admin;
using Telbelio.Classes.Db.Onvan.Hesab;
using Telbelio.Classes.Db.Onvan.Kala;
using Telbelio.Classes.Db.Report.Kardex;
using Telbelio.Classes.Db.Sanad.Factor;
using Telbelio.Classes.PUB.CTRL;
using Telbelio.Classes.PUB.List;
using Telbelio.Menu.Utils;

namespace Telbelio.Menu.Report.Kardex
{
    public partial class FrKardexJew : Form
    {
        #region Proc
        void _f_init()
        {
            // Both default dates come from the invoice database, so the first report covers
            // whatever range it returns.
            _a_P_Date1 = new _a_C_Factor_db()._a_G_GetDate1();
            _a_P_Date2 = new _a_C_Factor_db()._a_G_GetDate2();
            // Defaults: no filter (0), purchase date (0) and in-stock rows (1), which _f_setData
            // maps to switch case 4.
            _a_P_TypeReport1 = 0;
            _a_P_TypeReport2 = 0;
            _a_P_TypeReport3 = 1;
            // The currency list comes from the database, with the rial entry appended last as the
            // default.
            _o_cmbTypeArz._a_G_SetData(new _a_C_Tala_db()._a_G_GetArzList(), 1, 0);
            _o_cmbTypeArz.Items.Add("ريال");
            // The rial entry was appended last, so its index is Count - 1; with three database
            // currencies the count is 4 and the index is 3.
            _a_P_TypeArzIndex = _o_cmbTypeArz.Items.Count - 1;
            _o_TxTDate1.Focus();
        }
        /// <summary>
        /// _a_P_TypeReport3 picks all, in-stock or sold rows, _a_P_TypeReport2 the purchase or the
        /// sale date and _a_P_TypeReport1 no filter, one account, one item or one item group.
        /// </summary>
        void _f_setData()
        {
            progressBar1.Value = 0;
            // The binding flag stays set for the whole rebuild and is cleared only at the end.
            _o_grid._a_P_isBinding = true;
            int myRow = 0;
            try
            {
                // CurrentCell is null when the grid has no selection, and that throws here; the
                // catch falls back to row 0.
                myRow = _o_grid.CurrentCell.RowIndex;
            }
            catch
            {
                myRow = 0;
            }
            _o_KardexDb = new _a_C_Kardex_db();
            _o_ds = new Classes.Public.Db.DataSet();
            DataTable _dt = null;
            // Local copies keep the switch arms short and fix the values used for this one query.
            string _d1 = _a_P_Date1, _d2 = _a_P_Date2, _arz = _a_P_TypeArzTxT, _c = _a_P_Code;
            // TypeReport2 = 0 selects the purchase (Kharid) query in each case, and any other
            // value selects the sale (Forosh) query.
            bool _kh = _a_P_TypeReport2 == 0;
            progressBar1.Increment(20);
            // The key packs both selectors: TypeReport3 picks the block of four (0 all, 1 Mojod, 2
            // NoMojod) and TypeReport1 the filter inside it. For example, 2 * 4 + 3 = 11 gives the
            // NoMojod item-group query. A key outside 0..11 leaves _dt null.
            switch (_a_P_TypeReport3 * 4 + _a_P_TypeReport1)
            {
                case 0: _dt = _kh ? _o_KardexDb._a_G_ListAllJFactorKharid(_d1, _d2, _arz) : _o_KardexDb._a_G_ListAllJFactorForosh(_d1, _d2, _arz); break;
                case 1: _dt = _kh ? _o_KardexDb._a_G_ListAllJFactorKharidarKharid(_d1, _d2, _c, _arz) : _o_KardexDb._a_G_ListAllJFactorKharidarForosh(_d1, _d2, _c, _arz); break;
                case 2: _dt = _kh ? _o_KardexDb._a_G_ListAllJFactorKalaKharid(_d1, _d2, _c, _arz) : _o_KardexDb._a_G_ListAllJFactorKalaForosh(_d1, _d2, _c, _arz); break;
                case 3: _dt = _kh ? _o_KardexDb._a_G_ListAllJFactorGKalaKharid(_d1, _d2, _c, _arz) : _o_KardexDb._a_G_ListAllJFactorGKalaForosh(_d1, _d2, _c, _arz); break;
                case 4: _dt = _kh ? _o_KardexDb._a_G_ListMojodJFactorKharid(_d1, _d2, _arz) : _o_KardexDb._a_G_ListMojodJFactorForosh(_d1, _d2, _arz); break;
                case 5: _dt = _kh ? _o_KardexDb._a_G_ListMojodJFactorKharidarKharid(_d1, _d2, _c, _arz) : _o_KardexDb._a_G_ListMojodJFactorKharidarForosh(_d1, _d2, _c, _arz); break;
                case 6: _dt = _kh ? _o_KardexDb._a_G_ListMojodJFactorKalaKharid(_d1, _d2, _c, _arz) : _o_KardexDb._a_G_ListMojodJFactorKalaForosh(_d1, _d2, _c, _arz); break;
                case 7: _dt = _kh ? _o_KardexDb._a_G_ListMojodJFactorGKalaKharid(_d1, _d2, _c, _arz) : _o_KardexDb._a_G_ListMojodJFactorGKalaForosh(_d1, _d2, _c, _arz); break;
                case 8: _dt = _kh ? _o_KardexDb._a_G_ListNoMojodJFactorKharid(_d1, _d2, _arz) : _o_KardexDb._a_G_ListNoMojodJFactorForosh(_d1, _d2, _arz); break;
                case 9: _dt = _kh ? _o_KardexDb._a_G_ListNoMojodJFactorKharidarKharid(_d1, _d2, _c, _arz) : _o_KardexDb._a_G_ListNoMojodJFactorKharidarForosh(_d1, _d2, _c, _arz); break;
                case 10: _dt = _kh ? _o_KardexDb._a_G_ListNoMojodJFactorKalaKharid(_d1, _d2, _c, _arz) : _o_KardexDb._a_G_ListNoMojodJFactorKalaForosh(_d1, _d2, _c, _arz); break;
                case 11: _dt = _kh ? _o_KardexDb._a_G_ListNoMojodJFactorGKalaKharid(_d1, _d2, _c, _arz) : _o_KardexDb._a_G_ListNoMojodJFactorGKalaForosh(_d1, _d2, _c, _arz); break;
            }
            progressBar1.Increment(30);
            // The grid shows _o_ds._a_C_JFactor, so the print and the barcode and RFID checks work
            // on the rows shown.
            if (_dt != null)
                new BelvaTro()._a_G_setTables(_o_ds._a_C_JFactor, _dt);
            _o_grid.DataSource = _o_ds._a_C_JFactor;
            progressBar1.Increment(20);
            // Sums are taken only after the new DataSource is bound, so they reflect the rows now
            // shown.
            _f_setSumBedBes();
            try
            {
                // The row selected before the reload is reselected. If that row no longer exists
                // under the new filter, the error is swallowed.
                _o_grid._a_g_FindRows(myRow);
            }
            catch
            {
            }
            // The four increments (20 + 30 + 20 + 30) bring the bar to 100 by the end.
            progressBar1.Increment(30);
            _o_grid._a_P_isBinding = false;
        }
        /// <summary>
        /// Column 30 (marjoei) is passed so returned rows stay out of the sums.
        /// </summary>
        void _f_setSumBedBes()
        {
            // Column 4 is summed into the weight label, and the row count goes into the count
            // label.
            _o_lblVazn.Text = _o_grid._a_g_SumClm(4, 30).ToString();
            _o_lblSumTedad.Text = _o_grid._a_p_RowCount.ToString();
            _a_C_Lbl[] _lbl = { _o_lblSumJamKh, _o_lblSumJamFr, _o_lblSumSoodKarmozd, _o_lblSumSoodFee, _o_lblSumSoodJam };
            // Each label is paired with the column at the same position: 17 gives the purchase
            // total, 26 the sale total, and 27 to 29 the three profit totals.
            int[] _clm = { 17, 26, 27, 28, 29 };
            for (int i = 0; i < _lbl.Length; i++)
            {
                try
                {
                    // The sum goes through a string to a double, is rounded according to
                    // FrParameters._isNotRounding and then gets digit separators. Any failure in
                    // this chain shows 0 for that label only.
                    _lbl[i].Text = new AriaFormat()._a_g_SetSeprator(new AriaFormat()._a_G_RoundMablagh(Convert.ToDouble(_o_grid._a_g_SumClm(_clm[i], 30).ToString().Trim()), FrParameters._isNotRounding, false).ToString());
                }
                catch
                {
                    _lbl[i].Text = "0";
                }
            }
        }
        void _f_getTafzil()
        {
            // The current code is passed as the starting point. Element 0 of the result is the
            // picked code, and a blank value means nothing was picked.
            string[] _Tafzil = new _a_C_showList()._f_ListHesab(_a_C_showList._a_TypeHesab.کل, _a_C_showList._a_TypeHesab.تفصیل, _a_P_Code, false, 2);
            if (_Tafzil[0].Trim() != "")
            {
                // The pick is kept only if the user has H2 access to that account in the
                // permissions loaded at Shown. Otherwise, code and title stay as they were.
                _isAcessThisHesab = new _a_C_Authentication()._a_G_isAccessHesab(_Tafzil[0], "H2", _o_dtUserPermisions);
                if (_isAcessThisHesab)
                {
                    _a_P_Code = _Tafzil[0];
                    // For accounts, the title is looked up in the database. The item and group
                    // pickers instead take it from element 1 of their result.
                    _a_P_Onvan = new _a_C_OnvJoz_db()._a_G_GetOnvJoz(_Tafzil[0]);
                }
            }
        }
        void _f_getKala()
        {
            string[] _Kala = new _a_C_showList()._f_ListKala(_a_C_showList._a_TypeKala.کالا1, _a_C_showList._a_TypeKala.کالا3, _a_P_Code, false, 2);
            if (_Kala[0].Trim() != "")
            {
                _a_P_Code = _Kala[0];
                _a_P_Onvan = _Kala[1];
            }
        }
        void _f_getGKala()
        {
            string[] _GKala = new _a_C_showList()._f_ListKalaGroup(_a_P_Code);
            if (_GKala[0].Trim() != "")
            {
                _a_P_Code = _GKala[0];
                _a_P_Onvan = _GKala[1];
            }
        }
        int _f_FindBarcode(string Barcode)
        {
            // Scans column 0 row by row and returns the first row whose trimmed value equals
            // Barcode, or -1 if none matches.
            for (int _i = 0; _i < _o_grid._a_p_RowCount; _i++)
                if (_o_grid[0, _i].Value.ToString().Trim() == Barcode)
                    return _i;
            return -1;
        }
        void _f_setLocation(double ZaribX, double ZaribY)
        {
            // Scales the current positions, so each call multiplies onto the previous result.
            Location = new Point(Convert.ToInt32(Location.X * ZaribX), Convert.ToInt32(Location.Y * ZaribY));
            progressBar1.Location = new Point(Convert.ToInt32(progressBar1.Location.X * ZaribX), Convert.ToInt32(progressBar1.Location.Y * ZaribY));
        }
        void _f_setSize(double ZaribX, double ZaribY)
        {
            // The form size is always computed from a 1366x768 base, for example ZaribX 0.5 gives
            // width 683. The progress bar is instead scaled from its current size.
            Size = new Size(Convert.ToInt32(1366 * ZaribX), Convert.ToInt32(768 * ZaribY));
            progressBar1.Size = new Size(Convert.ToInt32(progressBar1.Width * ZaribX), Convert.ToInt32(progressBar1.Height * ZaribY));
        }
        void _f_checkReciveMsg()
        {
            // Binds UDP port 9876 and loops with no exit. Receive blocks until a datagram arrives.
            _o_udp2 = new UdpClient(9876);
            while (true)
            {
                IPEndPoint iep = new IPEndPoint(IPAddress.Any, 9876);
                byte[] buffer = _o_udp2.Receive(ref iep);
                short val;
                // The payload is read as ASCII text. Only values that parse as a short and differ
                // from _counter replace it, and anything else is ignored.
                if (short.TryParse(Encoding.ASCII.GetString(buffer), out val) && val != _counter)
                    _counter = val;
            }
        }
        #endregion

        #region Event
        private void FrKardexJew_Shown(object sender, EventArgs e)
        {
            // _f_getTafzil checks the picked account against these permissions.
            _o_dtUserPermisions = new _a_C_Authentication()._a_G_GetUserPermision(_a_P_id, new Classes.Public.Db.DataSet._a_C_UserPermisionDataTable(), "H");
        }
        private void FrTafzil_FormClosed(object sender, FormClosedEventArgs e)
        {
            if (_isNetwork)
            {
                // Aborting the thread and then closing the socket ends the receive loop started
                // for network mode.
                _o_Th.Abort();
                _o_udp2.Close();
            }
        }
        /// <summary>
        /// Click opens the list of the EPC reader and Ctrl+Click the list of the TID reader, both on
        /// the rows shown.
        /// </summary>
        private void _o_btnCtrlRFID_Click(object sender, EventArgs e)
        {
            // The comparison is exact, so Ctrl+Shift+Click falls to the EPC branch. Both lists get
            // the same dataset that the grid shows.
            if (Control.ModifierKeys == Keys.Control)
            {
                _o_frmListRFID = new FrListRFID();
                _o_frmListRFID._a_P_DataSet = _o_ds;
                _o_frmListRFID._a_P_TypeForm = false;
                _o_frmListRFID._a_P_id = _a_P_id;
                _o_frmListRFID.ShowDialog();
            }
            else
            {
                _o_frmListRFID2 = new FrListRFID_EPC();
                _o_frmListRFID2._a_P_DataSet = _o_ds;
                _o_frmListRFID2._a_P_TypeForm = false;
                _o_frmListRFID2._a_P_id = _a_P_id;
                _o_frmListRFID2.ShowDialog();
            }
        }
        /// <summary>
        /// Double click opens the stock card of the row's item: FrKardexJoz for weighed items with
        /// the row's ayar, FrKardexJozRial for the others.
        /// </summary>
        private void _o_grid_DoubleClick(object sender, EventArgs e)
        {
            // "-1" marks that no item row is current, so nothing opens.
            if (_a_P_CurrentCodeKala == "-1")
                return;
            if (new _a_C_Kardex_db()._a_G_GetTypeCode(_a_P_CurrentCodeKala) == 0)
            {
                FrKardexJoz _Cls = new FrKardexJoz();
                _Cls._a_P_id = _a_P_id;
                _Cls._a_P_TypeUsID = _a_P_TypeUsID;
                _Cls.Location = new Point(0, 0);
                _Cls._a_P_CodeKala = _a_P_CurrentCodeKala;
                // The ayar is read from column 5 of the current row. If parsing fails, the card
                // keeps its default ayar, and the title shows that value.
                try { _Cls._a_P_Ayar = Convert.ToDouble(_o_grid[5, _o_grid._a_P_CurrentRow].Value.ToString()); } catch { }
                _Cls._a_P_Date1 = _a_P_Date1;
                _Cls._a_P_Date2 = _a_P_Date2;
                _Cls._a_P_Title = _a_P_CurrentCodeKala + " " + new _a_C_Tala_db()._a_G_GetNameKala(_a_P_CurrentCodeKala) + " عیار " + _Cls._a_P_Ayar;
                _Cls._a_P_TypeForm = false;
                _Cls._a_G_SetData();
                _Cls.ShowDialog();
            }
            else
            {
                FrKardexJozRial _Cls = new FrKardexJozRial();
                _Cls._a_P_id = _a_P_id;
                _Cls._a_P_TypeUsID = _a_P_TypeUsID;
                _Cls.Location = new Point(0, 0);
                _Cls._a_P_CodeKala = _a_P_CurrentCodeKala;
                _Cls._a_P_Date1 = _a_P_Date1;
                _Cls._a_P_Date2 = _a_P_Date2;
                _Cls._a_P_Title = _a_P_CurrentCodeKala + " " + new _a_C_Tala_db()._a_G_GetNameKala(_a_P_CurrentCodeKala);
                _Cls._a_P_TypeForm = false;
                _Cls._a_G_SetData();
                _Cls.ShowDialog();
            }
        }
        /// <summary>
        /// Esc goes back to the dates, F2 prints, Enter opens the item card and Ctrl+F12 sets a sold
        /// barcode back to in stock.
        /// </summary>
        private void _o_grid_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Escape)
                _o_TxTDate1.Focus();
            else if (e.KeyCode == Keys.F2)
                _o_BtnPrn_Click(null, null);
            else if (e.KeyCode == Keys.Return && !_a_P_TypeForm)
                _o_grid_DoubleClick(null, null);
            else if (e.KeyCode == Keys.F12 && e.Control && _a_P_CurrentStatusJew == "فروش رفته")
            {
                // No is the default button, so pressing Enter at the prompt cancels.
                if (MessageBox.Show("آیا مطمئن هستید کالا فوق به حالت موجود برگردد؟", "تغییر وضعیت کالا", MessageBoxButtons.YesNo, MessageBoxIcon.Exclamation, MessageBoxDefaultButton.Button2) == DialogResult.Yes)
                {
                    // The sale is reverted for the current jewel code and serial with status موجود
                    // and zeroed amounts. The report is then reloaded so the row shows its new
                    // status.
                    new _a_C_JFactor_db()._a_G_DeleteForosh(_a_P_CurrentCodeJew, "موجود", 0, "", "", "", "", 0, 0, 0, 0, 0, 0, 0, 0, _a_P_CurrentSerialCode, 0, 0, 0, 0, _a_P_id);
                    _f_setData();
                }
            }
        }
        private void _o_grid_Click(object sender, EventArgs e)
        {
        }
        private void _o_grid__a_e_trans(string Trans)
        {
        }
        private void _o_grid__a_e_State(string Trans)
        {
        }
        private void _o_lblJamForosh_Click(object sender, EventArgs e)
        {
        }
        private void ProgressBar1_Click(object sender, EventArgs e)
        {
        }
        #endregion
    }
}
