/*
 * Partial WinForms form code that builds the detail rows for one code and date range, lets the
 * user narrow them, and turns them into printed, PDF, Excel or Telegram output through Crystal
 * Reports. _f_setData4PrnData replaces _o_ds with a new DataSet and fills its _a_C_RizHesab table
 * from the Daftar_db query, then filters it and formats its columns. Each output method asks for
 * one of three layouts and calls _f_setData4Prn before handing _o_ds to the chosen report class.
 * The column checkboxes show or hide grid columns and save their state as a ten-character 0/1
 * string in db\RIZ.txt, which _f_ReadSelect reads back. The filter checkboxes share the _chkChange
 * flag so that changing one box in code does not set off the other handlers.
 */
namespace Telbelio.Forms.Report1.Riz {
    using CrystalDecisions.CrystalReports.Engine;
    using CrystalDecisions.Shared;
    using CrystalDecisions.Windows.Forms;
    using System;
    using System.Data;
    using System.Windows.Forms;

    public partial class FrRizHesab_Ayar2 : Form {
        #region _f_FondCollection

        /// <summary>
        /// Rebuilds _o_ds and fills its _a_C_RizHesab table for _a_P_Code between _a_P_Date1 and
        /// _a_P_Date2, using _answerIsMande and _a_P_sal as further query arguments. It then
        /// narrows the rows and formats them so a report can be bound to the result.
        /// </summary>
        private void _f_setData4PrnData() {
            this._o_DaftarDb = new Telbelio.Classes.Db.Daftar.Taraz._a_C_Daftar_db();
            this._o_ds = new Telbelio.Classes.Public.Db.DataSet();
            // The query depends on the code's two-character prefix. If it matches the prefix of
            // the kol number that _a_G_GetKolNoKala returns for "145", _a_G_RizFactorMoeinKhFr is
            // used, otherwise _a_G_RizFactorMoein. Substring(0, 2) throws unless both strings have
            // at least two characters. A code of "0", as set by _f_initCtrl, is too short.
            if (new Telbelio.Classes.Db.Onvan.Kala._a_C_Tala_db()._a_G_GetKolNoKala("145").Substring(0, 2) == this._a_P_Code.Substring(0, 2)) {
                new WelriBex.BelvaTro()._a_G_setTables(this._o_ds._a_C_RizHesab, new Telbelio.Classes.Db.Daftar.Taraz._a_C_Daftar_db()._a_G_RizFactorMoeinKhFr(this._a_P_Code, this._a_P_Date1, this._a_P_Date2, this._answerIsMande, this._a_P_sal));
            } else {
                new WelriBex.BelvaTro()._a_G_setTables(this._o_ds._a_C_RizHesab, new Telbelio.Classes.Db.Daftar.Taraz._a_C_Daftar_db()._a_G_RizFactorMoein(this._a_P_Code, this._a_P_Date1, this._a_P_Date2, this._answerIsMande, this._a_P_sal));
            }
            // The document-number range only applies while its checkbox is ticked. _a_P_SanadNo1
            // and _a_P_SanadNo2 default to 0 and 999999 in _f_initCtrl.
            if (this._o_chkSanadNo1.Checked) {
                this._f_setSanadNoFilter(this._o_ds, this._a_P_SanadNo1, this._a_P_SanadNo2);
            }
            // Row filtering runs only when at least one of the five coin boxes is ticked and "all"
            // is not. With "all" ticked, or none of the five, every row from the query stays.
            if ((this._o_chkGeram.Checked || this._o_chkRob.Checked || this._o_chkNim.Checked || this._o_chkAzad.Checked || this._o_chkEmam.Checked) && !this._o_chkAll.Checked) {
                // Six slots, one per code. The Emam box fills two slots (150 and 115), so it keeps
                // rows with either code. Unticked boxes leave their slot null.
                string[] slots = new string[6] { null, null, null, null, null, null };
                if (this._o_chkGeram.Checked) {
                    slots[0] = "157";
                }
                if (this._o_chkRob.Checked) {
                    slots[1] = "153";
                }
                if (this._o_chkNim.Checked) {
                    slots[2] = "152";
                }
                if (this._o_chkAzad.Checked) {
                    slots[3] = "151";
                }
                if (this._o_chkEmam.Checked) {
                    slots[4] = "150";
                    slots[5] = "115";
                }
                bool remove = false;
                // This removes rows whose trimmed column 6 value matches none of the chosen codes.
                // After RemoveAt, the next row shifts into the same index, and row-- makes the
                // loop look at it. Without it, the row after each removed one would be skipped.
                // Example: with 157 and 153 chosen, rows 157, 150, 151, 153 leave 157 and 153.
                for (int row = 0; row < this._o_ds._a_C_RizHesab.Rows.Count; row++) {
                    remove = true;
                    for (int slot = 0; slot < 6; slot++) {
                        // Column 6 is compared as a trimmed string. A null slot never equals the
                        // non-null result of ToString().Trim(), so unticked boxes cannot keep a
                        // row.
                        if (slots[slot] == this._o_ds._a_C_RizHesab.Rows[row][6].ToString().Trim()) {
                            remove = false;
                            break;
                        }
                    }
                    if (remove) {
                        this._o_ds._a_C_RizHesab.Rows.RemoveAt(row);
                        row--;
                    }
                }
                // Columns 23, 24 and 26 go through _a_g_DeleteKama before _a_G_SetSumRiz and
                // through _a_g_SeprateColmn after it. The sum step therefore works on the rows
                // that are left, between those two passes.
                new WelriBex.AriaFormat()._a_g_DeleteKama(this._o_ds._a_C_RizHesab, 23);
                new WelriBex.AriaFormat()._a_g_DeleteKama(this._o_ds._a_C_RizHesab, 24);
                new WelriBex.AriaFormat()._a_g_DeleteKama(this._o_ds._a_C_RizHesab, 26);
                new WelriBex.BelvaTro()._a_G_SetSumRiz(this._o_ds._a_C_RizHesab);
                new WelriBex.AriaFormat()._a_g_SeprateColmn(this._o_ds._a_C_RizHesab, new int[] { 23 });
                new WelriBex.AriaFormat()._a_g_SeprateColmn(this._o_ds._a_C_RizHesab, new int[] { 24 });
                new WelriBex.AriaFormat()._a_g_SeprateColmn(this._o_ds._a_C_RizHesab, new int[] { 26 });
            }
            // These formatting passes run whether or not rows were filtered. Column 9 is rounded,
            // columns 10, 11, 14 and 17 go through the dot conversion, and 13, 14, 23, 24 and 26
            // through _a_g_SeprateColmn. Column 14 gets both treatments, in that order.
            new WelriBex.AriaFormat()._a_G_RoundingMablagh(this._o_ds._a_C_RizHesab, 9, true, false);
            new WelriBex.AriaFormat()._a_G_ChangeDotToFloatPoint(this._o_ds._a_C_RizHesab, new int[] { 10 });
            new WelriBex.AriaFormat()._a_G_ChangeDotToFloatPoint(this._o_ds._a_C_RizHesab, new int[] { 11 });
            new WelriBex.AriaFormat()._a_G_ChangeDotToFloatPoint(this._o_ds._a_C_RizHesab, new int[] { 14 });
            new WelriBex.AriaFormat()._a_G_ChangeDotToFloatPoint(this._o_ds._a_C_RizHesab, new int[] { 17 });
            new WelriBex.AriaFormat()._a_g_SeprateColmn(this._o_ds._a_C_RizHesab, new int[] { 13 });
            new WelriBex.AriaFormat()._a_g_SeprateColmn(this._o_ds._a_C_RizHesab, new int[] { 14 });
            new WelriBex.AriaFormat()._a_g_SeprateColmn(this._o_ds._a_C_RizHesab, new int[] { 23 });
            new WelriBex.AriaFormat()._a_g_SeprateColmn(this._o_ds._a_C_RizHesab, new int[] { 24 });
            new WelriBex.AriaFormat()._a_g_SeprateColmn(this._o_ds._a_C_RizHesab, new int[] { 26 });
            // Only when the _isPrnNotHavaleName parameter is on does the user get this yes/no
            // question. Its default is the second button (No). Answering No runs
            // _a_G_SetSharhHavaleRiz on the table, and Yes leaves the rows as they are.
            if (Telbelio.Menu.Utils.FrParameters._isPrnNotHavaleName) {
                if (new WelriBex.MsgBox().ShowMessage(this.Handle.ToInt32(), "آیا نام طرف حساب در حواله ها آورده شود؟", " آوردن نام طرف حساب ", "بلی", "خیر", "", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2, MessageBoxOptions.RightAlign) == DialogResult.No) {
                    new WelriBex.BelvaTro()._a_G_SetSharhHavaleRiz(this._o_ds._a_C_RizHesab);
                }
            }
            // Final pass over the table, with columns 6, 4, 15, 16, 23 and 24 passed in that
            // order.
            new WelriBex.AriaFormat()._a_G_setDaryaftPardakhtHavale(this._o_ds._a_C_RizHesab, 6, 4, 15, 16, 23, 24);
        }

