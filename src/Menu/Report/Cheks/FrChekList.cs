/*
 * Shows a filtered list of cheques in a grid, with totals and a header row for printing. _f_init
 * resets the filter fields and date ranges. The four picker methods fill the code/title pairs for
 * the issuer and the counterparty. _f_setData joins the filter fields into the name of a query
 * method, calls it by reflection to fill a fresh dataset, and binds that dataset to the grid. It
 * then computes the count, the sum and the weighted due date, and adds the print header row. The
 * grid and _o_ds are shared by these steps, so the totals must come after binding.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using Telbelio.Classes.PUB.CTRL;
using Telbelio.Classes.Public.Db;

namespace Telbelio.Menu.Report.Cheks
{
    public partial class FrChekList : Form
    {
        #region Function
        /// <summary>
        /// Scales the current position, so each call builds on the last; for example (100, 50) with
        /// factors 1.5 and 2 becomes (150, 100).
        /// </summary>
        void _f_setLocation(double ZaribX, double ZaribY)
        {
            double _tmpX = Convert.ToDouble(Location.X) * ZaribX;
            double _tmpY = Convert.ToDouble(Location.Y) * ZaribY;

            // Set Location For Form
            Location = new Point(Convert.ToInt32(_tmpX), Convert.ToInt32(_tmpY));
        }

        /// <summary>
        /// Unlike the location, the size always comes from a fixed 1366×768 base and not from the
        /// current size, so repeating a call gives the same result; factors 0.5 and 0.5 give
        /// 683×384.
        /// </summary>
        void _f_setSize(double ZaribX, double ZaribY)
        {
            double _tmpHeight = 768;
            double _tmpWidth = 1366;

            double _newWidth = Convert.ToDouble(_tmpWidth) * ZaribX;
            double _newHeight = Convert.ToDouble(_tmpHeight) * ZaribY;

            // Set Size For Form
            Size = new Size(Convert.ToInt32(_newWidth), Convert.ToInt32(_newHeight));
        }
        /// <summary>
        /// Lets the user pick the counterparty by detail account; the returned pair holds code at
        /// index 0 and title at index 1.
        /// </summary>
        void _f_getTafzilKhroj()
        {
            var _tmpArrayItem = new string[2];
            // The previous code is kept so the method can tell whether the pick changed the
            // account.
            string _tmpCode = _a_P_CodeKhroj;
            _tmpArrayItem = new Classes.PUB.List._a_C_showList()._f_ListHesab(Classes.PUB.List._a_C_showList._a_TypeHesab.کل, Classes.PUB.List._a_C_showList._a_TypeHesab.تفصیل, _a_P_CodeKhroj, false, 2);

            // A blank code means nothing was picked, and the code and title stay as they were.
            if (_tmpArrayItem[0].Trim() != "")
            {
                // A new code takes both code and title from the picker; re-picking the same code
                // reloads only the title from the detail-account table.
                if (_tmpCode != _tmpArrayItem[0].Trim())
                {
                    _a_P_CodeKhroj = _tmpArrayItem[0];
                    _a_P_OnvanKhroj = _tmpArrayItem[1];
                }
                else
                {
                    _a_P_OnvanKhroj = new Classes.Db.Onvan.Hesab._a_C_OnvJoz_db()._a_G_GetOnvJoz(_tmpArrayItem[0]);
                }
            }
        }
        /// <summary>
        /// Same flow as _f_getTafzilKhroj, but lists general-ledger accounts and reloads an
        /// unchanged title through _a_G_GetKol.
        /// </summary>
        void _f_getKolKhroj()
        {
            var _tmpArrayItem = new string[2];
            string _tmpCode = _a_P_CodeKhroj;
            _tmpArrayItem = new Classes.PUB.List._a_C_showList()._f_ListHesab(Classes.PUB.List._a_C_showList._a_TypeHesab.کل, Classes.PUB.List._a_C_showList._a_TypeHesab.کل, _a_P_CodeKhroj, false, 2);

            if (_tmpArrayItem[0].Trim() != "")
            {
                if (_tmpCode != _tmpArrayItem[0].Trim())
                {
                    _a_P_CodeKhroj = _tmpArrayItem[0];
                    _a_P_OnvanKhroj = _tmpArrayItem[1];
                }
                else
                {
                    _a_P_OnvanKhroj = new Classes.Db.Onvan.Hesab._a_C_OnvanKol_db()._a_G_GetKol(_tmpArrayItem[0]);
                }
            }
        }
        /// <summary>
        /// Same flow as _f_getTafzilKhroj, applied to the issuer code and title instead of the
        /// counterparty.
        /// </summary>
        void _f_getTafzilVorod()
        {
            var _tmpArrayItem = new string[2];
            string _tmpCode = _a_P_CodeVorod;
            _tmpArrayItem = new Classes.PUB.List._a_C_showList()._f_ListHesab(Classes.PUB.List._a_C_showList._a_TypeHesab.کل, Classes.PUB.List._a_C_showList._a_TypeHesab.تفصیل, _a_P_CodeVorod, false, 2);

            if (_tmpArrayItem[0].Trim() != "")
            {
                if (_tmpCode != _tmpArrayItem[0].Trim())
                {
                    _a_P_CodeVorod = _tmpArrayItem[0];
                    _a_P_OnvanVorod = _tmpArrayItem[1];
                }
                else
                {
                    _a_P_OnvanVorod = new Classes.Db.Onvan.Hesab._a_C_OnvJoz_db()._a_G_GetOnvJoz(_tmpArrayItem[0]);
                }
            }
        }
        /// <summary>
        /// Issuer counterpart of _f_getKolKhroj, using the general-ledger list and _a_G_GetKol.
        /// </summary>
        void _f_getKolVorod()
        {
            var _tmpArrayItem = new string[2];
            string _tmpCode = _a_P_CodeVorod;
            _tmpArrayItem = new Classes.PUB.List._a_C_showList()._f_ListHesab(Classes.PUB.List._a_C_showList._a_TypeHesab.کل, Classes.PUB.List._a_C_showList._a_TypeHesab.کل, _a_P_CodeVorod, false, 2);

            if (_tmpArrayItem[0].Trim() != "")
            {
                if (_tmpCode != _tmpArrayItem[0].Trim())
                {
                    _a_P_CodeVorod = _tmpArrayItem[0];
                    _a_P_OnvanVorod = _tmpArrayItem[1];
                }
                else
                {
                    _a_P_OnvanVorod = new Classes.Db.Onvan.Hesab._a_C_OnvanKol_db()._a_G_GetKol(_tmpArrayItem[0]);
                }
            }
        }
        #endregion

        #region Var
        void _f_setSumBedBes()
        {
            // The count and sum come from the grid, so this must run after the grid is bound to
            // the new table.
            _a_P_SumTedadChek = _o_grid._a_p_RowCount;
            try
            {
                // Column 4 holds the amount; any failure in summing leaves the total at 0 instead
                // of stopping the refresh.
                _a_P_SumMablagh = _o_grid._a_g_SumClm(4);
            }
            catch
            {
                _a_P_SumMablagh = 0;
            }

            // With no rows, _a_P_SumSarresid shows "-".
            if (_o_grid._a_p_RowCount != 0)
            {
                // The date in column 3 of the first row is the base for the weighted due date.
                string CurrentDate = _o_grid[3, 0].Value.ToString();

                // Gives the amount-weighted average distance, in days, of every cheque date from
                // that base date.
                double _TmpRaAsCheque =
                _a_G_GetRaAsCheque(_o_ds._a_C_CheksList, CurrentDate,
                               3, 4);

                // The Persian-calendar date is converted to a DateTime, so adding days handles
                // month and year boundaries, and is then formatted back.
                DateTime TmpDbDate = new WelriBex.AriaDate()._a_G_GetMiladiDate(CurrentDate);

                TmpDbDate = TmpDbDate.AddDays(_TmpRaAsCheque);
                _a_P_SumSarresid = new WelriBex.AriaDate().DateMbeSh(TmpDbDate, 5);
            }
            else _a_P_SumSarresid = "-";
        }

        /// <summary>
        /// Fills the one header row that the print layout reads, using label texts as they stand
        /// when called; since _f_setData creates a new dataset each time, the header table holds a
        /// single row.
        /// </summary>
        void _f_setData4Prn()
        {
            System.Data.DataRow _tmpRow = _o_ds._a_C_CheksListTop.New_a_C_CheksListTopRow();

            //Misc Data
            _tmpRow[0] = "  " + _o_cmbTypeChek.Text + " " + _o_cmbTypeStatus.Text + " " + _o_cmbMojod.Text;
            // Print date and time are taken at refresh time, not when printing.
            _tmpRow[1] = new WelriBex.AriaDate().DateMbeSh(System.DateTime.Now, 5);
            _tmpRow[2] = new WelriBex.AriaDate()._a_g_GetTimeNow();
            _tmpRow[3] = _a_P_id;
            _tmpRow[4] = _o_lblSumJam.Text;
            _tmpRow[5] = _o_lblSumTedadChek.Text;
            _tmpRow[6] = _o_lblSumSarresid.Text;

            _o_ds._a_C_CheksListTop.Rows.Add(_tmpRow);
        }

        /// <summary>
        /// Resets every filter to its default: received cheques, the first status, on-hand only, no
        /// account or amount filter.
        /// </summary>
        void _f_init()
        {
            _a_P_TypeChek = 0;
            _a_P_TypeStatus = 0;
            _a_P_IsMojod = true;
            _a_P_TypeReportVorod = 0;
            _a_P_TypeReportKhroj = 0;
            _a_P_TypeReport2 = 0;

            _a_P_CodeVorod = "0";
            _a_P_OnvanVorod = "";
            _a_P_CodeKhroj = "0";
            _a_P_OnvanKhroj = "";
            _a_P_Mablagh = 0;
            _a_P_SumMablagh = 0;
            _a_P_SumSarresid = "-";
            _a_P_SumTedadChek = 0;
            // Issue-date bounds come from the invoice table and due-date bounds from the cheque
            // table.
            _a_P_Date1 = new Telbelio.Classes.Db.Sanad.Factor._a_C_Factor_db()._a_G_GetDate1();
            _a_P_Date2 = new Telbelio.Classes.Db.Sanad.Factor._a_C_Factor_db()._a_G_GetDate2();
            _a_P_DateSarresid1 = new Telbelio.Classes.Db.Cheks.Cheques._a_C_Cheques_db()._a_G_GetDate1();
            _a_P_DateSarresid2 = new Telbelio.Classes.Db.Cheks.Cheques._a_C_Cheques_db()._a_G_GetDate2();

            _o_cmbTypeChek.Focus();
        }

        /// <summary>
        /// Shows or hides the counterparty code and title controls to match the chosen counterparty
        /// filter, and relabels them.
        /// </summary>
        void _f_setTypeReport1()
        {
            switch (_a_P_TypeReportKhroj)
            {
                // 0 means all accounts, so no code is needed and all five controls are hidden.
                case 0:
                    _o_TxTCodeNoKhroj.Visible = false;
                    _o_TxTOnvanKhroj.Visible = false;
                    _o_LblCodeNoKhroj.Visible = false;
                    _o_lblOnvanKhroj.Visible = false;
                    _o_btnAddCodeKhroj.Visible = false;
                    break;
                // 1 and 2 show the same account controls and labels.
                case 1:
                    _o_TxTCodeNoKhroj.Visible = true;
                    _o_TxTOnvanKhroj.Visible = true;
                    _o_LblCodeNoKhroj.Visible = true;
                    _o_lblOnvanKhroj.Visible = true;
                    _o_btnAddCodeKhroj.Visible = true;
                    _o_LblCodeNoKhroj.Text = ": کد حساب";
                    _o_lblOnvanKhroj.Text = ": عنوان حساب";
                    break;
                case 2:
                    _o_TxTCodeNoKhroj.Visible = true;
                    _o_TxTOnvanKhroj.Visible = true;
                    _o_LblCodeNoKhroj.Visible = true;
                    _o_lblOnvanKhroj.Visible = true;
                    _o_btnAddCodeKhroj.Visible = true;
                    _o_LblCodeNoKhroj.Text = ": کد حساب";
                    _o_lblOnvanKhroj.Text = ": عنوان حساب";
                    break;
                case 3:
                    _o_TxTCodeNoKhroj.Visible = true;
                    _o_TxTOnvanKhroj.Visible = true;
                    _o_LblCodeNoKhroj.Visible = true;
                    _o_lblOnvanKhroj.Visible = true;
                    _o_btnAddCodeKhroj.Visible = true;
                    _o_LblCodeNoKhroj.Text = ": کد کالا";
                    _o_lblOnvanKhroj.Text = ": عنوان کالا";
                    break;
                // 4 shows only the code box, with its label changed to a jewel code; the title and
                // add button stay hidden.
                case 4:
                    _o_TxTCodeNoKhroj.Visible = true;
                    _o_TxTOnvanKhroj.Visible = false;
                    _o_LblCodeNoKhroj.Visible = true;
                    _o_lblOnvanKhroj.Visible = false;
                    _o_btnAddCodeKhroj.Visible = false;
                    _o_LblCodeNoKhroj.Text = ": کد جواهر";
                    break;
                // Any other value leaves the controls as they were.
                default:
                    break;
            }
        }

        /// <summary>
        /// Returns the amount-weighted average of each row's day difference from CurrentDate4Raas:
        /// sum(days × amount) / sum(amounts), rounded to three places.
        /// </summary>
        public double _a_G_GetRaAsCheque(DataTable ChekTbl, string CurrentDate4Raas,
                                        int IndexDate, int IndexValue)
        {
            double _TmpRaAs = 0;
            double _TmpStmp1 = 0;
            double _TmpStmp2 = 0;
            double _TmpStmp = 0;
            int _TmpIntValue = 0;

            for (int i = 0; i < ChekTbl.Rows.Count; i++)
            {
                // minusDateNew gives the whole-day difference between the base date and this row's
                // date.
                _TmpIntValue = new WelriBex.AriaDate().minusDateNew(CurrentDate4Raas, ChekTbl.Rows[i][IndexDate].ToString());

                _TmpStmp2 += Convert.ToDouble(ChekTbl.Rows[i][IndexValue].ToString());
                // Amounts are parsed from their string form, so the column text must convert to a
                // double.
                _TmpStmp = _TmpIntValue * Convert.ToDouble(ChekTbl.Rows[i][IndexValue].ToString());
                _TmpStmp1 += _TmpStmp;
            }

            // Example: 100 at 10 days and 200 at 20 days gives (1000 + 4000) / 300 = 16.667.
            _TmpRaAs = new WelriBex.AriaFormat()._a_G_Rounding3Float(_TmpStmp1 / _TmpStmp2);

            // A fraction above 0.5 is rounded up to the next integer, so 16.667 becomes 17. A
            // fraction of exactly 0.5 or less keeps its three-decimal value.
            if ((_TmpRaAs - new WelriBex.AriaFormat()._a_G_GetInt4FloatValue(_TmpRaAs)) > 0.5)
            {
                _TmpRaAs = new WelriBex.AriaFormat()._a_G_GetInt4FloatValue(_TmpRaAs) + 1;
            }

            return _TmpRaAs;
        }

        void _f_getVar()
        {
        }

        /// <summary>
        /// The list comes from the _a_C_Cheques_db query named after the choices of the form:
        /// موجود/ناموجود, صادرکننده (AllKol/KolNo/GroupNo), مبلغ, دریافتی/پرداختی, وضعیت,
        /// طرف حساب (AllHesab/CodeHesab/CodeGroup) and چک (AllChek/ShoChek/Bank/Jari). Each
        /// parameter of that query is filled from the field of the same name.
        /// </summary>
        void _f_setData()
        {
            // The binding flag stays set during the refresh and is cleared only at the end.
            _o_grid._a_P_isBinding = true;
            int _tmpRow = 0;
            try
            {
                // With no current cell the lookup throws, and the saved position falls back to the
                // first row.
                _tmpRow = _o_grid.CurrentCell.RowIndex;
            }
            catch
            {
                _tmpRow = 0;
            }
            // A new data object and dataset are made on every refresh, so earlier rows and header
            // rows are dropped.
            _o_ChekDb = new Telbelio.Classes.Db.Cheks.Cheques._a_C_Cheques_db();
            _o_ds = new Telbelio.Classes.Public.Db.DataSet();
            string[] _tmpKol = { "AllKol", "KolNo", "GroupNo" };
            string[] _tmpStatus = { "Mojod", "Enteghali", "Darjaryan", "Odat", "Bargashti", "Vosoli" };
            string[] _tmpHesab = { "AllHesab", "CodeHesab", "CodeGroup" };
            string[] _tmpChek = { "AllChek", "ShoChek", "Bank", "Jari" };
            // Each filter picks one name segment. For example, on-hand, issuer filter 1, no
            // amount, received, status 2, all accounts and cheque filter 3 give
            // _a_G_MojodKolNoNotMablaghDaryaftiDarjaryanAllHesabJari. Math.Max turns a negative
            // index such as -1 into 0.
            string _tmpName = "_a_G_" + (_a_P_IsMojod ? "Mojod" : "NotMojod") + _tmpKol[Math.Max(0, _a_P_TypeReportVorod)]
                + (_a_P_Mablagh != 0 ? "Mablagh" : "NotMablagh") + (_a_P_TypeChek == 1 ? "Pardakhti" : "Daryafti")
                + _tmpStatus[Math.Max(0, _a_P_TypeStatus)] + _tmpHesab[Math.Max(0, _a_P_TypeReportKhroj)] + _tmpChek[Math.Max(0, _a_P_TypeReport2)];
            // GetMethod finds only a public method with that exact name.
            System.Reflection.MethodInfo _tmpMethod = typeof(Telbelio.Classes.Db.Cheks.Cheques._a_C_Cheques_db).GetMethod(_tmpName);
            // If no method matches, no query runs and the grid shows the new empty table.
            if (_tmpMethod != null)
            {
                System.Reflection.ParameterInfo[] _tmpPrm = _tmpMethod.GetParameters();
                object[] _tmpArg = new object[_tmpPrm.Length];
                for (int i = 0; i < _tmpPrm.Length; i++)
                {
                    // Arguments are matched to the query's parameters by name, so a renamed
                    // parameter silently gets the fallback value.
                    switch (_tmpPrm[i].Name)
                    {
                        case "DateSnd1": _tmpArg[i] = _a_P_Date1; break;
                        case "DateSnd2": _tmpArg[i] = _a_P_Date2; break;
                        case "DateSarresid1": _tmpArg[i] = _a_P_DateSarresid1; break;
                        case "DateSarresid2": _tmpArg[i] = _a_P_DateSarresid2; break;
                        case "myTable": _tmpArg[i] = _o_ds._a_C_CheksList; break;
                        case "CheksKolNo": _tmpArg[i] = _a_P_CodeVorod; break;
                        case "KolNo": _tmpArg[i] = _a_P_CodeKhroj; break;
                        case "Mablagh": _tmpArg[i] = _a_P_Mablagh; break;
                        // Any parameter not named above gets the trimmed cheque-number, bank or
                        // account filter text.
                        default: _tmpArg[i] = _a_P_ShoChekBankJari.Trim(); break;
                    }
                }
                _tmpMethod.Invoke(_o_ChekDb, _tmpArg);
            }
            // Amounts in column 4 are rounded according to the global rounding setting, then given
            // separators, before binding.
            new WelriBex.AriaFormat()._a_G_RoundingMablagh(_o_ds._a_C_CheksList, 4, Telbelio.Menu.Utils.FrParameters._isNotRounding, false);
            new WelriBex.AriaFormat()._a_g_SeprateColmn(_o_ds._a_C_CheksList, new[] { 4 });
            // The order matters: sums read the bound grid, and the print header reads the labels
            // afterwards.
            _o_grid.DataSource = _o_ds._a_C_CheksList;
            _f_setSumBedBes();
            _f_setData4Prn();
            try
            {
                // Tries to return to the previously selected row; failures are ignored so the
                // refresh still completes.
                _o_grid._a_g_FindRows(_tmpRow);
            }
            catch
            {
            }
            _o_grid._a_P_isBinding = false;
        }
        #endregion

        #region Events
        #region رویداد های کمبو جنس کارت
        private void _o_cmbTypeReport2_SelectedIndexChanged(object sender, EventArgs e)
        {

        }
        #endregion
        #region کلید های عمومی
        /// <summary>
        /// Escape in the cheque-type combo closes the form.
        /// </summary>
        private void _o_cmbTypeChek_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Escape)
                this.Close();
        }
        #endregion
        #endregion

        /// <summary>
        /// Releases the designer's components container before the base form is disposed.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
