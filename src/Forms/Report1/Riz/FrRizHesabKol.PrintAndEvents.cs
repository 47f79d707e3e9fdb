/*
 * Loads the statement table for the selected account and date range, filters its rows by the item
 * checkboxes, formats and totals it, and then prints it or exports it to PDF or Excel through
 * Crystal Reports. _f_setData4PrnData fills _o_ds._a_C_RizHesab from one of three _a_C_Daftar_db
 * queries, deletes rows the checkbox filter rejects, then runs the WelriBex formatting, summing
 * and rounding steps in a fixed order. Each print or export method asks for one of three layouts,
 * refills _o_ds through _f_setData4Prn and binds it to the matching report. The checkbox handlers
 * share the _chkChange flag, so a handler called while another is running does nothing.
 * Column-visibility choices are saved to and restored from a ten-character flag file.
 */
using System;
using System.Data;
using System.Windows.Forms;
using Telbelio.Classes.Db.Daftar.Taraz;
using Telbelio.Menu.Utils;
using Telbelio.Classes.PUB.List;
using Telbelio.Classes.Db.Onvan.Kala;
using Telbelio.Classes.PUB.FILE;
using Telbelio.Classes.Db.Print;
using CrystalDecisions.CrystalReports.Engine;
using Telbelio.Menu.Editor.OnvanKala;
using WelriBex;
using System.Runtime;
using Telbelio.Classes.Public.Db;
using DataSet = Telbelio.Classes.Public.Db.DataSet;