        /// <summary>
        /// Opens a picker list seeded with the current _a_P_Code and copies the chosen code and
        /// title into _a_P_Code and _a_P_Onvan. If the returned code is blank after trimming, both
        /// keep their previous values.
        /// </summary>
        private void _f_getTafzil()
        {
            string[] picked = new string[2];
            // With _isJozBJoz on, the list spans from the کل level to the تفصیل level. Otherwise
            // it is limited to the تفصیل level.
            if (Telbelio.Menu.Utils.FrParameters._isJozBJoz)
            {
                picked = new Telbelio.Classes.PUB.List._a_C_showList()._f_ListHesab(Telbelio.Classes.PUB.List._a_C_showList._a_TypeHesab.کل, Telbelio.Classes.PUB.List._a_C_showList._a_TypeHesab.تفصیل, this._a_P_Code, false, 2);
            }
            else
            {
                picked = new Telbelio.Classes.PUB.List._a_C_showList()._f_ListHesab(Telbelio.Classes.PUB.List._a_C_showList._a_TypeHesab.تفصیل, Telbelio.Classes.PUB.List._a_C_showList._a_TypeHesab.تفصیل, this._a_P_Code, false, 2);
            }
            // Assumes the picker returns a non-null first element. A cancelled pick is expected as
            // an empty or blank string, which leaves the fields unchanged.
            if (picked[0].Trim() != "")
            {
                this._a_P_Code = picked[0];
                this._a_P_Onvan = picked[1];
            }
        }

        /// <summary>
        /// Reads the number in grid column 2 of the current row into _shoSanad.
        /// </summary>
        private void _f_getVar()
        {
            try
            {
                // A null cell leaves _shoSanad as it was. Text that int.Parse rejects
                // (non-numeric, too large), and any exception from reading the cell, land in the
                // catch and set -1.
                if (this._o_grid[2, this._o_grid._a_P_CurrentRow].Value != null)
                {
                    this._shoSanad = int.Parse(this._o_grid[2, this._o_grid._a_P_CurrentRow].Value.ToString().Trim());
                }
            }
            catch
            {
                this._shoSanad = -1;
            }
        }

