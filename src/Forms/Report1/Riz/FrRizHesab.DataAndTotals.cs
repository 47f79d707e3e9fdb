/*
 * Builds the account statement shown in this form's grid and fills the total labels under it.
 * _f_setData asks up to two yes/no questions and loads rows into _o_ds._a_C_RizHesab from one of
 * three _a_C_Daftar_db queries. It then drops the rows the checked filters exclude, runs the sum
 * and formatting passes, and binds the table to _o_grid. After that it calls _f_setSumBedBes,
 * _f_setSumTedadSeke and _f_setColorMarjoei, which read the bound table or grid.
 * _f_setSumTedadSeke adds opening coin balances from _o_ds._a_C_TarazSeke to per-code sums of the
 * statement rows and shows each result with a side label. _f_setLocation and _f_setSize scale the
 * form's position and size by two factors.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using System.Xml.Linq;
using CrystalDecisions.CrystalReports.Engine;
using System.Data;
using Telbelio.Classes.Db.Daftar;
using Telbelio.Classes.Db.Daftar.Taraz;
using Telbelio.Classes.Db.Onvan.Kala;
using Telbelio.Classes.Db.Report;
using Telbelio.Classes.Db.Sanad.Vam;
using Telbelio.Classes.Public.Db;
using Stimulsoft.Report;
using WelriBex;

using Telbelio.Menu.Utils;
namespace Telbelio.Forms.Report1.Riz
{
    public partial class FrRizHesab : Form
    {
        private void _f_setData()
        {
            bool isVam = false;
            // The loan question appears only when _a_G_isVamKolNo accepts the code and the code
            // does not begin with "16". A Yes picks the _a_G_RizFactorMoeinVam query below.
            // _a_P_Code needs at least two characters, since Substring(0, 2) here and further down
            // throws otherwise.
            if (new _a_C_Vam_db()._a_G_isVamKolNo(_a_P_Code) && _a_P_Code.Substring(0, 2) != "16")
            {
                if (new MsgBox().ShowMessage(Handle.ToInt32(), "حساب جاری گردش وام دارد ، آیا مایل به نمایش تسهیلات در صورتحساب هستید؟", "! حساب دارای تسهیلات می باشد ", "بلی", "خیر", "", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign) == DialogResult.Yes)
                    isVam = true;
                else
                    isVam = false;
            }
            string kolNo = "";
            // _a_P_isBinding stays true while the table is rebuilt and is cleared only after the
            // final bind and row selection. A new dataset is created on each call, so rows from an
            // earlier run are not kept.
            _o_grid._a_P_isBinding = true;
            _o_DaftarDb = new _a_C_Daftar_db();
            _o_ds = new Telbelio.Classes.Public.Db.DataSet();
            // _isConfirmationCall makes the carry-balance question appear only on the first call.
            // Later calls reuse the stored _isMande, which every statement query below receives,
            // and the same answer is copied into _answerIsMande.
            if (!_isConfirmationCall)
            {
                _isConfirmationCall = true;
                if (new MsgBox().ShowMessage(Handle.ToInt32(), "مانده منتقل شود؟", "! سوال ", "بلی", "خیر", "", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2, MessageBoxOptions.RightAlign) == DialogResult.Yes)
                {
                    _isMande = true;

                }
                else
                    _isMande = false;
                _answerIsMande = _isMande;
            }
            // kolNo is the first two characters of the kol number returned for "145". When the
            // account code starts with the same two characters, the KhFr query and the KhFr sum
            // routine are used, and _f_setSumTedadSeke skips loading opening coin balances.
            kolNo = new _a_C_Tala_db()._a_G_GetKolNoKala("145").Substring(0, 2);
            if (!isVam)
            {
                if (kolNo == _a_P_Code.Substring(0, 2))
                    new BelvaTro()._a_G_setTables(_o_ds._a_C_RizHesab, _o_DaftarDb._a_G_RizFactorMoeinKhFr(_a_P_Code, _a_P_Date1, _a_P_Date2, _isMande, _a_P_sal));
                else
                    new BelvaTro()._a_G_setTables(_o_ds._a_C_RizHesab, _o_DaftarDb._a_G_RizFactorMoein(_a_P_Code, _a_P_Date1, _a_P_Date2, _isMande, _a_P_sal));
            }
            else
            {
                new BelvaTro()._a_G_setTables(_o_ds._a_C_RizHesab, _o_DaftarDb._a_G_RizFactorMoeinVam(_a_P_Code, _a_P_Date1, _a_P_Date2, _isMande, _a_P_sal));
            }
            // The sanad-number range filter runs before the checkbox filter, so both narrow the
            // same table.
            if (_o_chkSanadNo1.Checked)
            {
                _f_setSanadNoFilter(_o_ds, _a_P_SanadNo1, _a_P_SanadNo2);
            }
            bool isAll = false;
            // Row filtering runs only when at least one type checkbox is checked and _o_chkAll is
            // not. Otherwise every loaded row stays in the statement.
            if ((_o_chkKhFr.Checked || _o_chkGeram.Checked || _o_chkRob.Checked || _o_chkNim.Checked || _o_chkAzad.Checked || _o_chkEmam.Checked || _o_chkTala.Checked || _o_chk154.Checked || _o_chk155.Checked || _o_chk156.Checked || _o_chk158.Checked || _o_chk159.Checked || _o_chk160.Checked || _o_chk2000.Checked || _o_chk100.Checked || _o_chkCode.Checked || _o_chkHavale.Checked || _o_chkNaghdi.Checked) && !_o_chkAll.Checked)
            {
                // Each checkbox owns a fixed slot of this 19-slot array, and _o_chkEmam fills two
                // slots (4 and 5). Unchecked slots stay null, and a null slot never equals the
                // trimmed cell text, so it keeps nothing in the comparison below.
                string[] filter = new string[19];
                if (_o_chkGeram.Checked)
                    filter[0] = "157";
                if (_o_chkRob.Checked)
                    filter[1] = "153";
                if (_o_chkNim.Checked)
                    filter[2] = "152";
                if (_o_chkAzad.Checked)
                    filter[3] = "151";
                if (_o_chkEmam.Checked)
                {
                    filter[4] = "150";
                    filter[5] = "115";
                }
                if (_o_chkTala.Checked)
                    filter[6] = "118";
                if (_o_chkKhFr.Checked)
                    filter[7] = "KhFr";
                if (_o_chk154.Checked)
                    filter[8] = "154";
                if (_o_chk155.Checked)
                    filter[9] = "155";
                if (_o_chk156.Checked)
                    filter[10] = "156";
                if (_o_chk158.Checked)
                    filter[11] = "158";
                if (_o_chk159.Checked)
                    filter[12] = "159";
                if (_o_chk160.Checked)
                    filter[13] = "160";
                if (_o_chk100.Checked)
                    filter[14] = "100";
                if (_o_chk2000.Checked)
                    filter[15] = "2000";
                if (_o_chkCode.Checked)
                    filter[16] = _o_TxTCodeKala.Text.Trim();
                if (_o_chkHavale.Checked)
                    filter[17] = "HAVALE";
                if (_o_chkNaghdi.Checked)
                    filter[18] = "NAGHDI";
                if (!(_o_chkGeram.Checked || _o_chkRob.Checked || _o_chkNim.Checked || _o_chkAzad.Checked || _o_chkEmam.Checked || _o_chkTala.Checked || _o_chk154.Checked || _o_chk155.Checked || _o_chk156.Checked || _o_chk158.Checked || _o_chk159.Checked || _o_chk160.Checked || _o_chk2000.Checked || _o_chk100.Checked || _o_chkKhFr.Checked || _o_chkCode.Checked || _o_chkHavale.Checked || _o_chkNaghdi.Checked) || _o_chkAll.Checked)
                    isAll = true;
                else
                    isAll = false;
                bool del = false;
                // Column 6 of each row is compared with the filled slots. Column 4 and column 33
                // are checked by the extra rules after the inner loop.
                for (int i = 0; i < _o_ds._a_C_RizHesab.Rows.Count; i++)
                {
                    // A row starts marked for deletion and is kept only if some slot or later rule
                    // clears the mark.
                    del = true;
                    for (int j = 0; j < 19; j++)
                    {
                        if (isAll)
                        {
                            del = false;
                            break;
                        }
                        // An exact match on column 6 keeps the row and ends the slot scan. Slot 16
                        // holds the typed code, so a match there counts only while _o_chkCode is
                        // checked.
                        if (filter[j] == _o_ds._a_C_RizHesab.Rows[i][6].ToString().Trim())
                        {
                            del = false;
                            if (j == 16 && !_o_chkCode.Checked)
                                del = true;
                            break;

                        }
                        else if (filter[j] == "118" && del)
                        {
                            // With _o_chkTala checked, slot 6 also keeps every row whose column 6
                            // is not one of these twelve codes. For example, with only Tala
                            // checked, a row coded "157" is dropped, while a row coded "118" or
                            // "145" is kept. Codes listed here survive only through their own
                            // slot, such as "157" with _o_chkGeram also checked.
                            switch (_o_ds._a_C_RizHesab.Rows[i][6].ToString().Trim())
                            {
                                case "115":
                                    del = true;
                                    break;
                                case "150":
                                    del = true;
                                    break;
                                case "151":
                                    del = true;
                                    break;
                                case "152":
                                    del = true;
                                    break;
                                case "153":
                                    del = true;
                                    break;
                                case "154":
                                    del = true;
                                    break;
                                case "155":
                                    del = true;
                                    break;
                                case "156":
                                    del = true;
                                    break;
                                case "157":
                                    del = true;
                                    break;
                                case "158":
                                    del = true;
                                    break;
                                case "159":
                                    del = true;
                                    break;
                                case "160":
                                    del = true;
                                    break;
                                default:
                                    del = false;
                                    break;
                            }

                        }


                    }
                    // KhFr keeps rows by the operation text in column 4 rather than by code: the
                    // four listed texts clear the mark.
                    if (filter[7] == "KhFr" && del)
                        if (_o_ds._a_C_RizHesab.Rows[i][4].ToString().Trim() == "خريد" || _o_ds._a_C_RizHesab.Rows[i][4].ToString().Trim() == "فروش" || _o_ds._a_C_RizHesab.Rows[i][4].ToString().Trim() == "پولي خريد" || _o_ds._a_C_RizHesab.Rows[i][4].ToString().Trim() == "پولي فروش") del = false;
                    // Checking _o_chk100 keeps rows coded "100", "10", "101" or "102" in column 6.
                    if (filter[14] == "100" && del)
                        if (_o_ds._a_C_RizHesab.Rows[i][6].ToString().Trim() == "100" || _o_ds._a_C_RizHesab.Rows[i][6].ToString().Trim() == "10" || _o_ds._a_C_RizHesab.Rows[i][6].ToString().Trim() == "101" || _o_ds._a_C_RizHesab.Rows[i][6].ToString().Trim() == "102") del = false;
                    // The HAVALE and NAGHDI choices keep rows by the text in column 33.
                    if (filter[17] == "HAVALE" && del)
                    {
                        if (_o_ds._a_C_RizHesab.Rows[i][33].ToString().Trim() == "حواله")
                            del = false;
                    }
                    if (filter[18] == "NAGHDI" && del)
                    {
                        if (_o_ds._a_C_RizHesab.Rows[i][33].ToString().Trim() == "نقدي")
                            del = false;
                    }
                    int sanadNo = -1;
                    try
                    {
                        // A sanad number in column 0 that does not parse falls back to -1.
                        sanadNo = int.Parse(_o_ds._a_C_RizHesab.Rows[i][0].ToString().Trim());
                    }
                    catch
                    {
                        sanadNo = -1;
                    }
                    // The "2000" choice removes kept rows whose sanad number is below 200,
                    // including rows whose number did not parse. For example, sanad "150" and
                    // sanad "x" (-1) are both dropped, while "200" stays.
                    if (filter[15] == "2000" && !del && sanadNo < 200)
                        del = true;
                    if (del)
                    {
                        // Stepping i back after RemoveAt makes the row that slid into index i get
                        // checked instead of skipped.
                        _o_ds._a_C_RizHesab.Rows.RemoveAt(i);
                        i--;
                    }
                }
            }
            // Columns 23, 24 and 26 pass through _a_g_DeleteKama before the sum routine and
            // through _a_g_SeprateColmn after it. The sum routine therefore sees these columns
            // only in the form the first pass leaves.
            new AriaFormat()._a_g_DeleteKama(_o_ds._a_C_RizHesab, 23);
            new AriaFormat()._a_g_DeleteKama(_o_ds._a_C_RizHesab, 24);
            new AriaFormat()._a_g_DeleteKama(_o_ds._a_C_RizHesab, 26);
            // The same kolNo test as the query choice picks the matching sum routine, so KhFr rows
            // get _a_G_SetSumRizKhFr.
            if (kolNo == _a_P_Code.Substring(0, 2))
                new BelvaTro()._a_G_SetSumRizKhFr(_o_ds._a_C_RizHesab, false, false);
            else
                new BelvaTro()._a_G_SetSumRiz(_o_ds._a_C_RizHesab);
            // Column 18 is rounded according to FrParameters._isNotRounding before the grid is
            // bound and its last row is read for the balance label.
            new AriaFormat()._a_G_Rounding(_o_ds._a_C_RizHesab, 18, FrParameters._isNotRounding);
            new AriaFormat()._a_g_SeprateColmn(_o_ds._a_C_RizHesab, 23);
            new AriaFormat()._a_g_SeprateColmn(_o_ds._a_C_RizHesab, 24);
            new AriaFormat()._a_g_SeprateColmn(_o_ds._a_C_RizHesab, 26);
            // This first bind is needed because _f_setSumBedBes reads its values from _o_grid. The
            // labels are therefore computed before the passes on columns 9 to 26 below change the
            // table, which is then bound again.
            _o_grid.DataSource = _o_ds._a_C_RizHesab;
            _f_setSumBedBes();
            // kolNo is passed on so the coin totals skip opening balances for the same accounts
            // that used the KhFr query.
            _f_setSumTedadSeke(kolNo);
            new AriaFormat()._a_G_RoundingMablagh(_o_ds._a_C_RizHesab, 9, true, false);
            new AriaFormat()._a_G_ChangeDotToFloatPoint(_o_ds._a_C_RizHesab, 10);
            new AriaFormat()._a_G_ChangeDotToFloatPoint(_o_ds._a_C_RizHesab, 11);
            new AriaFormat()._a_G_ChangeDotToFloatPoint(_o_ds._a_C_RizHesab, 14);
            new AriaFormat()._a_G_ChangeDotToFloatPoint(_o_ds._a_C_RizHesab, 17);
            new AriaFormat()._a_g_SeprateColmn(_o_ds._a_C_RizHesab, 13);
            new AriaFormat()._a_g_SeprateColmn(_o_ds._a_C_RizHesab, 14);
            new AriaFormat()._a_g_SeprateColmn(_o_ds._a_C_RizHesab, 23);
            new AriaFormat()._a_g_SeprateColmn(_o_ds._a_C_RizHesab, 24);
            new AriaFormat()._a_g_SeprateColmn(_o_ds._a_C_RizHesab, 26);
            // _a_G_setDaryaftPardakhtHavale receives columns 6, 4, 15, 16, 23 and 24 after all
            // separator passes, as the last change before the second bind.
            new AriaFormat()._a_G_setDaryaftPardakhtHavale(_o_ds._a_C_RizHesab, 6, 4, 15, 16, 23, 24);
            _o_grid.DataSource = _o_ds._a_C_RizHesab;
            try
            {
                // Any exception from selecting the last row is swallowed and the method goes on.
                _o_grid._a_g_FindRows(_o_grid.RowCount - 1);
            }
            catch
            {
            }
            _o_grid._a_P_isBinding = false;
            // Only for the "SYS" user type are these two extra values written into the grid
            // through _a_G_SetValueToTable.
            if (_a_P_TypeUsID == "SYS")
            {
                new BelvaTro()._a_G_SetValueToTable(_o_grid, "1386 سکه امام", 7, 6, "12");
                new BelvaTro()._a_G_SetValueToTable(_o_grid, "", 14, 6, "12");
            }
            // Colouring runs last because it reads column 27 of the grid as finally bound.
            _f_setColorMarjoei();
        }
        /// <summary>
        /// Opening coin balances before _a_P_Date1 are worked out for eleven coin codes and added
        /// to each code's sum over the statement rows. Each result is written into a label as an
        /// amount with a side marker: "بس" for positive and "بد" for negative.
        /// </summary>
        private void _f_setSumTedadSeke(string _CodeKolNo)
        {
            double mandeTedadSeke150 = 0;
            double mandeTedadSeke151 = 0;
            double mandeTedadSeke152 = 0;
            double mandeTedadSeke153 = 0;
            double mandeTedadSeke157 = 0;
            double mandeTedadSeke154 = 0;
            double mandeTedadSeke155 = 0;
            double mandeTedadSeke156 = 0;
            double mandeTedadSeke158 = 0;
            double mandeTedadSeke159 = 0;
            double mandeTedadSeke160 = 0;
            // The opening table is filled only for accounts outside the kolNo group, covering
            // "0000/01/01" through the day before _a_P_Date1 as given by _a_G_AddByDate with -1.
            if (_CodeKolNo != _a_P_Code.Substring(0, 2))
                new _a_C_Daftar_db()._a_G_GetListSekeTalaRiz(_a_P_Code, "0000/01/01", new AriaDate()._a_G_AddByDate(_a_P_Date1, -1), _o_ds._a_C_TarazSeke);
            // Opening balances are added only when that table has rows and the sanad-number filter
            // is off. With the filter on, all eleven stay 0.
            if (_o_ds._a_C_TarazSeke.Rows.Count > 0 && !_o_chkSanadNo1.Checked)
            {
                //Seke150
                try
                {
                    // Each code takes a pair of rows, and its balance is column 1 minus column 2
                    // of both rows. For example, rows 0 and 1 holding (5, 2) and (1, 3) give 5 - 2
                    // + 1 - 3 = 1 for 150. Each term has its own try, so a missing row or an
                    // unconvertible cell drops only that term: with one row only, 150 gets 3.
                    mandeTedadSeke150 -= System.Convert.ToDouble(_o_ds._a_C_TarazSeke.Rows[0][2].ToString());

                }
                catch
                {
                }
                try
                {

                    mandeTedadSeke150 += System.Convert.ToDouble(_o_ds._a_C_TarazSeke.Rows[1][1].ToString());
                }
                catch
                {

                }
                try
                {

                    mandeTedadSeke150 -= System.Convert.ToDouble(_o_ds._a_C_TarazSeke.Rows[1][2].ToString());
                }
                catch
                {
                }
                try
                {
                    mandeTedadSeke150 += System.Convert.ToDouble(_o_ds._a_C_TarazSeke.Rows[0][1].ToString());
                }
                catch
                {
                }
                //Seke151
                try
                {
                    // The same pattern repeats for each later code using row pairs 2-3 for 151,
                    // 4-5 for 152, 6-7 for 153, 8-9 for 157, 10-11 for 154, 12-13 for 155, 14-15
                    // for 156, 16-17 for 158, 18-19 for 159 and 20-21 for 160.
                    mandeTedadSeke151 -= System.Convert.ToDouble(_o_ds._a_C_TarazSeke.Rows[2][2].ToString());

                }
                catch
                {
                }
                try
                {

                    mandeTedadSeke151 += System.Convert.ToDouble(_o_ds._a_C_TarazSeke.Rows[3][1].ToString());
                }
                catch
                {

                }
                try
                {

                    mandeTedadSeke151 -= System.Convert.ToDouble(_o_ds._a_C_TarazSeke.Rows[3][2].ToString());
                }
                catch
                {
                }
                try
                {
                    mandeTedadSeke151 += System.Convert.ToDouble(_o_ds._a_C_TarazSeke.Rows[2][1].ToString());
                }
                catch
                {
                }
                //Seke152

                try
                {
                    mandeTedadSeke152 -= System.Convert.ToDouble(_o_ds._a_C_TarazSeke.Rows[4][2].ToString());

                }
                catch
                {
                }
                try
                {

                    mandeTedadSeke152 += System.Convert.ToDouble(_o_ds._a_C_TarazSeke.Rows[5][1].ToString());
                }
                catch
                {

                }
                try
                {

                    mandeTedadSeke152 -= System.Convert.ToDouble(_o_ds._a_C_TarazSeke.Rows[5][2].ToString());
                }
                catch
                {
                }
                try
                {
                    mandeTedadSeke152 += System.Convert.ToDouble(_o_ds._a_C_TarazSeke.Rows[4][1].ToString());
                }
                catch
                {
                }
                //Seke153

                try
                {
                    mandeTedadSeke153 -= System.Convert.ToDouble(_o_ds._a_C_TarazSeke.Rows[6][2].ToString());

                }
                catch
                {
                }
                try
                {

                    mandeTedadSeke153 += System.Convert.ToDouble(_o_ds._a_C_TarazSeke.Rows[7][1].ToString());
                }
                catch
                {

                }
                try
                {

                    mandeTedadSeke153 -= System.Convert.ToDouble(_o_ds._a_C_TarazSeke.Rows[7][2].ToString());
                }
                catch
                {
                }
                try
                {
                    mandeTedadSeke153 += System.Convert.ToDouble(_o_ds._a_C_TarazSeke.Rows[6][1].ToString());
                }
                catch
                {
                }
                //Seke157

                try
                {
                    mandeTedadSeke157 -= System.Convert.ToDouble(_o_ds._a_C_TarazSeke.Rows[8][2].ToString());

                }
                catch
                {
                }
                try
                {

                    mandeTedadSeke157 += System.Convert.ToDouble(_o_ds._a_C_TarazSeke.Rows[9][1].ToString());
                }
                catch
                {

                }
                try
                {

                    mandeTedadSeke157 -= System.Convert.ToDouble(_o_ds._a_C_TarazSeke.Rows[9][2].ToString());
                }
                catch
                {
                }
                try
                {
                    mandeTedadSeke157 += System.Convert.ToDouble(_o_ds._a_C_TarazSeke.Rows[8][1].ToString());
                }
                catch
                {
                }
                //Seke154

                try
                {
                    mandeTedadSeke154 -= System.Convert.ToDouble(_o_ds._a_C_TarazSeke.Rows[10][2].ToString());

                }
                catch
                {
                }
                try
                {

                    mandeTedadSeke154 += System.Convert.ToDouble(_o_ds._a_C_TarazSeke.Rows[11][1].ToString());
                }
                catch
                {

                }
                try
                {

                    mandeTedadSeke154 -= System.Convert.ToDouble(_o_ds._a_C_TarazSeke.Rows[11][2].ToString());
                }
                catch
                {
                }
                try
                {
                    mandeTedadSeke154 += System.Convert.ToDouble(_o_ds._a_C_TarazSeke.Rows[10][1].ToString());
                }
                catch
                {
                }
                //Seke155

                try
                {
                    mandeTedadSeke155 -= System.Convert.ToDouble(_o_ds._a_C_TarazSeke.Rows[12][2].ToString());

                }
                catch
                {
                }
                try
                {

                    mandeTedadSeke155 += System.Convert.ToDouble(_o_ds._a_C_TarazSeke.Rows[13][1].ToString());
                }
                catch
                {

                }
                try
                {

                    mandeTedadSeke155 -= System.Convert.ToDouble(_o_ds._a_C_TarazSeke.Rows[13][2].ToString());
                }
                catch
                {
                }
                try
                {
                    mandeTedadSeke155 += System.Convert.ToDouble(_o_ds._a_C_TarazSeke.Rows[12][1].ToString());
                }
                catch
                {
                }
                //Seke156

                try
                {
                    mandeTedadSeke156 -= System.Convert.ToDouble(_o_ds._a_C_TarazSeke.Rows[14][2].ToString());

                }
                catch
                {
                }
                try
                {

                    mandeTedadSeke156 += System.Convert.ToDouble(_o_ds._a_C_TarazSeke.Rows[15][1].ToString());
                }
                catch
                {

                }
                try
                {

                    mandeTedadSeke156 -= System.Convert.ToDouble(_o_ds._a_C_TarazSeke.Rows[15][2].ToString());
                }
                catch
                {
                }
                try
                {
                    mandeTedadSeke156 += System.Convert.ToDouble(_o_ds._a_C_TarazSeke.Rows[14][1].ToString());
                }
                catch
                {
                }
                //Seke158
                try
                {
                    mandeTedadSeke158 -= System.Convert.ToDouble(_o_ds._a_C_TarazSeke.Rows[16][2].ToString());

                }
                catch
                {
                }
                try
                {

                    mandeTedadSeke158 += System.Convert.ToDouble(_o_ds._a_C_TarazSeke.Rows[17][1].ToString());
                }
                catch
                {

                }
                try
                {

                    mandeTedadSeke158 -= System.Convert.ToDouble(_o_ds._a_C_TarazSeke.Rows[17][2].ToString());
                }
                catch
                {
                }
                try
                {
                    mandeTedadSeke158 += System.Convert.ToDouble(_o_ds._a_C_TarazSeke.Rows[16][1].ToString());
                }
                catch
                {
                }
                //Seke159
                try
                {
                    mandeTedadSeke159 -= System.Convert.ToDouble(_o_ds._a_C_TarazSeke.Rows[18][2].ToString());

                }
                catch
                {
                }
                try
                {

                    mandeTedadSeke159 += System.Convert.ToDouble(_o_ds._a_C_TarazSeke.Rows[19][1].ToString());
                }
                catch
                {

                }
                try
                {

                    mandeTedadSeke159 -= System.Convert.ToDouble(_o_ds._a_C_TarazSeke.Rows[19][2].ToString());
                }
                catch
                {
                }
                try
                {
                    mandeTedadSeke159 += System.Convert.ToDouble(_o_ds._a_C_TarazSeke.Rows[18][1].ToString());
                }
                catch
                {
                }
                //Seke160
                try
                {
                    mandeTedadSeke160 -= System.Convert.ToDouble(_o_ds._a_C_TarazSeke.Rows[20][2].ToString());

                }
                catch
                {
                }
                try
                {

                    mandeTedadSeke160 += System.Convert.ToDouble(_o_ds._a_C_TarazSeke.Rows[21][1].ToString());
                }
                catch
                {

                }
                try
                {

                    mandeTedadSeke160 -= System.Convert.ToDouble(_o_ds._a_C_TarazSeke.Rows[21][2].ToString());
                }
                catch
                {
                }
                try
                {
                    mandeTedadSeke160 += System.Convert.ToDouble(_o_ds._a_C_TarazSeke.Rows[20][1].ToString());
                }
                catch
                {
                }
            }
            double sumRizTedad = 0;
            double sumRizSeke150 = 0;
            double sumRizSeke151 = 0;
            double sumRizSeke152 = 0;
            double sumRizSeke153 = 0;
            double sumRizSeke157 = 0;
            double sumRizSeke154 = 0;
            double sumRizSeke155 = 0;
            double sumRizSeke156 = 0;
            double sumRizSeke158 = 0;
            double sumRizSeke159 = 0;
            double sumRizSeke160 = 0;
            double sumRizSekeKala = 0;
            // The quantity total covers only the rows left after filtering and gets no opening
            // balance.
            sumRizTedad = new BelvaTro()._a_G_GetSumRizTedad(_o_ds._a_C_RizHesab);
            // Each coin total is the statement sum for that code from _a_G_GetSumRizSeke plus the
            // opening balance worked out above.
            sumRizSeke150 = new BelvaTro()._a_G_GetSumRizSeke(_o_ds._a_C_RizHesab, 150, _a_P_Code) + mandeTedadSeke150;
            sumRizSeke151 = new BelvaTro()._a_G_GetSumRizSeke(_o_ds._a_C_RizHesab, 151, _a_P_Code) + mandeTedadSeke151;
            sumRizSeke152 = new BelvaTro()._a_G_GetSumRizSeke(_o_ds._a_C_RizHesab, 152, _a_P_Code) + mandeTedadSeke152;
            sumRizSeke153 = new BelvaTro()._a_G_GetSumRizSeke(_o_ds._a_C_RizHesab, 153, _a_P_Code) + mandeTedadSeke153;
            sumRizSeke157 = new BelvaTro()._a_G_GetSumRizSeke(_o_ds._a_C_RizHesab, 157, _a_P_Code) + mandeTedadSeke157;
            sumRizSeke154 = new BelvaTro()._a_G_GetSumRizSeke(_o_ds._a_C_RizHesab, 154, _a_P_Code) + mandeTedadSeke154;
            sumRizSeke155 = new BelvaTro()._a_G_GetSumRizSeke(_o_ds._a_C_RizHesab, 155, _a_P_Code) + mandeTedadSeke155;
            sumRizSeke156 = new BelvaTro()._a_G_GetSumRizSeke(_o_ds._a_C_RizHesab, 156, _a_P_Code) + mandeTedadSeke156;
            sumRizSeke158 = new BelvaTro()._a_G_GetSumRizSeke(_o_ds._a_C_RizHesab, 158, _a_P_Code) + mandeTedadSeke158;
            sumRizSeke159 = new BelvaTro()._a_G_GetSumRizSeke(_o_ds._a_C_RizHesab, 159, _a_P_Code) + mandeTedadSeke159;
            sumRizSeke160 = new BelvaTro()._a_G_GetSumRizSeke(_o_ds._a_C_RizHesab, 160, _a_P_Code) + mandeTedadSeke160;
            // The typed-code total is computed only when _o_chkCode is checked, _a_G_isKala
            // accepts the code and _a_gToleReshteAdadi of it is non-zero. Otherwise it stays 0.
            if (_o_chkCode.Checked && new _a_C_Tala_db()._a_G_isKala(_o_TxTCodeKala.Text.Trim()))
                if (new AriaFormat()._a_gToleReshteAdadi(_o_TxTCodeKala.Text.Trim()) != 0)
                    sumRizSekeKala = new BelvaTro()._a_G_GetSumRizSeke(_o_ds._a_C_RizHesab, int.Parse(_o_TxTCodeKala.Text.Trim()), _a_P_Code);
            // The quantity total uses a separate side label. A value of 4 shows "بس" and "4", -4
            // shows "بد" and "4", and 0 shows "---" and "0".
            if (sumRizTedad > 0)
            {
                _o_lblTSumMande.Text = "بس";
                _o_lblSSumMande.Text = sumRizTedad.ToString();
            }
            else if (sumRizTedad < 0)
            {
                _o_lblTSumMande.Text = "بد";
                _o_lblSSumMande.Text = (sumRizTedad * -1).ToString();
            }
            else
            {
                _o_lblTSumMande.Text = "---";
                _o_lblSSumMande.Text = "0";
            }
            // The coin labels follow one rule: a positive value shows with "  بس", a negative one
            // shows its absolute value with "  بد", and 0 shows "--". For example, -3.5 becomes
            // "3.5  بد".
            if (sumRizSeke150 > 0)
            {
                _o_lblSumMandeSeke150.Text = sumRizSeke150.ToString() + "  بس";
            }
            else if (sumRizSeke150 < 0)
            {
                _o_lblSumMandeSeke150.Text = (sumRizSeke150 * -1).ToString() + "  بد";
            }
            else
            {
                _o_lblSumMandeSeke150.Text = "--";

            }
            if (sumRizSeke151 > 0)
            {
                _o_lblSumMandeSeke151.Text = sumRizSeke151.ToString() + "  بس";
            }
            else if (sumRizSeke151 < 0)
            {
                _o_lblSumMandeSeke151.Text = (sumRizSeke151 * -1).ToString() + "  بد";
            }
            else
            {
                _o_lblSumMandeSeke151.Text = "--";

            }
            if (sumRizSeke152 > 0)
            {
                _o_lblSumMandeSeke152.Text = sumRizSeke152.ToString() + "  بس";
            }
            else if (sumRizSeke152 < 0)
            {
                _o_lblSumMandeSeke152.Text = (sumRizSeke152 * -1).ToString() + "  بد";
            }
            else
            {
                _o_lblSumMandeSeke152.Text = "--";

            }
            if (sumRizSeke153 > 0)
            {
                _o_lblSumMandeSeke153.Text = sumRizSeke153.ToString() + "  بس";
            }
            else if (sumRizSeke153 < 0)
            {
                _o_lblSumMandeSeke153.Text = (sumRizSeke153 * -1).ToString() + "  بد";
            }
            else
            {
                _o_lblSumMandeSeke153.Text = "--";

            }
            if (sumRizSeke157 > 0)
            {
                _o_lblSumMandeSeke157.Text = sumRizSeke157.ToString() + "  بس";
            }
            else if (sumRizSeke157 < 0)
            {
                _o_lblSumMandeSeke157.Text = (sumRizSeke157 * -1).ToString() + "  بد";
            }
            else
            {
                _o_lblSumMandeSeke157.Text = "--";

            }
            if (sumRizSeke154 > 0)
            {
                _o_lblSumMandeSeke154.Text = sumRizSeke154.ToString() + "  بس";
            }
            else if (sumRizSeke154 < 0)
            {
                _o_lblSumMandeSeke154.Text = (sumRizSeke154 * -1).ToString() + "  بد";
            }
            else
            {
                _o_lblSumMandeSeke154.Text = "--";

            }
            if (sumRizSeke155 > 0)
            {
                _o_lblSumMandeSeke155.Text = sumRizSeke155.ToString() + "  بس";
            }
            else if (sumRizSeke155 < 0)
            {
                _o_lblSumMandeSeke155.Text = (sumRizSeke155 * -1).ToString() + "  بد";
            }
            else
            {
                _o_lblSumMandeSeke155.Text = "--";

            }
            if (sumRizSeke156 > 0)
            {
                _o_lblSumMandeSeke156.Text = sumRizSeke156.ToString() + "  بس";
            }
            else if (sumRizSeke156 < 0)
            {
                _o_lblSumMandeSeke156.Text = (sumRizSeke156 * -1).ToString() + "  بد";
            }
            else
            {
                _o_lblSumMandeSeke156.Text = "--";

            }
            if (sumRizSeke158 > 0)
            {
                _o_lblSumMandeSeke158.Text = sumRizSeke158.ToString() + "  بس";
            }
            else if (sumRizSeke158 < 0)
            {
                _o_lblSumMandeSeke158.Text = (sumRizSeke158 * -1).ToString() + "  بد";
            }
            else
            {
                _o_lblSumMandeSeke158.Text = "--";

            }
            if (sumRizSeke159 > 0)
            {
                _o_lblSumMandeSeke159.Text = sumRizSeke159.ToString() + "  بس";
            }
            else if (sumRizSeke159 < 0)
            {
                _o_lblSumMandeSeke159.Text = (sumRizSeke159 * -1).ToString() + "  بد";
            }
            else
            {
                _o_lblSumMandeSeke159.Text = "--";

            }
            if (sumRizSeke160 > 0)
            {
                _o_lblSumMandeSeke160.Text = sumRizSeke160.ToString() + "  بس";
            }
            else if (sumRizSeke160 < 0)
            {
                _o_lblSumMandeSeke160.Text = (sumRizSeke160 * -1).ToString() + "  بد";
            }
            else
            {
                _o_lblSumMandeSeke160.Text = "--";

            }
            // The typed-code labels change only while _o_chkCode is checked, and the caption
            // repeats the typed code.
            if (_o_chkCode.Checked)
            {
                _o_lblMandeSekeCode.Text = "مانده " + _o_TxTCodeKala.Text.Trim() + ":";
                if (sumRizSekeKala > 0)
                {
                    _o_lblSumMandeSekeCode.Text = sumRizSekeKala.ToString() + "  بس";
                }
                else if (sumRizSekeKala < 0)
                {
                    _o_lblSumMandeSekeCode.Text = (sumRizSekeKala * -1).ToString() + "  بد";
                }
                else
                {
                    _o_lblSumMandeSekeCode.Text = "--";

                }
            }

        }

        /// <summary>
        /// Colours in red the returned rows, whose column 27 (marjoei) reads "True" or "1". A null
        /// or missing cell throws, and the catch leaves that row uncoloured.
        /// </summary>
        private void _f_setColorMarjoei()
        {
            // temp holds one flag per grid row, matched by index, and is filled in full before the
            // single colouring call.
            int[] temp = new int[_o_grid._a_p_RowCount];
            for (int i = 0; i < _o_grid._a_p_RowCount; i++)
            {
                try
                {
                    if (_o_grid[27, i].Value.ToString() == "True" || _o_grid[27, i].Value.ToString() == "1")
                    {
                        temp[i] = 1;
                    }
                    else
                    {
                        temp[i] = 0;
                    }
                }
                catch
                {
                    temp[i] = 0;
                }
            }
            // Rows flagged 1 get Color.Red and the rest get SystemColors.Control, all in one call
            // over the whole grid.
            _o_grid._a_g_SetColorRow(temp, Color.Red, SystemColors.Control);
        }

        /// <summary>
        /// Scales the form's current position by the two factors. Convert.ToInt32 rounds each
        /// product to the nearest whole pixel, so X = 100 with ZaribX = 1.25 moves the form to X =
        /// 125.
        /// </summary>
        private void _f_setLocation(double ZaribX, double ZaribY)
        {
            //تنظیم مکان فرم بر اساس ضریب رزولیشن ماکسیمم
            double nx = System.Convert.ToDouble(Location.X) * ZaribX;
            double ny = System.Convert.ToDouble(Location.Y) * ZaribY;
            Location = new Point(System.Convert.ToInt32(nx), System.Convert.ToInt32(ny));
        }

        /// <summary>
        /// Sizes the form from a fixed 1360 by 760 base rather than its current size, so repeated
        /// calls do not compound. For example, factors of 0.8 give 1088 by 608.
        /// </summary>
        private void _f_setSize(double ZaribX, double ZaribY)
        {
            //تنظیم سایز فرم بر اساس ضریب رزولیشن ماکسیمم
            double lh = 760;
            double lw = 1360;
            double tw = System.Convert.ToDouble(lw) * ZaribX;
            double th = System.Convert.ToDouble(lh) * ZaribY;
            Size = new Size(System.Convert.ToInt32(tw), System.Convert.ToInt32(th));
        }
        /// <summary>
        /// The whole body runs in one try with an empty catch, so a failing step leaves the labels
        /// it has not reached yet as they are at that point.
        /// </summary>
        private void _f_setSumBedBes()
        {
            try
            {
                // Every label is blanked first, so a failure partway leaves blanks rather than
                // values from an earlier run.
                _o_lblSumBedTala.Text = "";
                _o_lblSumBesTala.Text = "";
                _o_lblTashkhisTala.Text = "";
                _o_lblMandeTala.Text = "";
                _o_lblSumBedRial.Text = "";
                _o_lblSumBesRial.Text = "";
                _o_lblTashkhisRial.Text = "";
                _o_lblMandeRial.Text = "";
                // The visibility of column 15 picks which column group feeds the gold labels:
                // columns 15 to 18 when it is visible, columns 19 to 22 otherwise.
                if (_o_grid.Columns[15].Visible)
                {
                    // Debit and credit sums are shown only with _isAccessSum. The status and
                    // balance labels are filled either way.
                    if (_isAccessSum)
                    {
                        _o_lblSumBedTala.Text = new AriaFormat()._a_G_ChangeDotToFloatPoint(_o_grid._a_g_SumClm(15).ToString());
                        _o_lblSumBesTala.Text = new AriaFormat()._a_G_ChangeDotToFloatPoint(_o_grid._a_g_SumClm(16).ToString());
                    }
                    else
                    {
                        _o_lblSumBedTala.Text = "";
                        _o_lblSumBesTala.Text = "";
                    }
                    // Status and balance come from the grid's last row as it stands, not from a
                    // sum over the rows.
                    _o_lblTashkhisTala.Text = _o_grid[17, _o_grid._a_p_RowCount - 1].Value.ToString();
                    // The balance text is trimmed, converted to double and rounded per
                    // FrParameters._isNotRounding before its dot is changed for display.
                    _o_lblMandeTala.Text = new AriaFormat()._a_G_ChangeDotToFloatPoint(new AriaFormat()._a_G_Rounding(System.Convert.ToDouble(_o_grid[18, _o_grid._a_p_RowCount - 1].Value.ToString().Trim()), FrParameters._isNotRounding).ToString());
                }
                else
                {
                    if (_isAccessSum)
                    {
                        _o_lblSumBedTala.Text = new AriaFormat()._a_G_ChangeDotToFloatPoint(_o_grid._a_g_SumClm(19).ToString());
                        _o_lblSumBesTala.Text = new AriaFormat()._a_G_ChangeDotToFloatPoint(_o_grid._a_g_SumClm(20).ToString());
                    }
                    else
                    {
                        _o_lblSumBedTala.Text = "";
                        _o_lblSumBesTala.Text = "";
                    }
                    _o_lblTashkhisTala.Text = _o_grid[21, _o_grid._a_p_RowCount - 1].Value.ToString();
                    // On an empty grid the row index is -1 and the read throws. The outer catch
                    // then leaves every label not yet set blank.
                    _o_lblMandeTala.Text = new AriaFormat()._a_G_ChangeDotToFloatPoint(new AriaFormat()._a_G_Rounding(System.Convert.ToDouble(_o_grid[22, _o_grid._a_p_RowCount - 1].Value.ToString().Trim()), FrParameters._isNotRounding).ToString());
                }
                // The rial sums come from columns 23 and 24 and get separators through
                // _a_g_SetSeprator. Like the gold sums, they depend on _isAccessSum.
                if (_isAccessSum)
                {
                    _o_lblSumBedRial.Text = new AriaFormat()._a_g_SetSeprator(_o_grid._a_g_SumClm(23).ToString());
                    _o_lblSumBesRial.Text = new AriaFormat()._a_g_SetSeprator(_o_grid._a_g_SumClm(24).ToString());
                }
                else
                {
                    _o_lblSumBedRial.Text = "";
                    _o_lblSumBesRial.Text = "";
                }
                // The rial status and balance come from columns 25 and 26 of the last grid row.
                _o_lblTashkhisRial.Text = _o_grid[25, _o_grid._a_p_RowCount - 1].Value.ToString();
                _o_lblMandeRial.Text = new AriaFormat()._a_g_SetSeprator(_o_grid[26, _o_grid._a_p_RowCount - 1].Value.ToString());
                // _o_lblTalaArz is filled last, so any earlier exception in this method leaves it
                // unchanged.
                _o_lblTalaArz.Text = _f_getOnlyTalaArz();
            }
            catch
            {
            }
        }
    }
}