namespace Telbelio.Forms.Report1.Riz
{
    public partial class FrRizHesabKol : Form
    {
        /// <summary>
        /// Rebuilds _o_ds from scratch for the current account, dates, balance option and year,
        /// applies the optional document-number and checkbox filters, and then formats columns and
        /// totals in place. The checkbox filter keeps a row only if some selected code or rule
        /// accepts it.
        /// </summary>
        void _f_setData4PrnData()
        {
            bool _hasVam = false;
            // The loan question is asked only when the account has loan turnover and its code does
            // not start with "16". _a_P_Code must have at least two characters here and below, or
            // Substring(0, 2) throws.
            if (new Classes.Db.Sanad.Vam._a_C_Vam_db()._a_G_isVamKolKolNo(_a_P_Code) && _a_P_Code.Substring(0, 2) != "16")
            {
                // Answering Yes switches the load to the loan-aware query. Any other answer keeps
                // the normal queries.
                if (new MsgBox().ShowMessage(this.Handle.ToInt32(), "حساب جاری گردش وام دارد ، آیا مایل به نمایش تسهیلات در صورتحساب هستید؟", "! حساب دارای تسهیلات می باشد ", "بلی", "خیر", "", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign) == DialogResult.Yes)
                    _hasVam = true;
                else
                    _hasVam = false;
            }
            // A new DataSet is created on each call, so rows from an earlier run never mix with
            // this one.
            _o_DaftarDb = new _a_C_Daftar_db();
            _o_ds = new DataSet();
            // The two-character prefix of the account that _a_G_GetKolNoKala returns for "145" is
            // kept for choosing the sum routine after filtering.
            string _kolTala = new _a_C_Tala_db()._a_G_GetKolNoKala("145").Substring(0, 2);
            if (!_hasVam)
            {
                // When the selected account shares that two-character prefix, the KhFr variant of
                // the query is loaded; otherwise the plain one is used.
                if (new _a_C_Tala_db()._a_G_GetKolNoKala("145").Substring(0, 2) == _a_P_Code.Substring(0, 2))
                    new WelriBex.BelvaTro()._a_G_setTables(_o_ds._a_C_RizHesab, new _a_C_Daftar_db()._a_G_RizFactorMoeinKhFr(_a_P_Code, _a_P_Date1, _a_P_Date2, this._answerIsMande, _a_P_sal));
                else
                    new WelriBex.BelvaTro()._a_G_setTables(_o_ds._a_C_RizHesab, new _a_C_Daftar_db()._a_G_RizFactorMoein(_a_P_Code, _a_P_Date1, _a_P_Date2, this._answerIsMande, _a_P_sal));

            }
            else
            {
                // The loan query takes the same code, date, balance and year arguments, so the
                // later steps work on the same table shape.
                new WelriBex.BelvaTro()._a_G_setTables(_o_ds._a_C_RizHesab, new _a_C_Daftar_db()._a_G_RizFactorMoeinVam(_a_P_Code, _a_P_Date1, _a_P_Date2, this._answerIsMande, _a_P_sal));
            }
            // The document-number range filter runs before the checkbox filter, so both narrow the
            // same table.
            if (_o_chkSanadNo1.Checked)
            {
                _f_setSanadNoFilter(_o_ds, _a_P_SanadNo1, _a_P_SanadNo2);
            }
            bool _do;
            // The row filter runs only when at least one item box is ticked and the All box is
            // not. With All ticked, every loaded row is kept.
            if ((_o_chkKhFr.Checked || _o_chkGeram.Checked || _o_chkRob.Checked || _o_chkNim.Checked || _o_chkAzad.Checked || _o_chkEmam.Checked || _o_chkTala.Checked || _o_chk154.Checked || _o_chk155.Checked || _o_chk156.Checked || _o_chk158.Checked || _o_chk159.Checked || _o_chk160.Checked || _o_chk2000.Checked || _o_chk100.Checked || _o_chkCode.Checked || _o_chkHavale.Checked || _o_chkNaghdi.Checked
                ) & (!_o_chkAll.Checked))
            {
                string[] _kol;
                // Each checkbox owns a fixed slot. The post-loop rules read slots 7, 14, 15, 17
                // and 18 directly, so the indexes must not move. Unticked slots stay null and
                // never equal a row value.
                _kol = new string[19];
                if (_o_chkGeram.Checked) _kol[0] = "157";
                if (_o_chkRob.Checked) _kol[1] = "153";
                if (_o_chkNim.Checked) _kol[2] = "152";
                if (_o_chkAzad.Checked) _kol[3] = "151";
                if (_o_chkEmam.Checked)
                {
                    // The Emam box fills two slots, so rows with code 150 or 115 both match it.
                    _kol[4] = "150";
                    _kol[5] = "115";
                }
                if (_o_chkTala.Checked) _kol[6] = "118";
                if (_o_chkKhFr.Checked) _kol[7] = "KhFr";
                if (_o_chk154.Checked) _kol[8] = "154";
                if (_o_chk155.Checked) _kol[9] = "155";
                if (_o_chk156.Checked) _kol[10] = "156";
                if (_o_chk158.Checked) _kol[11] = "158";
                if (_o_chk159.Checked) _kol[12] = "159";
                if (_o_chk160.Checked) _kol[13] = "160";
                if (_o_chk100.Checked) _kol[14] = "100";
                if (_o_chk2000.Checked) _kol[15] = "2000";
                // Slot 16 holds the code typed by the user, trimmed, and is compared with column 6
                // like the fixed codes.
                if (_o_chkCode.Checked) _kol[16] = _o_TxTCodeKala.Text.Trim();
                if (_o_chkHavale.Checked) _kol[17] = "HAVALE";
                if (_o_chkNaghdi.Checked) _kol[18] = "NAGHDI";



                if (!(_o_chkGeram.Checked || _o_chkRob.Checked || _o_chkNim.Checked || _o_chkAzad.Checked || _o_chkEmam.Checked || _o_chkTala.Checked || _o_chk154.Checked || _o_chk155.Checked || _o_chk156.Checked || _o_chk158.Checked || _o_chk159.Checked || _o_chk160.Checked || _o_chk2000.Checked || _o_chk100.Checked || _o_chkKhFr.Checked || _o_chkCode.Checked || _o_chkHavale.Checked || _o_chkNaghdi.Checked) || (_o_chkAll.Checked))
                    _do = true;
                else
                    _do = false;
                bool _del = false;
                // Columns used by the filter: 6 is the item code, 4 the transaction label, 33 the
                // payment kind and 0 the value tested by the 2000 rule.
                for (int i = 0; i < _o_ds._a_C_RizHesab.Rows.Count; i++)
                {
                    // Each row starts out marked for deletion and is kept only if a slot or a
                    // later rule clears the mark.
                    _del = true;
                    for (int j = 0; j < 19; j++)
                    {
                        if (_do)
                        {
                            _del = false;
                            break;
                        }
                        // A slot equal to the row's column 6 keeps the row and ends the slot scan.
                        if (_kol[j] == _o_ds._a_C_RizHesab.Rows[i][6].ToString().Trim())
                        {
                            _del = false;
                            if (j == 16 && _o_chkCode.Checked == false)
                                _del = true;
                            break;
                        }
                        else if (_kol[j] == "118" & _del == true)
                        {
                            // When the 118 slot is reached and the row is still marked, codes 115
                            // and 150 to 160 stay marked and any other code is kept. For example,
                            // with only Tala ticked, a row coded "157" is deleted, a row coded
                            // "118" matches its slot and is kept, and a row coded "200" is kept by
                            // this switch. The scan continues after this, so a later slot such as
                            // 154 can still keep a coin row.
                            bool _delmoein = true;
                            switch (_o_ds._a_C_RizHesab.Rows[i][6].ToString().Trim())
                            {
                                case "115":
                                    _delmoein = true;
                                    break;
                                case "150":
                                    _delmoein = true;
                                    break;
                                case "151":
                                    _delmoein = true;
                                    break;
                                case "152":
                                    _delmoein = true;
                                    break;
                                case "153":
                                    _delmoein = true;
                                    break;
                                case "154":
                                    _delmoein = true;
                                    break;
                                case "155":
                                    _delmoein = true;
                                    break;
                                case "156":
                                    _delmoein = true;
                                    break;
                                case "157":
                                    _delmoein = true;
                                    break;
                                case "158":
                                    _delmoein = true;
                                    break;
                                case "159":
                                    _delmoein = true;
                                    break;
                                case "160":
                                    _delmoein = true;
                                    break;
                                default:
                                    _delmoein = false;
                                    break;
                            }
                            _del = _delmoein;
                        }
                    }
                    // With KhFr ticked, a row still marked for deletion is kept if column 4 holds
                    // one of the four purchase or sale labels.
                    if (_kol[7] == "KhFr" & _del == true && (_o_ds._a_C_RizHesab.Rows[i][4].ToString().Trim() == "خريد" || _o_ds._a_C_RizHesab.Rows[i][4].ToString().Trim() == "فروش" || _o_ds._a_C_RizHesab.Rows[i][4].ToString().Trim() == "پولي خريد" || _o_ds._a_C_RizHesab.Rows[i][4].ToString().Trim() == "پولي فروش"))
                        _del = false;
                    // With the 100 box ticked, codes 100, 10, 101 and 102 are all kept.
                    if (_kol[14] == "100" & _del == true && (_o_ds._a_C_RizHesab.Rows[i][6].ToString().Trim() == "100" || _o_ds._a_C_RizHesab.Rows[i][6].ToString().Trim() == "10" || _o_ds._a_C_RizHesab.Rows[i][6].ToString().Trim() == "101" || _o_ds._a_C_RizHesab.Rows[i][6].ToString().Trim() == "102"))
                        _del = false;
                    // The Havale and Naghdi boxes keep rows by the text in column 33, not by item
                    // code.
                    if (_kol[17] == "HAVALE" & _del == true && _o_ds._a_C_RizHesab.Rows[i][33].ToString().Trim() == "حواله")
                        _del = false;
                    if (_kol[18] == "NAGHDI" & _del == true && _o_ds._a_C_RizHesab.Rows[i][33].ToString().Trim() == "نقدي")
                        _del = false;
                    int _is2000;
                    _is2000 = -1;
                    try
                    {
                        // A column-0 value that is not an integer counts as -1, so it is always
                        // below 200.
                        _is2000 = int.Parse(_o_ds._a_C_RizHesab.Rows[i][0].ToString().Trim());
                    }
                    catch
                    {
                        _is2000 = -1;
                    }
                    // This rule runs last and can only remove rows. With the 2000 box ticked, a
                    // kept row whose column 0 is "150" or empty is deleted, while "250" stays.
                    if (_kol[15] == "2000" && _del == false && _is2000 < 200)
                        _del = true;

                    if (_del)
                    {
                        // After RemoveAt, the next row shifts into index i. The decrement makes
                        // the loop test that row instead of skipping it.
                        _o_ds._a_C_RizHesab.Rows.RemoveAt(i);
                        i--;
                        continue;
                    }


                }

            }
            // Columns 23, 24 and 26 go through _a_g_DeleteKama before the sum routines run.
            // _a_g_SeprateColmn is applied to the same columns only after summing and rounding.
            new WelriBex.AriaFormat()._a_g_DeleteKama(_o_ds._a_C_RizHesab, 23);
            new WelriBex.AriaFormat()._a_g_DeleteKama(_o_ds._a_C_RizHesab, 24);
            new WelriBex.AriaFormat()._a_g_DeleteKama(_o_ds._a_C_RizHesab, 26);

            // The KhFr sum routine is used for accounts in the same two-character group as
            // _kolTala. Every other account uses _a_G_SetSumRiz.
            if (_kolTala == _a_P_Code.Substring(0, 2))
                new WelriBex.BelvaTro()._a_G_SetSumRizKhFr(_o_ds._a_C_RizHesab, false, false);
            else
                new WelriBex.BelvaTro()._a_G_SetSumRiz(_o_ds._a_C_RizHesab);
            // Column 18 is rounded unless FrParameters._isNotRounding says otherwise.
            new WelriBex.AriaFormat()._a_G_Rounding(_o_ds._a_C_RizHesab, 18, FrParameters._isNotRounding);
            new WelriBex.AriaFormat()._a_g_SeprateColmn(_o_ds._a_C_RizHesab, new int[] { 23 });
            new WelriBex.AriaFormat()._a_g_SeprateColmn(_o_ds._a_C_RizHesab, new int[] { 24 });
            new WelriBex.AriaFormat()._a_g_SeprateColmn(_o_ds._a_C_RizHesab, new int[] { 26 });
            // The question is asked only when FrParameters._isPrnNotHavaleName is set. The default
            // button is No, and only a No answer calls _a_G_SetSharhHavaleRiz on the table.
            if (FrParameters._isPrnNotHavaleName)
                if (new MsgBox().ShowMessage(this.Handle.ToInt32(), "آیا نام طرف حساب در حواله ها آورده شود؟", " آوردن نام طرف حساب ", "بلی", "خیر", "", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2, MessageBoxOptions.RightAlign) == DialogResult.No)
                    new WelriBex.BelvaTro()._a_G_SetSharhHavaleRiz(_o_ds._a_C_RizHesab);

            // This runs as the last step, on the filtered and formatted table, using columns 6, 4,
            // 15, 16, 23 and 24.
            new WelriBex.AriaFormat()._a_G_setDaryaftPardakhtHavale(_o_ds._a_C_RizHesab, 6, 4, 15, 16, 23, 24);





        }
        /// <summary>
        /// Opens the account picker at the kol level, starting from the current code. A blank first
        /// element leaves _a_P_Code and _a_P_Onvan unchanged; otherwise element 0 becomes the code
        /// and element 1 the title.
        /// </summary>
        void _f_getKol()
        {
            string[] _Code = new string[2];
            _Code = (new _a_C_showList())._f_ListHesab(_a_C_showList._a_TypeHesab.کل, _a_C_showList._a_TypeHesab.کل, _a_P_Code, false, 2);
            if (_Code[0].Trim() == "") return;
            _a_P_Code = _Code[0];
            _a_P_Onvan = _Code[1];
        }
        /// <summary>
        /// Reads the document number from column 2 of the grid's current row into _shoSanad. A null
        /// cell leaves _shoSanad as it was, and a value that is not an integer sets it to -1.
        /// </summary>
        void _f_getVar()
        {
            try
            {
                if (_o_grid[2, _o_grid._a_P_CurrentRow].Value != null)
                    _shoSanad = int.Parse(_o_grid[2, _o_grid._a_P_CurrentRow].Value.ToString().Trim());

            }
            catch
            {
                _shoSanad = -1;

            }
        }
        /// <summary>
        /// The result depends only on TypeReport: 0 gives "moein" and any other value gives "kol".
        /// </summary>
        string _f_setTypeDaftar(int TypeReport, string TypeDaftar)
        {
            if (TypeReport == 0)
                return "moein";
            else
                return "kol";


        }
        /// <summary>
        /// Resets the form to its idle state: code "0", every total label "0", the first tab, and
        /// the full date range the database reports.
        /// </summary>
        void _f_initCtrl()
        {
            _a_P_Code = "0";
            _a_P_Onvan = "";
            _o_lblMandeTala.Text = "0";
            _o_lblMandeRial.Text = "0";
            _o_lblSumBedRial.Text = "0";
            _o_lblSumBesRial.Text = "0";
            _o_lblSumBedTala.Text = "0";
            _o_lblSumBesTala.Text = "0";
            _a_C_Tab1.SelectedIndex = 0;
            string[] _date = new string[2];
            // _a_G_MIN_MAX returns the earliest date in element 0 and the latest in element 1;
            // these become the default report range.
            _date = new _a_C_Daftar_db()._a_G_MIN_MAX();
            _a_P_Date1 = _date[0];
            _a_P_Date2 = _date[1];
            _isMande = true;
            _isConfirmationCall = false;
            // The item-code box stays disabled until _o_chkCode is ticked, as
            // _o_chkCode_CheckedChanged enforces.
            _o_TxTCodeKala.Enabled = false;
            _o_TxTTafNo.Focus();

        }
        /// <summary>
        /// Clears the grid by binding it to a new, empty statement table and then resets the
        /// controls through _f_initCtrl.
        /// </summary>
        void _f_escGrid()
        {
            string[] _date = new string[2];
            _date = new _a_C_Daftar_db()._a_G_MIN_MAX();
            _a_P_Date1 = _date[0];
            _a_P_Date2 = _date[1];


            _o_grid.DataSource = new DataSet()._a_C_RizHesab;
            _f_initCtrl();


        }
        /// <summary>
        /// Restores the ten column-visibility boxes from db\RIZ.txt under the startup folder.
        /// Character positions 0 to 9 map to the boxes in the same order _f_WriteSelect writes
        /// them. '0' unticks a box and any other character ticks it. A shorter string makes the
        /// indexing throw.
        /// </summary>
        void _f_ReadSelect()
        {
            string _file;
            _file = new _a_C_myFile()._a_g_readFieldTxtFile(Application.StartupPath + "\\db\\RIZ.txt");
            if (_file[0].ToString() == "0") _o_ChkMadrak.Checked = false; else _o_ChkMadrak.Checked = true; ;
            if (_file[1].ToString() == "0") _o_ChkTavasot.Checked = false; else _o_ChkTavasot.Checked = true; ;
            if (_file[2].ToString() == "0") _o_ChkCodeKala.Checked = false; else _o_ChkCodeKala.Checked = true; ;
            if (_file[3].ToString() == "0") _o_ChkSharh.Checked = false; else _o_ChkSharh.Checked = true; ;
            if (_file[4].ToString() == "0") _o_ChkTedad.Checked = false; else _o_ChkTedad.Checked = true; ;
            if (_file[5].ToString() == "0") _o_ChkDarsad.Checked = false; else _o_ChkDarsad.Checked = true; ;
            if (_file[6].ToString() == "0") _o_ChkVazn.Checked = false; else _o_ChkVazn.Checked = true; ;
            if (_file[7].ToString() == "0") _o_ChkAyar.Checked = false; else _o_ChkAyar.Checked = true; ;
            if (_file[8].ToString() == "0") _o_ChkOjrat.Checked = false; else _o_ChkOjrat.Checked = true; ;
            if (_file[9].ToString() == "0") _o_ChkFee.Checked = false; else _o_ChkFee.Checked = true; ;

        }
        /// <summary>
        /// Writes one character per box, '1' for ticked and '0' for not, in the order _f_ReadSelect
        /// expects. For example, with only Madrak and Fee ticked the line is "1000000001". The
        /// order must stay in step with _f_ReadSelect and ChkChange.
        /// </summary>
        void _f_WriteSelect()
        {
            string _line = "";
            if (_o_ChkMadrak.Checked) _line += 1; else _line += 0;
            if (_o_ChkTavasot.Checked) _line += 1; else _line += 0;
            if (_o_ChkCodeKala.Checked) _line += 1; else _line += 0;
            if (_o_ChkSharh.Checked) _line += 1; else _line += 0;
            if (_o_ChkTedad.Checked) _line += 1; else _line += 0;
            if (_o_ChkDarsad.Checked) _line += 1; else _line += 0;
            if (_o_ChkVazn.Checked) _line += 1; else _line += 0;
            if (_o_ChkAyar.Checked) _line += 1; else _line += 0;
            if (_o_ChkOjrat.Checked) _line += 1; else _line += 0;
            if (_o_ChkFee.Checked) _line += 1; else _line += 0;
            new _a_C_myFile()._a_g_writeFieldTxtFile(Application.StartupPath + "\\db\\RIZ.txt", _line);

        }