        /// <summary>
        /// Maps a report type to a ledger name: 0 gives "moein" and every other value, negative
        /// ones included, gives "kol". TypeDaftar does not affect the result.
        /// </summary>
        private string _f_setTypeDaftar(int TypeReport, string TypeDaftar)
        {
            string result;
            if (TypeReport == 0)
            {
                result = "moein";
            }
            else
            {
                result = "kol";
            }
            return result;
        }

        /// <summary>
        /// Returns the form to its starting state: code "0", empty title, all six total labels "0",
        /// the first tab, and the full date range from _a_G_MIN_MAX. _isMande is set true and
        /// _isConfirmationCall false. Only the Enabled state of the goods-code and document-number
        /// boxes is reset. Their checkboxes keep whatever Checked value they had.
        /// </summary>
        private void _f_initCtrl()
        {
            this._a_P_Code = "0";
            this._a_P_Onvan = "";
            this._o_lblMandeTala.Text = "0";
            this._o_lblMandeRial.Text = "0";
            this._o_lblSumBedRial.Text = "0";
            this._o_lblSumBesRial.Text = "0";
            this._o_lblSumBedTala.Text = "0";
            this._o_lblSumBesTala.Text = "0";
            this._a_C_Tab1.SelectedIndex = 0;
            string[] dates = new string[2];
            // _a_G_MIN_MAX supplies the range as two strings: element 0 becomes the start date and
            // element 1 the end date.
            dates = new Telbelio.Classes.Db.Daftar.Taraz._a_C_Daftar_db()._a_G_MIN_MAX();
            this._a_P_Date1 = dates[0];
            this._a_P_Date2 = dates[1];
            this._isMande = true;
            this._isConfirmationCall = false;
            this._o_TxTCodeKala.Enabled = false;
            this._o_TxTSanadNo1.Enabled = false;
            this._o_TxTSanadNo2.Enabled = false;
            this._a_P_SanadNo1 = 0;
            // 0 to 999999 is the widest document range this form uses, so an untouched range lets
            // every document number through _f_setSanadNoFilter.
            this._a_P_SanadNo2 = 999999;
            this._o_TxTTafNo.Focus();
        }

        /// <summary>
        /// Handles leaving the grid. The grid is pointed at the _a_C_RizHesab table of a newly
        /// created DataSet, so it no longer shows _o_ds, and the controls are then reset through
        /// _f_initCtrl.
        /// </summary>
        private void _f_escGrid()
        {
            string[] dates = new string[2];
            dates = new Telbelio.Classes.Db.Daftar.Taraz._a_C_Daftar_db()._a_G_MIN_MAX();
            this._a_P_Date1 = dates[0];
            this._a_P_Date2 = dates[1];
            this._o_grid.DataSource = new Telbelio.Classes.Public.Db.DataSet()._a_C_RizHesab;
            this._f_initCtrl();
        }

        /// <summary>
        /// Restores the ten column checkboxes from the first ten characters of db\RIZ.txt under the
        /// startup folder. Character 0 sets Madrak, 1 Tavasot, 2 CodeKala, 3 Sharh, 4 Tedad, 5
        /// Darsad, 6 Vazn, 7 Ayar, 8 Ojrat and 9 Fee. For example "1010000001" ticks Madrak,
        /// CodeKala and Fee only.
        /// </summary>
        private void _f_ReadSelect()
        {
            string selection = new Telbelio.Classes.PUB.FILE._a_C_myFile()._a_g_readFieldTxtFile(Application.StartupPath + "\\db\\RIZ.txt");
            // Only the character '0' unticks a box. Any other character ticks it. A string shorter
            // than ten characters throws IndexOutOfRangeException when a missing position is
            // indexed.
            if (selection[0].ToString() == "0")
            {
                this._o_ChkMadrak.Checked = false;
            }
            else
            {
                this._o_ChkMadrak.Checked = true;
            }
            if (selection[1].ToString() == "0")
            {
                this._o_ChkTavasot.Checked = false;
            }
            else
            {
                this._o_ChkTavasot.Checked = true;
            }
            if (selection[2].ToString() == "0")
            {
                this._o_ChkCodeKala.Checked = false;
            }
            else
            {
                this._o_ChkCodeKala.Checked = true;
            }
            if (selection[3].ToString() == "0")
            {
                this._o_ChkSharh.Checked = false;
            }
            else
            {
                this._o_ChkSharh.Checked = true;
            }
            if (selection[4].ToString() == "0")
            {
                this._o_ChkTedad.Checked = false;
            }
            else
            {
                this._o_ChkTedad.Checked = true;
            }
            if (selection[5].ToString() == "0")
            {
                this._o_ChkDarsad.Checked = false;
            }
            else
            {
                this._o_ChkDarsad.Checked = true;
            }
            if (selection[6].ToString() == "0")
            {
                this._o_ChkVazn.Checked = false;
            }
            else
            {
                this._o_ChkVazn.Checked = true;
            }
            if (selection[7].ToString() == "0")
            {
                this._o_ChkAyar.Checked = false;
            }
            else
            {
                this._o_ChkAyar.Checked = true;
            }
            if (selection[8].ToString() == "0")
            {
                this._o_ChkOjrat.Checked = false;
            }
            else
            {
                this._o_ChkOjrat.Checked = true;
            }
            if (selection[9].ToString() == "0")
            {
                this._o_ChkFee.Checked = false;
            }
            else
            {
                this._o_ChkFee.Checked = true;
            }
        }

        /// <summary>
        /// Writes the ten column checkboxes to db\RIZ.txt in the same order that _f_ReadSelect
        /// reads them, so the two round-trip.
        /// </summary>
        private void _f_WriteSelect()
        {
            string selection = "";
            if (this._o_ChkMadrak.Checked)
            {
                // Adding an int to a string appends its digit, so each box adds exactly one
                // character, "1" or "0", and the result is always ten characters long.
                selection += 1;
            }
            else
            {
                selection += 0;
            }
            if (this._o_ChkTavasot.Checked)
            {
                selection += 1;
            }
            else
            {
                selection += 0;
            }
            if (this._o_ChkCodeKala.Checked)
            {
                selection += 1;
            }
            else
            {
                selection += 0;
            }
            if (this._o_ChkSharh.Checked)
            {
                selection += 1;
            }
            else
            {
                selection += 0;
            }
            if (this._o_ChkTedad.Checked)
            {
                selection += 1;
            }
            else
            {
                selection += 0;
            }
            if (this._o_ChkDarsad.Checked)
            {
                selection += 1;
            }
            else
            {
                selection += 0;
            }
            if (this._o_ChkVazn.Checked)
            {
                selection += 1;
            }
            else
            {
                selection += 0;
            }
            if (this._o_ChkAyar.Checked)
            {
                selection += 1;
            }
            else
            {
                selection += 0;
            }
            if (this._o_ChkOjrat.Checked)
            {
                selection += 1;
            }
            else
            {
                selection += 0;
            }
            if (this._o_ChkFee.Checked)
            {
                selection += 1;
            }
            else
            {
                selection += 0;
            }
            new Telbelio.Classes.PUB.FILE._a_C_myFile()._a_g_writeFieldTxtFile(Application.StartupPath + "\\db\\RIZ.txt", selection);
        }

        #endregion

        #region _o_FondCollection

        private void _o_BtnPrn_Click(object sender, EventArgs e) {
            this._f_set4Prn();
        }

        /// <summary>
        /// Asks for a layout and prints it. The three buttons map to Yes, No and Cancel, and the
        /// DialogResult is compared by its ToString() name.
        /// </summary>
        private void _f_set4Prn()
        {
            string answer = new WelriBex.MsgBox().ShowMessage(this.Handle.ToInt32(), "انتخاب نوع چاپ؟", "! توع چاپ ", "چاپ نرخ", "چاپ اجرت", "چاپ کامل", MessageBoxButtons.YesNoCancel, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign).ToString();
            // SetDataSource reads this._o_ds only after _f_setData4Prn returns, so each report
            // binds whatever that call leaves in the field. The report is closed and disposed once
            // printing has been started.
            if (answer == "Yes")
            {
                Telbelio.Classes.Db.Print._a_C_rptRiz1 rptRiz1 = new Telbelio.Classes.Db.Print._a_C_rptRiz1();
                this._f_setData4Prn();
                rptRiz1.SetDataSource(this._o_ds);
                CrystalReportViewer viewer = new CrystalReportViewer();
                viewer.ReportSource = rptRiz1;
                // The Yes and No layouts print through a throwaway CrystalReportViewer, which is
                // disposed straight after PrintReport.
                viewer.PrintReport();
                viewer.Dispose();
                rptRiz1.Close();
                rptRiz1.Dispose();
            }
            else
            {
                if (answer == "No")
                {
                    Telbelio.Classes.Db.Print._a_C_rptRiz2 rptRiz2 = new Telbelio.Classes.Db.Print._a_C_rptRiz2();
                    this._f_setData4Prn();
                    rptRiz2.SetDataSource(this._o_ds);
                    CrystalReportViewer viewer = new CrystalReportViewer();
                    viewer.ReportSource = rptRiz2;
                    viewer.PrintReport();
                    viewer.Dispose();
                    rptRiz2.Close();
                    rptRiz2.Dispose();
                }
                else
                {
                    // Any answer other than Yes or No, Cancel included, prints the full layout.
                    // _isNotKhFr chooses between the two full report classes.
                    if (Telbelio.Menu.Utils.FrParameters._isNotKhFr)
                    {
                        Telbelio.Classes.Db.Print._a_C_rptRiz11 rptRiz11 = new Telbelio.Classes.Db.Print._a_C_rptRiz11();
                        this._f_setData4Prn();
                        rptRiz11.SetDataSource(this._o_ds);
                        // Prints one collated copy. A start and end page of 0 makes Crystal print
                        // every page.
                        rptRiz11.PrintToPrinter(1, true, 0, 0);
                        rptRiz11.Close();
                        rptRiz11.Dispose();
                    }
                    else
                    {
                        Telbelio.Classes.Db.Print._a_C_rptRiz111 rptRiz111 = new Telbelio.Classes.Db.Print._a_C_rptRiz111();
                        this._f_setData4Prn();
                        rptRiz111.SetDataSource(this._o_ds);
                        rptRiz111.PrintToPrinter(1, true, 0, 0);
                        rptRiz111.Close();
                        rptRiz111.Dispose();
                    }
                }
            }
        }