        private void _o_BtnPrn_Click(object sender, EventArgs e)
        {
            _f_set4Prn();
        }
        /// <summary>
        /// DialogResult.ToString() gives "Yes" for the rate layout and "No" for the wage layout.
        /// Any other result, including Cancel or closing the box, falls through to the full layout.
        /// </summary>
        void _f_set4Prn()
        {
            string d;
            d = new MsgBox().ShowMessage(this.Handle.ToInt32(), "انتخاب نوع چاپ؟", "! توع چاپ ", "چاپ نرخ", "چاپ اجرت", "چاپ کامل", MessageBoxButtons.YesNoCancel, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign).ToString();
            if (d == "Yes")
            {
                _a_C_rptRiz1 R1O = new _a_C_rptRiz1();
                // The report object is created first, but _o_ds is refilled before SetDataSource,
                // so the report always binds to fresh data.
                _f_setData4Prn();
                R1O.SetDataSource(_o_ds);
                CrystalDecisions.Windows.Forms.CrystalReportViewer crystalReportViewer = new CrystalDecisions.Windows.Forms.CrystalReportViewer();
                crystalReportViewer.ReportSource = R1O;
                // The Yes and No layouts print through a new CrystalReportViewer. The full layout
                // prints directly with PrintToPrinter.
                crystalReportViewer.PrintReport();
                R1O.Close(); R1O.Dispose();
            }
            else if (d == "No")
            {
                _a_C_rptRiz2 R2O = new _a_C_rptRiz2();
                _f_setData4Prn();
                R2O.SetDataSource(_o_ds);
                CrystalDecisions.Windows.Forms.CrystalReportViewer crystalReportViewer = new CrystalDecisions.Windows.Forms.CrystalReportViewer();
                crystalReportViewer.ReportSource = R2O;
                crystalReportViewer.PrintReport();
                R2O.Close(); R2O.Dispose();
            }
            else
            {
                // Only the full layout depends on FrParameters._isNotKhFr: set selects
                // _a_C_rptRiz11, cleared selects _a_C_rptRiz111.
                if (FrParameters._isNotKhFr)
                {
                    _a_C_rptRiz11 R3O = new _a_C_rptRiz11();
                    _f_setData4Prn();
                    R3O.SetDataSource(_o_ds);
                    // One collated copy; start and end page 0 print every page.
                    R3O.PrintToPrinter(1, true, 0, 0);
                    R3O.Close(); R3O.Dispose();
                }
                else
                {
                    _a_C_rptRiz111 R4O = new _a_C_rptRiz111();
                    _f_setData4Prn();
                    R4O.SetDataSource(_o_ds);
                    R4O.PrintToPrinter(1, true, 0, 0);
                    R4O.Close(); R4O.Dispose();
                }
            }
        }
        /// <summary>
        /// Exports the chosen layout to PDF. Outside the cloud mode, the path comes from a save
        /// dialog. In cloud mode, a file name is asked for through FrPopOnvan, and the file is
        /// placed under Program.MyDesktopUrl with a date and time suffix.
        /// </summary>
        void _f_set4PDF()
        {
            string _FileName = "";
            string d;
            if (Program.IsCloud == false)
            {
                SaveFileDialog fileDialog = new SaveFileDialog();
                fileDialog.ShowDialog();
                // ".pdf" is appended unless the chosen name already ends in it. An empty name means
                // the dialog was cancelled, and nothing is exported.
                if (fileDialog.FileName != "") _FileName = fileDialog.FileName.EndsWith(".pdf", StringComparison.OrdinalIgnoreCase) ? fileDialog.FileName : fileDialog.FileName + ".pdf"; else return;

            }
            else
            {
                // The pop-up starts with the account code as its text. Its enter and exit handlers
                // are attached before ShowDialog, so they can run while the dialog is open.
                _o_frmPopOnvan = new FrPopOnvan();
                _o_frmPopOnvan._a_e_enterKey += new FrPopOnvan._a_E_Key(_o_frmPopOnvan__a_e_enterKey);
                _o_frmPopOnvan._a_e_enterExit += new FrPopOnvan._a_E_Key(_o_frmPopOnvan__a_e_enterExit);
                _o_frmPopOnvan._a_P_Name = _a_P_Code;
                _o_frmPopOnvan._a_P_isFarsi = false;
                _o_frmPopOnvan.StartPosition = FormStartPosition.CenterScreen;
                _o_frmPopOnvan.ShowDialog();
                // An empty _FNamePdfCloud after the dialog closes shows the bad-name warning, and
                // nothing is exported.
                if (_FNamePdfCloud != "")
                {
                    try
                    {
                        // The name has the form RIZ_KOL_<name>_<date><time>.pdf. Any exception
                        // while building it shows the same warning and stops the export.
                        _FileName = Program.MyDesktopUrl + "\\RIZ_KOL" + "_" + _FNamePdfCloud + "_" + (new WelriBex.AriaDate()).DateMbeSh(DateTime.Now, 4) + (new WelriBex.AriaDate())._a_g_GetTime2Now() + ".pdf";
                    }
                    catch
                    {
                        new MsgBox().ShowMessage(this.Handle.ToInt32(), "نام فایل صحیح نیست", "! تام فایل PDF ", "تایید", "", "", MessageBoxButtons.OK, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                        return;
                    }

                }
                else
                {
                    new MsgBox().ShowMessage(this.Handle.ToInt32(), "نام فایل صحیح نیست", "! تام فایل PDF ", "تایید", "", "", MessageBoxButtons.OK, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                    return;
                }
            }
            // The layout is chosen only after a valid file name exists, so cancelling the name
            // step never asks for a layout.
            d = new MsgBox().ShowMessage(this.Handle.ToInt32(), "انتخاب نوع چاپ؟", "! توع چاپ ", "چاپ نرخ", "چاپ اجرت", "چاپ کامل", MessageBoxButtons.YesNoCancel, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign).ToString();
            if (d == "Yes")
            {

                _a_C_rptRiz1 R1O = new _a_C_rptRiz1();
                _f_setData4Prn();
                R1O.SetDataSource(_o_ds);
                R1O.ExportToDisk(CrystalDecisions.Shared.ExportFormatType.PortableDocFormat, _FileName);
                R1O.Close(); R1O.Dispose();
            }
            else if (d == "No")
            {

                _a_C_rptRiz2 R2O = new _a_C_rptRiz2();
                _f_setData4Prn();
                R2O.SetDataSource(_o_ds);
                R2O.ExportToDisk(CrystalDecisions.Shared.ExportFormatType.PortableDocFormat, _FileName);
                R2O.Close(); R2O.Dispose();


            }
            else
            {
                // Unlike printing, the full layout here always uses _a_C_rptRiz11, whatever
                // FrParameters._isNotKhFr says.
                _a_C_rptRiz11 R3O = new _a_C_rptRiz11();
                _f_setData4Prn();
                R3O.SetDataSource(_o_ds);
                R3O.ExportToDisk(CrystalDecisions.Shared.ExportFormatType.PortableDocFormat, _FileName);
                R3O.Close(); R3O.Dispose();
            }
        }
        /// <summary>
        /// Exports the chosen layout as a PDF under FrParameters._BkupURL and records the path in
        /// _FileNamePdfEmail. Returns false only when building the name throws. Exceptions thrown
        /// by the export itself are not caught here.
        /// </summary>
        bool _f_set4PDFEmail()
        {
            string _FileName = "";
            try
            {
                // Name form: RIZ<account code>D<date>T<time>.pdf, so each export gets its own file
                // unless two runs share the same date and time value.
                _FileName = FrParameters._BkupURL +"\\RIZ" + _a_P_Code + "D" + (new WelriBex.AriaDate()).DateMbeSh(DateTime.Now, 4) + "T" + (new WelriBex.AriaDate())._a_g_GetTime2Now() + ".pdf";
            }
            catch
            {

                return false;

            }
            // The path is stored before the layout question, so _FileNamePdfEmail is set even if
            // the export that follows fails.
            _FileNamePdfEmail = _FileName;
            string d = new MsgBox().ShowMessage(this.Handle.ToInt32(), "انتخاب نوع چاپ؟", "! توع چاپ ", "چاپ نرخ", "چاپ اجرت", "چاپ کامل", MessageBoxButtons.YesNoCancel, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign).ToString();
            if (d == "Yes")
            {

                _a_C_rptRiz1 R1O = new _a_C_rptRiz1();
                _f_setData4Prn();
                R1O.SetDataSource(_o_ds);
                R1O.ExportToDisk(CrystalDecisions.Shared.ExportFormatType.PortableDocFormat, _FileName);
                R1O.Close(); R1O.Dispose();
            }
            else if (d == "No")
            {

                _a_C_rptRiz2 R2O = new _a_C_rptRiz2();
                _f_setData4Prn();
                R2O.SetDataSource(_o_ds);
                R2O.ExportToDisk(CrystalDecisions.Shared.ExportFormatType.PortableDocFormat, _FileName);
                R2O.Close(); R2O.Dispose();


            }
            else
            {
                _a_C_rptRiz11 R3O = new _a_C_rptRiz11();
                _f_setData4Prn();
                R3O.SetDataSource(_o_ds);
                R3O.ExportToDisk(CrystalDecisions.Shared.ExportFormatType.PortableDocFormat, _FileName);
                R3O.Close(); R3O.Dispose();
            }
            // True is also returned after the full layout, which is what a Cancel answer selects.
            return true;


        }
        /// <summary>
        /// Same flow as the PDF export, but in Excel format. In cloud mode the name is built
        /// without asking, as RIZ_KOL followed directly by the date and time, with no separators.
        /// </summary>
        void _f_set4Excel()
        {
            string _FileName = "";
            string d;
            if (Program.IsCloud == false)
            {
                SaveFileDialog fileDialog = new SaveFileDialog();
                fileDialog.ShowDialog();
                // ".xls" is appended unless the name already ends in it. An empty name cancels the export.
                if (fileDialog.FileName != "") _FileName = fileDialog.FileName.EndsWith(".xls", StringComparison.OrdinalIgnoreCase) ? fileDialog.FileName : fileDialog.FileName + ".xls"; else return;

            }
            else
            {
                _FileName = Program.MyDesktopUrl + "\\RIZ_KOL" + (new WelriBex.AriaDate()).DateMbeSh(DateTime.Now, 4) + (new WelriBex.AriaDate())._a_g_GetTime2Now() + ".xls";
            }
            d = new MsgBox().ShowMessage(this.Handle.ToInt32(), "انتخاب نوع چاپ؟", "! توع چاپ ", "چاپ نرخ", "چاپ اجرت", "چاپ کامل", MessageBoxButtons.YesNoCancel, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign).ToString();
            if (d == "Yes")
            {
                _a_C_rptRiz1 R1O = new _a_C_rptRiz1();
                _f_setData4Prn();
                R1O.SetDataSource(_o_ds);
                R1O.ExportToDisk(CrystalDecisions.Shared.ExportFormatType.Excel, _FileName);
                R1O.Close(); R1O.Dispose();
            }
            else if (d == "No")
            {
                _a_C_rptRiz2 R2O = new _a_C_rptRiz2();
                _f_setData4Prn();
                R2O.SetDataSource(_o_ds);
                R2O.ExportToDisk(CrystalDecisions.Shared.ExportFormatType.Excel, _FileName);
                R2O.Close(); R2O.Dispose();
            }
            else
            {
                _a_C_rptRiz11 R3O = new _a_C_rptRiz11();
                _f_setData4Prn();
                R3O.SetDataSource(_o_ds);
                R3O.ExportToDisk(CrystalDecisions.Shared.ExportFormatType.Excel, _FileName);
                R3O.Close(); R3O.Dispose();


            }
        }

        /// <summary>
        /// Shows or hides grid columns 3, 5, 6, 7 and 9 to 14 from the ten boxes, in the same order
        /// the flag file uses. The choices are saved after every change.
        /// </summary>
        private void ChkChange(object sender, EventArgs e)
        {
            if (_o_ChkMadrak.Checked) _o_grid.Columns[3].Visible = true; else _o_grid.Columns[3].Visible = false;
            if (_o_ChkTavasot.Checked) _o_grid.Columns[5].Visible = true; else _o_grid.Columns[5].Visible = false;
            if (_o_ChkCodeKala.Checked) _o_grid.Columns[6].Visible = true; else _o_grid.Columns[6].Visible = false;
            if (_o_ChkSharh.Checked) _o_grid.Columns[7].Visible = true; else _o_grid.Columns[7].Visible = false;
            if (_o_ChkTedad.Checked) _o_grid.Columns[9].Visible = true; else _o_grid.Columns[9].Visible = false;
            if (_o_ChkDarsad.Checked) _o_grid.Columns[10].Visible = true; else _o_grid.Columns[10].Visible = false;
            if (_o_ChkVazn.Checked) _o_grid.Columns[11].Visible = true; else _o_grid.Columns[11].Visible = false;
            if (_o_ChkAyar.Checked) _o_grid.Columns[12].Visible = true; else _o_grid.Columns[12].Visible = false;
            if (_o_ChkOjrat.Checked) _o_grid.Columns[13].Visible = true; else _o_grid.Columns[13].Visible = false;
            if (_o_ChkFee.Checked) _o_grid.Columns[14].Visible = true; else _o_grid.Columns[14].Visible = false;
            _f_WriteSelect();
            _o_grid.Focus();
        }

        private void FrRizHesab_Shown(object sender, EventArgs e)
        {

        }

        private void FrRizHesab_Load(object sender, EventArgs e)
        {

        }

        private void _a_C_Lbl2_Click(object sender, EventArgs e)
        {

        }


        /// <summary>
        /// The _chkChange guard makes any nested call of this handler or _f_chekSeke, made while
        /// the boxes below are being set, return at once. _f_setData then runs a single time, at
        /// the end.
        /// </summary>
        private void _o_chkAll_CheckedChanged(object sender, EventArgs e)
        {

            if (!_chkChange)
            {
                _chkChange = true;
                if (_o_chkAll.Checked)
                {
                    // Ticking All turns on every coin and numbered box but leaves KhFr and Code
                    // off. Havale and Naghdi are not touched in either branch.
                    _o_chkKhFr.Checked = false;
                    _o_chkTala.Checked = true;
                    _o_chkGeram.Checked = true;
                    _o_chkRob.Checked = true;
                    _o_chkNim.Checked = true;
                    _o_chkAzad.Checked = true;
                    _o_chkEmam.Checked = true;
                    _o_chk154.Checked = true;
                    _o_chk155.Checked = true;
                    _o_chk156.Checked = true;
                    _o_chk158.Checked = true;
                    _o_chk159.Checked = true;
                    _o_chk160.Checked = true;
                    _o_chk100.Checked = true;
                    _o_chk2000.Checked = true;
                    _o_chkCode.Checked = false;
                }
                else
                {
                    _o_chkKhFr.Checked = false;
                    _o_chkTala.Checked = false;
                    _o_chkGeram.Checked = false;
                    _o_chkRob.Checked = false;
                    _o_chkNim.Checked = false;
                    _o_chkAzad.Checked = false;
                    _o_chkEmam.Checked = false;
                    _o_chk154.Checked = false;
                    _o_chk155.Checked = false;
                    _o_chk156.Checked = false;
                    _o_chk158.Checked = false;
                    _o_chk159.Checked = false;
                    _o_chk160.Checked = false;
                    _o_chk100.Checked = false;
                    _o_chk2000.Checked = false;
                    _o_chkCode.Checked = false;
                }
                // The flag is cleared only after _f_setData returns. If _f_setData throws, the
                // flag stays set and these handlers stop reacting.
                _f_setData();
                _chkChange = false;
            }
        }
        /// <summary>
        /// Handles a change to any single item box. It unticks All unless every one of the fifteen
        /// listed boxes and Code are all ticked, then refreshes the data.
        /// </summary>
        private void _f_chekSeke(object sender, EventArgs e)
        {
            if (!_chkChange)
            {
                _chkChange = true;
                if (!(_o_chkKhFr.Checked && _o_chkGeram.Checked && _o_chkRob.Checked && _o_chkNim.Checked && _o_chkAzad.Checked && _o_chkEmam.Checked && _o_chkTala.Checked && _o_chk154.Checked && _o_chk155.Checked && _o_chk156.Checked && _o_chk158.Checked && _o_chk159.Checked && _o_chk160.Checked && _o_chk2000.Checked && _o_chk100.Checked) || (!_o_chkCode.Checked))
                {
                    // Setting All here does not rerun the All handler's body, because _chkChange
                    // is already true.
                    _o_chkAll.Checked = false;
                }
                _f_setData();
                _chkChange = false;
            }

        }

        private void _o_lblSumMandeSeke153_Click(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// The typed item code can be edited only while its box is ticked; focus moves to the box
        /// in both cases.
        /// </summary>
        private void _o_chkCode_CheckedChanged(object sender, EventArgs e)
        {
            if (_o_chkCode.Checked)
                _o_TxTCodeKala.Enabled = true;
            else
                _o_TxTCodeKala.Enabled = false;
            _o_TxTCodeKala.Focus();

        }

        private void _o_txtDate1_MaskInputRejected(object sender, MaskInputRejectedEventArgs e)
        {

        }

        private void TabPage1_Click(object sender, EventArgs e)
        {

        }






    }
}