        /// <summary>
        /// Exports to PDF. On a local install the user picks a name and ".pdf" is appended unless it ends in it.
        /// In cloud mode the file goes to MyDesktopUrl with a date and time stamp in its name.
        /// </summary>
        private void _f_set4PDF()
        {
            string fileName = "";
            if (!Program.IsCloud)
            {
                SaveFileDialog saveFileDialog = new SaveFileDialog();
                // Cancelling the save dialog leaves FileName empty, so the method returns before
                // the layout question and writes nothing.
                saveFileDialog.ShowDialog();
                if (saveFileDialog.FileName != "")
                {
                    fileName = saveFileDialog.FileName.EndsWith(".pdf", StringComparison.OrdinalIgnoreCase) ? saveFileDialog.FileName : saveFileDialog.FileName + ".pdf";
                }
                else
                {
                    return;
                }
            }
            else
            {
                // The date and time parts are joined with no separator between them.
                fileName = Program.MyDesktopUrl + "\\RIZ_AYAR" + new WelriBex.AriaDate().DateMbeSh(DateTime.Now, 4) + new WelriBex.AriaDate()._a_g_GetTime2Now() + ".pdf";
            }
            // The default button here is the second one (No). Unlike printing, the third choice
            // always uses _a_C_rptRiz11 regardless of _isNotKhFr.
            string answer = new WelriBex.MsgBox().ShowMessage(this.Handle.ToInt32(), "انتخاب نوع چاپ؟", "! توع چاپ ", "چاپ نرخ", "چاپ اجرت", "چاپ کامل", MessageBoxButtons.YesNoCancel, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2, MessageBoxOptions.RightAlign).ToString();
            if (answer == "Yes")
            {
                Telbelio.Classes.Db.Print._a_C_rptRiz1 rptRiz1 = new Telbelio.Classes.Db.Print._a_C_rptRiz1();
                this._f_setData4Prn();
                rptRiz1.SetDataSource(this._o_ds);
                rptRiz1.ExportToDisk(ExportFormatType.PortableDocFormat, fileName);
                rptRiz1.Close();
                rptRiz1.Dispose();
            }
            else
            {
                if (answer == "No")
                {
                    Telbelio.Classes.Db.Print._a_C_rptRiz2 rptRiz2 = new Telbelio.Classes.Db.Print._a_C_rptRiz2();
                    this._f_setData4Prn();
                    rptRiz2.SetDataSource(this._o_ds);
                    rptRiz2.ExportToDisk(ExportFormatType.PortableDocFormat, fileName);
                    rptRiz2.Close();
                    rptRiz2.Dispose();
                }
                else
                {
                    Telbelio.Classes.Db.Print._a_C_rptRiz11 rptRiz11 = new Telbelio.Classes.Db.Print._a_C_rptRiz11();
                    this._f_setData4Prn();
                    rptRiz11.SetDataSource(this._o_ds);
                    rptRiz11.ExportToDisk(ExportFormatType.PortableDocFormat, fileName);
                    rptRiz11.Close();
                    rptRiz11.Dispose();
                }
            }
        }

        /// <summary>
        /// Exports the chosen layout as a PDF into the _ServerTempSendFile folder and leaves its
        /// path in _FileNamePdfEmail. It returns false only when the file name cannot be built. In
        /// that case no question is asked and nothing is written.
        /// </summary>
        private bool _f_set4PDFEmail()
        {
            string fileName = "";
            try
            {
                // Example: code 1101 gives a path ending in RIZ1101D, then the date, then T, then
                // the time, then .pdf.
                fileName = Telbelio.Menu.Utils.FrParameters._ServerTempSendFile + "\\RIZ" + this._a_P_Code + "D" + new WelriBex.AriaDate().DateMbeSh(DateTime.Now, 4) + "T" + new WelriBex.AriaDate()._a_g_GetTime2Now() + ".pdf";
            }
            catch
            {
                return false;
            }
            // The path is stored before the layout question, so _FileNamePdfEmail changes even if
            // the export below throws.
            this._FileNamePdfEmail = fileName;
            string answer = new WelriBex.MsgBox().ShowMessage(this.Handle.ToInt32(), "انتخاب نوع چاپ؟", "! توع چاپ ", "چاپ نرخ", "چاپ اجرت", "چاپ کامل", MessageBoxButtons.YesNoCancel, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2, MessageBoxOptions.RightAlign).ToString();
            if (answer == "Yes")
            {
                Telbelio.Classes.Db.Print._a_C_rptRiz1 rptRiz1 = new Telbelio.Classes.Db.Print._a_C_rptRiz1();
                this._f_setData4Prn();
                rptRiz1.SetDataSource(this._o_ds);
                rptRiz1.ExportToDisk(ExportFormatType.PortableDocFormat, fileName);
                rptRiz1.Close();
                rptRiz1.Dispose();
            }
            else
            {
                if (answer == "No")
                {
                    Telbelio.Classes.Db.Print._a_C_rptRiz2 rptRiz2 = new Telbelio.Classes.Db.Print._a_C_rptRiz2();
                    this._f_setData4Prn();
                    rptRiz2.SetDataSource(this._o_ds);
                    rptRiz2.ExportToDisk(ExportFormatType.PortableDocFormat, fileName);
                    rptRiz2.Close();
                    rptRiz2.Dispose();
                }
                else
                {
                    Telbelio.Classes.Db.Print._a_C_rptRiz11 rptRiz11 = new Telbelio.Classes.Db.Print._a_C_rptRiz11();
                    this._f_setData4Prn();
                    rptRiz11.SetDataSource(this._o_ds);
                    rptRiz11.ExportToDisk(ExportFormatType.PortableDocFormat, fileName);
                    rptRiz11.Close();
                    rptRiz11.Dispose();
                }
            }
            // True is returned for all three layouts. Exceptions from ExportToDisk are not caught
            // here and reach the caller.
            return true;
        }

        /// <summary>
        /// Exports the chosen layout as a PDF into the _ServerTempSendFile folder, under a TELE_RIZ
        /// prefix, and hands it to the Telegram send form. The path is also written to
        /// _FileNamePdfEmail. It returns false only when the file name cannot be built, and true
        /// after the export whether or not the send form was opened.
        /// </summary>
        private bool _f_set4PDF_TELEGRAM()
        {
            string fileName = "";
            try
            {
                fileName = Telbelio.Menu.Utils.FrParameters._ServerTempSendFile + "\\TELE_RIZ" + this._a_P_Code + "D" + new WelriBex.AriaDate().DateMbeSh(DateTime.Now, 4) + "T" + new WelriBex.AriaDate()._a_g_GetTime2Now() + ".pdf";
            }
            catch
            {
                return false;
            }
            this._FileNamePdfEmail = fileName;
            string answer = new WelriBex.MsgBox().ShowMessage(this.Handle.ToInt32(), "انتخاب نوع چاپ؟", "! توع چاپ ", "چاپ نرخ", "چاپ اجرت", "چاپ کامل", MessageBoxButtons.YesNoCancel, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign).ToString();
            if (answer == "Yes")
            {
                Telbelio.Classes.Db.Print._a_C_rptRiz1 rptRiz1 = new Telbelio.Classes.Db.Print._a_C_rptRiz1();
                this._f_setData4Prn();
                rptRiz1.SetDataSource(this._o_ds);
                rptRiz1.ExportToDisk(ExportFormatType.PortableDocFormat, fileName);
                rptRiz1.Close();
                rptRiz1.Dispose();
            }
            else
            {
                if (answer == "No")
                {
                    Telbelio.Classes.Db.Print._a_C_rptRiz2 rptRiz2 = new Telbelio.Classes.Db.Print._a_C_rptRiz2();
                    this._f_setData4Prn();
                    rptRiz2.SetDataSource(this._o_ds);
                    rptRiz2.ExportToDisk(ExportFormatType.PortableDocFormat, fileName);
                    rptRiz2.Close();
                    rptRiz2.Dispose();
                }
                else
                {
                    Telbelio.Classes.Db.Print._a_C_rptRiz11 rptRiz11 = new Telbelio.Classes.Db.Print._a_C_rptRiz11();
                    this._f_setData4Prn();
                    rptRiz11.SetDataSource(this._o_ds);
                    rptRiz11.ExportToDisk(ExportFormatType.PortableDocFormat, fileName);
                    rptRiz11.Close();
                    rptRiz11.Dispose();
                }
            }
            // The send form opens only when a Telegram token is configured. Otherwise an error
            // message is shown and the exported file stays on disk.
            if (Telbelio.Menu.Utils.FrParameters._TOKEN_TELEGRAM != "")
            {
                this._o_frmTelegram = new Telbelio.Menu.Editor.OnvanKala.FrPopTELEGRAM();
                // Caption text: a fixed heading line, then the title immediately followed by the
                // code, then the two dates joined by " - ".
                this._o_frmTelegram._a_P_Sharh = "ریز حساب\n" + this._a_P_Onvan + this._a_P_Code + "\n" + this._a_P_Date1 + " - " + this._a_P_Date2;
                this._o_frmTelegram._a_P_FILE = fileName;
                this._o_frmTelegram._a_P_KOLNO = this._a_P_Code;
                this._o_frmTelegram._a_P_myTel = Telbelio.Menu.Utils.FrParameters._TELE_TELEGRAM;
                this._o_frmTelegram._a_P_ONV_SENDER = Telbelio.Menu.Utils.FrParameters._moasese + " " + Telbelio.Menu.Utils.FrParameters._mark;
                this._o_frmTelegram._a_P_ONVAN = this._a_P_Code + " " + this._a_P_Onvan;
                this._o_frmTelegram._a_P_Tele = "";
                this._o_frmTelegram._a_P_TOKEN = Telbelio.Menu.Utils.FrParameters._TOKEN_TELEGRAM;
                // ShowDialog blocks until the send form closes, so the file is deleted only after
                // that form has finished with it. A failed delete is silently ignored.
                this._o_frmTelegram.ShowDialog();
                try
                {
                    System.IO.File.Delete(fileName);
                }
                catch
                {
                }
            }
            else
            {
                new WelriBex.MsgBox().ShowMessage(this.Handle.ToInt32(), "لطفا جهت ارسال در تلگرام توکن را وارد نمایید", "! خطای ارسال ", "تایید", "", "", MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
            }
            return true;
        }

        /// <summary>
        /// Same flow as _f_set4PDF, but exports with ExportFormatType.Excel and appends ".xls" unless the name ends in it.
        /// Here the first layout button is the default.
        /// </summary>
        private void _f_set4Excel()
        {
            string fileName = "";
            if (!Program.IsCloud)
            {
                SaveFileDialog saveFileDialog = new SaveFileDialog();
                saveFileDialog.ShowDialog();
                if (saveFileDialog.FileName != "")
                {
                    fileName = saveFileDialog.FileName.EndsWith(".xls", StringComparison.OrdinalIgnoreCase) ? saveFileDialog.FileName : saveFileDialog.FileName + ".xls";
                }
                else
                {
                    // Cancelling the save dialog ends the method before any question or export.
                    return;
                }
            }
            else
            {
                // In cloud mode the file name has the same shape as the PDF one, with .xls in
                // place of .pdf.
                fileName = Program.MyDesktopUrl + "\\RIZ_AYAR" + new WelriBex.AriaDate().DateMbeSh(DateTime.Now, 4) + new WelriBex.AriaDate()._a_g_GetTime2Now() + ".xls";
            }
            string answer = new WelriBex.MsgBox().ShowMessage(this.Handle.ToInt32(), "انتخاب نوع چاپ؟", "! توع چاپ ", "چاپ نرخ", "چاپ اجرت", "چاپ کامل", MessageBoxButtons.YesNoCancel, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign).ToString();
            if (answer == "Yes")
            {
                Telbelio.Classes.Db.Print._a_C_rptRiz1 rptRiz1 = new Telbelio.Classes.Db.Print._a_C_rptRiz1();
                this._f_setData4Prn();
                rptRiz1.SetDataSource(this._o_ds);
                rptRiz1.ExportToDisk(ExportFormatType.Excel, fileName);
                rptRiz1.Close();
                rptRiz1.Dispose();
            }
            else
            {
                if (answer == "No")
                {
                    Telbelio.Classes.Db.Print._a_C_rptRiz2 rptRiz2 = new Telbelio.Classes.Db.Print._a_C_rptRiz2();
                    this._f_setData4Prn();
                    rptRiz2.SetDataSource(this._o_ds);
                    rptRiz2.ExportToDisk(ExportFormatType.Excel, fileName);
                    rptRiz2.Close();
                    rptRiz2.Dispose();
                }
                else
                {
                    Telbelio.Classes.Db.Print._a_C_rptRiz11 rptRiz11 = new Telbelio.Classes.Db.Print._a_C_rptRiz11();
                    this._f_setData4Prn();
                    rptRiz11.SetDataSource(this._o_ds);
                    rptRiz11.ExportToDisk(ExportFormatType.Excel, fileName);
                    rptRiz11.Close();
                    rptRiz11.Dispose();
                }
            }
        }

        #endregion

        #region _o_EventsCollection

        /// <summary>
        /// Shows or hides grid columns from the ten column checkboxes: Madrak→3, Tavasot→5,
        /// CodeKala→6, Sharh→7, Tedad→9, Darsad→10, Vazn→11, Ayar→12, Ojrat→13, Fee→14. It then
        /// saves the state through _f_WriteSelect, so every toggle rewrites RIZ.txt.
        /// </summary>
        private void ChkChange(object sender, EventArgs e) {
            if (this._o_ChkMadrak.Checked) {
                this._o_grid.Columns[3].Visible = true;
            } else {
                this._o_grid.Columns[3].Visible = false;
            }
            if (this._o_ChkTavasot.Checked) {
                this._o_grid.Columns[5].Visible = true;
            } else {
                this._o_grid.Columns[5].Visible = false;
            }
            if (this._o_ChkCodeKala.Checked) {
                this._o_grid.Columns[6].Visible = true;
            } else {
                this._o_grid.Columns[6].Visible = false;
            }
            if (this._o_ChkSharh.Checked) {
                this._o_grid.Columns[7].Visible = true;
            } else {
                this._o_grid.Columns[7].Visible = false;
            }
            if (this._o_ChkTedad.Checked) {
                this._o_grid.Columns[9].Visible = true;
            } else {
                this._o_grid.Columns[9].Visible = false;
            }
            if (this._o_ChkDarsad.Checked) {
                this._o_grid.Columns[10].Visible = true;
            } else {
                this._o_grid.Columns[10].Visible = false;
            }
            if (this._o_ChkVazn.Checked) {
                this._o_grid.Columns[11].Visible = true;
            } else {
                this._o_grid.Columns[11].Visible = false;
            }
            if (this._o_ChkAyar.Checked) {
                this._o_grid.Columns[12].Visible = true;
            } else {
                this._o_grid.Columns[12].Visible = false;
            }
            if (this._o_ChkOjrat.Checked) {
                this._o_grid.Columns[13].Visible = true;
            } else {
                this._o_grid.Columns[13].Visible = false;
            }
            if (this._o_ChkFee.Checked) {
                this._o_grid.Columns[14].Visible = true;
            } else {
                this._o_grid.Columns[14].Visible = false;
            }
            this._f_WriteSelect();
            this._o_grid.Focus();
        }

        private void FrRizHesab_Shown(object sender, EventArgs e) {
        }

        private void FrRizHesab_Load(object sender, EventArgs e) {
        }

        private void _a_C_Lbl2_Click(object sender, EventArgs e) {
        }

        /// <summary>
        /// Ticking "all" ticks every coin and numbered box plus Tala and unticks KhFr and Code.
        /// Unticking it clears all of those. The Havale and Naghdi boxes are left as they are.
        /// </summary>
        private void _o_chkAll_CheckedChanged(object sender, EventArgs e) {
            // While _chkChange is true, this handler and _f_chekSeke return at once. Any
            // CheckedChanged raised by the assignments below and routed to them does no work, and
            // _f_setData runs only once, at the end.
            if (!this._chkChange) {
                this._chkChange = true;
                if (this._o_chkAll.Checked) {
                    this._o_chkKhFr.Checked = false;
                    this._o_chkTala.Checked = true;
                    this._o_chkGeram.Checked = true;
                    this._o_chkRob.Checked = true;
                    this._o_chkNim.Checked = true;
                    this._o_chkAzad.Checked = true;
                    this._o_chkEmam.Checked = true;
                    this._o_chk154.Checked = true;
                    this._o_chk155.Checked = true;
                    this._o_chk156.Checked = true;
                    this._o_chk158.Checked = true;
                    this._o_chk159.Checked = true;
                    this._o_chk160.Checked = true;
                    this._o_chk100.Checked = true;
                    this._o_chk2000.Checked = true;
                    this._o_chkCode.Checked = false;
                } else {
                    this._o_chkKhFr.Checked = false;
                    this._o_chkTala.Checked = false;
                    this._o_chkGeram.Checked = false;
                    this._o_chkRob.Checked = false;
                    this._o_chkNim.Checked = false;
                    this._o_chkAzad.Checked = false;
                    this._o_chkEmam.Checked = false;
                    this._o_chk154.Checked = false;
                    this._o_chk155.Checked = false;
                    this._o_chk156.Checked = false;
                    this._o_chk158.Checked = false;
                    this._o_chk159.Checked = false;
                    this._o_chk160.Checked = false;
                    this._o_chk100.Checked = false;
                    this._o_chk2000.Checked = false;
                    this._o_chkCode.Checked = false;
                }
                this._f_setData();
                this._chkChange = false;
            }
        }

        /// <summary>
        /// Runs when a single filter box changes. It can clear "all" but never ticks it, then
        /// refreshes the data through _f_setData. The _chkChange guard stops the "all" handler,
        /// fired by that change, from resetting the other boxes.
        /// </summary>
        private void _f_chekSeke(object sender, EventArgs e) {
            if (!this._chkChange) {
                this._chkChange = true;
                // "All" stays ticked only if every one of the seventeen listed boxes and Naghdi is
                // ticked. For example, with everything ticked except Havale, "all" is cleared.
                if (!(this._o_chkKhFr.Checked && this._o_chkGeram.Checked && this._o_chkRob.Checked && this._o_chkNim.Checked && this._o_chkAzad.Checked && this._o_chkEmam.Checked && this._o_chkTala.Checked && this._o_chk154.Checked && this._o_chk155.Checked && this._o_chk156.Checked && this._o_chk158.Checked && this._o_chk159.Checked && this._o_chk160.Checked && this._o_chk2000.Checked && this._o_chk100.Checked && this._o_chkCode.Checked && this._o_chkHavale.Checked) || !this._o_chkNaghdi.Checked) {
                    this._o_chkAll.Checked = false;
                }
                this._f_setData();
                this._chkChange = false;
            }
        }

        private void _o_lblSumMandeSeke153_Click(object sender, EventArgs e) {
        }

        /// <summary>
        /// Enables the goods-code box only while Code is ticked. Focus has no effect on the box
        /// while it is disabled.
        /// </summary>
        private void _o_chkCode_CheckedChanged(object sender, EventArgs e) {
            if (this._o_chkCode.Checked) {
                this._o_TxTCodeKala.Enabled = true;
            } else {
                this._o_TxTCodeKala.Enabled = false;
            }
            this._o_TxTCodeKala.Focus();
        }

        /// <summary>
        /// Enables both document-number boxes only while the range checkbox is ticked, which is
        /// also the condition _f_setData4PrnData uses to apply the range.
        /// </summary>
        private void _o_chkSanadNo1_CheckedChanged(object sender, EventArgs e) {
            if (this._o_chkSanadNo1.Checked) {
                this._o_TxTSanadNo1.Enabled = true;
                this._o_TxTSanadNo2.Enabled = true;
            } else {
                this._o_TxTSanadNo1.Enabled = false;
                this._o_TxTSanadNo2.Enabled = false;
            }
            this._o_TxTSanadNo1.Focus();
        }

        /// <summary>
        /// Enter in the second document-number box runs the display button's handler with null
        /// arguments.
        /// </summary>
        private void _o_TxTSanadNo2_KeyDown(object sender, KeyEventArgs e) {
            if (e.KeyCode == Keys.Return) {
                this._o_btnDisplay_Click(null, null);
            }
        }

        /// <summary>
        /// Enter opens the goods list, seeded with the trimmed text in the box, and writes the
        /// chosen code back into the box. Escape resets the whole form through _f_initCtrl.
        /// </summary>
        private void _o_TxTCodeKala_KeyDown(object sender, KeyEventArgs e) {
            if (e.KeyCode == Keys.Return) {
                string[] picked = new string[2];
                picked = new Telbelio.Classes.PUB.List._a_C_showList()._f_ListKala(Telbelio.Classes.PUB.List._a_C_showList._a_TypeKala.کالا1, Telbelio.Classes.PUB.List._a_C_showList._a_TypeKala.کالا3, this._o_TxTCodeKala.Text.Trim(), false, 2);
                this._o_TxTCodeKala.Text = picked[0].Trim();
                // Only a code that _a_G_isKala accepts fills the description box and refreshes the
                // filters through _f_chekSeke. Otherwise focus returns to the code box so the user
                // can try again.
                if (new Telbelio.Classes.Db.Onvan.Kala._a_C_Tala_db()._a_G_isKala(picked[0])) {
                    this._o_TxTSharh.Text = picked[1].Trim();
                    this._f_chekSeke(null, null);
                } else {
                    this._o_TxTCodeKala.Focus();
                }
            } else {
                if (e.KeyCode == Keys.Escape) {
                    this._f_initCtrl();
                }
            }
        }

        #endregion

        /// <summary>
        /// Disposes the designer component container only on an explicit Dispose (disposing is
        /// true), then lets Form release the rest.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && this.components != null)
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
