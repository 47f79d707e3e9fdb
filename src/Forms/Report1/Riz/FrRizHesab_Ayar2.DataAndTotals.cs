/*
 * Builds the detailed account statement for the account in _a_P_Code, shows it in _o_grid with
 * gold, money and per-coin balance labels, and prepares the header rows used for printing.
 * _f_setData loads the rows into a new dataset and, for most accounts, opening coin balances from
 * before _a_P_Date1. It then drops rows that do not match the ticked filter boxes, runs the totals
 * and formatting passes, and binds the table. It fills the labels through _f_setSumBedBes and
 * colours returned rows through _f_setColorMarjoei. _f_setData4Prn and _f_setSekeMande later read
 * those labels, so they depend on _f_setData having run first.
 */
using System;
using System.Data;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;
using Stimulsoft.Report;

using WelriBex;

namespace Telbelio.Forms.Report1.Riz
{
    public partial class FrRizHesab_Ayar2 : System.Windows.Forms.Form
    {
        /// <summary>
        /// Order matters here: load the rows, filter them, and compute the running sums before
        /// binding the grid. The label totals are read from the bound grid, the coin totals from
        /// the table, and the final formatting pass comes last.
        /// </summary>
        void _f_setData()
        {
            string khFrPrefix = "";
            double SumSekeE150 = 0.0;
            double SumSekeE151 = 0.0;
            double SumSekeE152 = 0.0;
            double SumSekeE153 = 0.0;
            double SumSekeE157 = 0.0;
            double SumSekeE154 = 0.0;
            double SumSekeE155 = 0.0;
            double SumSekeE156 = 0.0;
            double SumSekeE158 = 0.0;
            double SumSekeE159 = 0.0;
            double SumSekeE160 = 0.0;
            _o_grid._a_P_isBinding = true;

            {
                // _o_DaftarDb gets a fresh instance on each call; the calls below use their own
                // new instances.
                Telbelio.Classes.Db.Daftar.Taraz._a_C_Daftar_db withBlock = new Telbelio.Classes.Db.Daftar.Taraz._a_C_Daftar_db();
                _o_DaftarDb = withBlock;
                // A new dataset on every call, so rows from an earlier run are not carried into
                // the new statement.
                _o_ds = new Telbelio.Classes.Public.Db.DataSet();
                // The carry-balance question is asked only on the first call. Later calls reuse
                // the _isMande chosen then, and _answerIsMande keeps a copy of it.
                if (!_isConfirmationCall)
                {
                    _isConfirmationCall = true;
                    {
                        WelriBex.MsgBox withBlock1 = new WelriBex.MsgBox();
                        // The Persian Yes/No question defaults to the second button, so pressing
                        // Enter answers No and leaves _isMande false.
                        if (withBlock1.ShowMessage(this.Handle.ToInt32(), "مانده منتقل شود؟", "! سوال ", "بلی", "خیر", "", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2, MessageBoxOptions.RightAlign) == DialogResult.Yes)
                        {
                            _isMande = true;
                        }
                        else
                        {
                            _isMande = false;
                        }
                    }

                    _answerIsMande = _isMande;
                }

                {
                    Telbelio.Classes.Db.Onvan.Kala._a_C_Tala_db withBlock2 = new Telbelio.Classes.Db.Onvan.Kala._a_C_Tala_db();
                    khFrPrefix = withBlock2._a_G_GetKolNoKala("145").Substring(0, 2);
                }

                // The empty branch means accounts whose prefix matches khFrPrefix load no opening
                // coin balances. _a_C_TarazSeke is filled only in the else branch.
                if (khFrPrefix == _a_P_Code.Substring(0, 2))
                {
                }
                else
                {
                    new Telbelio.Classes.Db.Daftar.Taraz._a_C_Daftar_db()._a_G_GetListSekeTalaRiz(_a_P_Code, "0000/01/01", new AriaDate()._a_G_AddByDate(_a_P_Date1, -1), _o_ds._a_C_TarazSeke);
                }

                // Rows come in pairs per coin: row 2k gives column 2, which is subtracted, and row
                // 2k+1 gives column 1, which is added. The coin order is 150, 151, 152, 153, 157,
                // 154, 155, 156, 158, 159, 160. For example, Rows[0][2]="3" and Rows[1][1]="5"
                // give SumSekeE150 = 0 - 3 + 5 = 2. With the sanad-number filter ticked, no
                // opening balance is added.
                if (_o_ds._a_C_TarazSeke.Rows.Count > 0 && !_o_chkSanadNo1.Checked)
                {
                    // Each read sits in its own empty catch. A missing row, a DBNull that converts
                    // from "", or non-numeric text leaves that sum unchanged instead of stopping
                    // the load. With only 10 rows, for example, the sums from 154 onward stay 0.
                    try
                    {
                        SumSekeE150 = SumSekeE150 - System.Convert.ToDouble(_o_ds._a_C_TarazSeke.Rows[0][2].ToString());
                    }
                    catch
                    {
                    }

                    try
                    {
                        SumSekeE150 = SumSekeE150 + System.Convert.ToDouble(_o_ds._a_C_TarazSeke.Rows[1][1].ToString());
                    }
                    catch
                    {

                    }

                    try
                    {
                        SumSekeE151 = SumSekeE151 - System.Convert.ToDouble(_o_ds._a_C_TarazSeke.Rows[2][2].ToString());
                    }
                    catch
                    {
                    }

                    try
                    {
                        SumSekeE151 = SumSekeE151 + System.Convert.ToDouble(_o_ds._a_C_TarazSeke.Rows[3][1].ToString());
                    }
                    catch
                    {

                    }

                    try
                    {
                        SumSekeE152 = SumSekeE152 - System.Convert.ToDouble(_o_ds._a_C_TarazSeke.Rows[4][2].ToString());
                    }
                    catch
                    {

                    }

                    try
                    {
                        SumSekeE152 = SumSekeE152 + System.Convert.ToDouble(_o_ds._a_C_TarazSeke.Rows[5][1].ToString());
                    }
                    catch
                    {
                    }

                    try
                    {
                        SumSekeE153 = SumSekeE153 - System.Convert.ToDouble(_o_ds._a_C_TarazSeke.Rows[6][2].ToString());
                    }
                    catch
                    {
                    }

                    try

                    {
                        SumSekeE153 = SumSekeE153 + System.Convert.ToDouble(_o_ds._a_C_TarazSeke.Rows[7][1].ToString());
                    }
                    catch
                    {
                    }

                    try
                    {
                        SumSekeE157 = SumSekeE157 - System.Convert.ToDouble(_o_ds._a_C_TarazSeke.Rows[8][2].ToString());
                    }
                    catch
                    {
                    }

                    try

                    {
                        SumSekeE157 = SumSekeE157 + System.Convert.ToDouble(_o_ds._a_C_TarazSeke.Rows[9][1].ToString());
                    }
                    catch
                    {
                    }

                    try
                    {
                        SumSekeE154 = SumSekeE154 - System.Convert.ToDouble(_o_ds._a_C_TarazSeke.Rows[10][2].ToString());
                    }
                    catch
                    {
                    }

                    try
                    {
                        SumSekeE154 = SumSekeE154 + System.Convert.ToDouble(_o_ds._a_C_TarazSeke.Rows[11][1].ToString());
                    }
                    catch
                    {
                    }

                    try
                    {
                        SumSekeE155 = SumSekeE155 - System.Convert.ToDouble(_o_ds._a_C_TarazSeke.Rows[12][2].ToString());
                    }
                    catch
                    {
                    }

                    try
                    {
                        SumSekeE155 = SumSekeE155 + System.Convert.ToDouble(_o_ds._a_C_TarazSeke.Rows[13][1].ToString());
                    }
                    catch
                    {

                    }

                    try

                    {
                        SumSekeE156 = SumSekeE156 - System.Convert.ToDouble(_o_ds._a_C_TarazSeke.Rows[14][2].ToString());
                    }
                    catch
                    {
                    }

                    try

                    {
                        SumSekeE156 = SumSekeE156 + System.Convert.ToDouble(_o_ds._a_C_TarazSeke.Rows[15][1].ToString());
                    }
                    catch
                    {
                    }

                    try
                    {
                        SumSekeE158 = SumSekeE158 - System.Convert.ToDouble(_o_ds._a_C_TarazSeke.Rows[16][2].ToString());
                    }
                    catch
                    {
                    }

                    try
                    {
                        SumSekeE158 = SumSekeE158 + System.Convert.ToDouble(_o_ds._a_C_TarazSeke.Rows[17][1].ToString());
                    }
                    catch
                    {
                    }

                    try
                    {
                        SumSekeE159 = SumSekeE159 - System.Convert.ToDouble(_o_ds._a_C_TarazSeke.Rows[18][2].ToString());
                    }
                    catch
                    {
                    }

                    try
                    {
                        SumSekeE159 = SumSekeE159 + System.Convert.ToDouble(_o_ds._a_C_TarazSeke.Rows[19][1].ToString());
                    }
                    catch
                    {
                    }

                    try
                    {
                        SumSekeE160 = SumSekeE160 - System.Convert.ToDouble(_o_ds._a_C_TarazSeke.Rows[20][2].ToString());
                    }
                    catch
                    {
                    }

                    try

                    {
                        SumSekeE160 = SumSekeE160 + System.Convert.ToDouble(_o_ds._a_C_TarazSeke.Rows[21][1].ToString());
                    }
                    catch
                    {
                    }
                }

                // KhFr accounts take their rows from _a_G_RizFactorMoeinKhFr and all others from
                // _a_G_RizFactorMoein. Both get the same code, date range, _isMande and _a_P_sal,
                // and the result goes into _o_ds._a_C_RizHesab through _a_G_setTables.
                if (khFrPrefix == _a_P_Code.Substring(0, 2))

                    new BelvaTro()._a_G_setTables(_o_ds._a_C_RizHesab, new Telbelio.Classes.Db.Daftar.Taraz._a_C_Daftar_db()._a_G_RizFactorMoeinKhFr(_a_P_Code, _a_P_Date1, _a_P_Date2, _isMande, _a_P_sal));

                else

                    new BelvaTro()._a_G_setTables(_o_ds._a_C_RizHesab, new Telbelio.Classes.Db.Daftar.Taraz._a_C_Daftar_db()._a_G_RizFactorMoein(_a_P_Code, _a_P_Date1, _a_P_Date2, _isMande, _a_P_sal));
                if (_o_chkSanadNo1.Checked)
                {
                    _f_setSanadNoFilter(_o_ds, _a_P_SanadNo1, _a_P_SanadNo2);
                }
            }

            {
                bool _L_isAll = false;
                // Filtering runs only when at least one type box is ticked and the all box is not.
                // Otherwise every loaded row is kept.
                if ((_o_chkKhFr.Checked || _o_chkGeram.Checked || _o_chkRob.Checked || _o_chkNim.Checked || _o_chkAzad.Checked || _o_chkEmam.Checked || _o_chkTala.Checked || _o_chk154.Checked || _o_chk155.Checked || _o_chk156.Checked || _o_chk158.Checked || _o_chk159.Checked || _o_chk160.Checked || _o_chk2000.Checked || _o_chk100.Checked || _o_chkCode.Checked || _o_chkHavale.Checked || _o_chkNaghdi.Checked) && !_o_chkAll.Checked)
                {

                    // Each checkbox owns a fixed slot index. Unticked slots stay null, and null
                    // never equals a trimmed cell string, so those slots match no row. Slots 7,
                    // 14, 15, 17 and 18 hold markers for the later filters rather than values from
                    // column 6.
                    string[] slots = new string[19];

                    if (_o_chkGeram.Checked)
                    {
                        slots[0] = "157";
                    }

                    if (_o_chkRob.Checked)
                    {
                        slots[1] = "153";
                    }

                    if (_o_chkNim.Checked)
                    {
                        slots[2] = "152";
                    }

                    if (_o_chkAzad.Checked)
                    {
                        slots[3] = "151";
                    }

                    // The Emam box fills two slots, so rows with either "150" or "115" in column 6
                    // are kept.
                    if (_o_chkEmam.Checked)
                    {
                        slots[4] = "150";
                        slots[5] = "115";
                    }

                    if (_o_chkTala.Checked)
                    {
                        slots[6] = "118";
                    }

                    if (_o_chkKhFr.Checked)
                    {
                        slots[7] = "KhFr";
                    }

                    if (_o_chk154.Checked)
                    {
                        slots[8] = "154";
                    }

                    if (_o_chk155.Checked)
                    {
                        slots[9] = "155";
                    }

                    if (_o_chk156.Checked)
                    {
                        slots[10] = "156";
                    }

                    if (_o_chk158.Checked)
                    {
                        slots[11] = "158";
                    }

                    if (_o_chk159.Checked)
                    {
                        slots[12] = "159";
                    }

                    if (_o_chk160.Checked)
                    {
                        slots[13] = "160";
                    }

                    if (_o_chk100.Checked)
                    {
                        slots[14] = "100";
                    }

                    if (_o_chk2000.Checked)
                    {
                        slots[15] = "2000";
                    }

                    if (_o_chkCode.Checked)
                    {
                        // The typed code is compared as trimmed text with column 6. If the box is
                        // ticked with an empty text box, the slot is "", which matches rows whose
                        // column 6 is blank.
                        slots[16] = _o_TxTCodeKala.Text.Trim();
                    }

                    if (_o_chkHavale.Checked)
                    {
                        slots[17] = "HAVALE";
                    }

                    if (_o_chkNaghdi.Checked)
                    {
                        slots[18] = "NAGHDI";
                    }

                    if (!(_o_chkGeram.Checked || _o_chkRob.Checked || _o_chkNim.Checked || _o_chkAzad.Checked || _o_chkEmam.Checked || _o_chkTala.Checked || _o_chk154.Checked || _o_chk155.Checked || _o_chk156.Checked || _o_chk158.Checked || _o_chk159.Checked || _o_chk160.Checked || _o_chk2000.Checked || _o_chk100.Checked || _o_chkCode.Checked || _o_chkHavale.Checked || _o_chkNaghdi.Checked) || _o_chkAll.Checked)
                        _L_isAll = true;
                    else
                        _L_isAll = false;
                    // Here remove set to true means the row will be removed. Each row starts marked
                    // for removal, and any matching slot clears the mark.
                    bool remove = false;
                    // For example, with only the Rob box ticked, slots[1]="153". A row whose
                    // column 6 is "153" matches at slot 1 and is kept. A row with "150" matches no
                    // slot, stays marked, and is removed.
                    for (int row = 0; row < _o_ds._a_C_RizHesab.Rows.Count; row++)
                    {
                        remove = true;
                        for (int slot = 0; slot < 19; slot++)
                        {
                            if (_L_isAll == true)
                            {
                                remove = false;
                                break;
                            }

                            // A match clears the mark and stops the slot scan. Because slots are
                            // scanned from 0 upward, a row already matched by an earlier slot
                            // never reaches the "118" case.
                            if (slots[slot] == _o_ds._a_C_RizHesab.Rows[row][6].ToString().Trim())
                            {
                                remove = false;
                                // A match in the code slot counts only when the code box is
                                // ticked; otherwise the row stays marked.
                                if (slot == 16 && !_o_chkCode.Checked)
                                    remove = true;
                                break;
                            }
                            else if (slots[slot] == "118" & remove)
                            {
                                // With the Tala box ticked, a row still marked when slot 6 is
                                // reached is kept unless its column 6 is one of the listed codes.
                                // For example, "200" clears the mark, but "150" keeps it. The scan
                                // still continues, so a later slot can still match and clear the
                                // mark.
                                switch (_o_ds._a_C_RizHesab.Rows[row][6].ToString().Trim())
                                {
                                    case "115":
                                    case "150":
                                    case "151":
                                    case "152":
                                    case "153":
                                    case "154":
                                    case "155":
                                    case "156":
                                    case "157":
                                    case "158":
                                    case "159":
                                    case "160":
                                        {
                                            remove = true;
                                            break;
                                        }

                                    default:
                                        {
                                            remove = false;
                                            break;
                                        }
                                }
                            }
                        }

                        // The narrowing filters below apply only to rows still kept, and each can
                        // only add the mark, never clear it. KhFr keeps a row only when column 4
                        // is one of the four Persian buy/sell type strings.
                        if (slots[7] == "KhFr" && remove == false && (_o_ds._a_C_RizHesab.Rows[row][4].ToString().Trim() != "خريد" && _o_ds._a_C_RizHesab.Rows[row][4].ToString().Trim() != "فروش" && _o_ds._a_C_RizHesab.Rows[row][4].ToString().Trim() != "پولي خريد" && _o_ds._a_C_RizHesab.Rows[row][4].ToString().Trim() != "پولي فروش"))
                            remove = true;
                        // The "100" filter keeps a row only when column 0, trimmed, is exactly
                        // "100", "10", "101" or "102".
                        if (slots[14] == "100" && remove == false && (_o_ds._a_C_RizHesab.Rows[row][0].ToString().Trim() != "100" && _o_ds._a_C_RizHesab.Rows[row][0].ToString().Trim() != "10" && _o_ds._a_C_RizHesab.Rows[row][0].ToString().Trim() != "101" && _o_ds._a_C_RizHesab.Rows[row][0].ToString().Trim() != "102"))
                            remove = true;

                        // HAVALE keeps rows whose column 30 value, as returned by
                        // _a_gToleReshteAdadi, is at least 1. NAGHDI below keeps those where it is
                        // 0 or less, so ticking both removes every row.
                        if (slots[17] == "HAVALE" && remove == false && new AriaFormat()._a_gToleReshteAdadi(_o_ds._a_C_RizHesab.Rows[row][30].ToString().Trim()) < 1)
                            remove = true;

                        if (slots[18] == "NAGHDI" && remove == false && new AriaFormat()._a_gToleReshteAdadi(_o_ds._a_C_RizHesab.Rows[row][30].ToString().Trim()) > 0)
                            remove = true;

                        // An empty or non-integer column 0 becomes -1, so the "2000" filter below
                        // removes that row.
                        int column0;
                        try
                        {
                            column0 = int.Parse(_o_ds._a_C_RizHesab.Rows[row][0].ToString().Trim());
                        }
                        catch
                        {
                            column0 = -1;
                        }

                        // The "2000" filter keeps a row only when column 0 parses to 200 or more.
                        // For example, "150" is removed and "250" is kept.
                        if (slots[15] == "2000" && remove == false && column0 < 200)
                            remove = true;

                        if (remove)
                        {
                            // After RemoveAt the next row shifts into this index. Decrementing row
                            // makes the loop's increment revisit that same index, so no row is
                            // skipped.
                            _o_ds._a_C_RizHesab.Rows.RemoveAt(row);
                            row = row - 1;
                        }
                    }
                }

                {
                    // Columns 23, 24 and 26 go through _a_g_DeleteKama before the running sums are
                    // computed, and through _a_g_SeprateColmn after rounding, just before binding.
                    WelriBex.AriaFormat withBlock3 = new WelriBex.AriaFormat();
                    withBlock3._a_g_DeleteKama(_o_ds._a_C_RizHesab, 23);
                    withBlock3._a_g_DeleteKama(_o_ds._a_C_RizHesab, 24);
                    withBlock3._a_g_DeleteKama(_o_ds._a_C_RizHesab, 26);
                }

                if (khFrPrefix == _a_P_Code.Substring(0, 2))

                    new BelvaTro()._a_G_SetSumRizKhFr(_o_ds._a_C_RizHesab, false, false);

                else

                    new BelvaTro()._a_G_SetSumRiz(_o_ds._a_C_RizHesab);
                // Column 18 is rounded unless FrParameters._isNotRounding says otherwise. This
                // happens before binding, so _f_setSumBedBes reads the rounded last-row balance.
                new AriaFormat()._a_G_Rounding(_o_ds._a_C_RizHesab, 18, Telbelio.Menu.Utils.FrParameters._isNotRounding);
                new AriaFormat()._a_g_SeprateColmn(_o_ds._a_C_RizHesab, new[] { 23 });
                new AriaFormat()._a_g_SeprateColmn(_o_ds._a_C_RizHesab, new[] { 24 });
                new AriaFormat()._a_g_SeprateColmn(_o_ds._a_C_RizHesab, new[] { 26 });
                _o_grid.DataSource = _o_ds._a_C_RizHesab;
                _f_setSumBedBes();
            }

            {
                double _SumTedad = 0.0;
                double SumSeke150 = 0.0;
                double SumSeke151 = 0.0;
                double SumSeke152 = 0.0;
                double SumSeke153 = 0.0;
                double SumSeke157 = 0.0;
                double SumSeke154 = 0.0;
                double SumSeke155 = 0.0;
                double SumSeke156 = 0.0;
                double SumSeke158 = 0.0;
                double SumSeke159 = 0.0;
                double SumSeke160 = 0.0;
                double SumSekeCodeMande = 0.0;

                {
                    BelvaTro withBlock4 = new BelvaTro();
                    _SumTedad = withBlock4._a_G_GetSumRizTedad(_o_ds._a_C_RizHesab);
                    SumSeke150 = withBlock4._a_G_GetSumRizSeke(_o_ds._a_C_RizHesab, 150, _a_P_Code) + SumSekeE150;
                    SumSeke151 = withBlock4._a_G_GetSumRizSeke(_o_ds._a_C_RizHesab, 151, _a_P_Code) + SumSekeE151;
                    SumSeke152 = withBlock4._a_G_GetSumRizSeke(_o_ds._a_C_RizHesab, 152, _a_P_Code) + SumSekeE152;
                    SumSeke153 = withBlock4._a_G_GetSumRizSeke(_o_ds._a_C_RizHesab, 153, _a_P_Code) + SumSekeE153;
                    SumSeke157 = withBlock4._a_G_GetSumRizSeke(_o_ds._a_C_RizHesab, 157, _a_P_Code) + SumSekeE157;
                    SumSeke154 = withBlock4._a_G_GetSumRizSeke(_o_ds._a_C_RizHesab, 154, _a_P_Code) + SumSekeE154;
                    SumSeke155 = withBlock4._a_G_GetSumRizSeke(_o_ds._a_C_RizHesab, 155, _a_P_Code) + SumSekeE155;
                    SumSeke156 = withBlock4._a_G_GetSumRizSeke(_o_ds._a_C_RizHesab, 156, _a_P_Code) + SumSekeE156;
                    SumSeke158 = withBlock4._a_G_GetSumRizSeke(_o_ds._a_C_RizHesab, 158, _a_P_Code) + SumSekeE158;
                    SumSeke159 = withBlock4._a_G_GetSumRizSeke(_o_ds._a_C_RizHesab, 159, _a_P_Code) + SumSekeE159;
                    SumSeke160 = withBlock4._a_G_GetSumRizSeke(_o_ds._a_C_RizHesab, 160, _a_P_Code) + SumSekeE160;
                }

                if (_o_chkCode.Checked && new Telbelio.Classes.Db.Onvan.Kala._a_C_Tala_db()._a_G_isKala(_o_TxTCodeKala.Text.Trim()))
                {
                    if (new AriaFormat()._a_gToleReshteAdadi(_o_TxTCodeKala.Text.Trim()) != 0)
                        SumSekeCodeMande = new BelvaTro()._a_G_GetSumRizSeke(_o_ds._a_C_RizHesab, int.Parse(_o_TxTCodeKala.Text.Trim()), _a_P_Code);
                }

                // Positive totals show "بس" and negative ones show "بد" with the sign removed. For
                // example, -4 displays as 4 under "بد". Zero shows "---" and "0".
                if (_SumTedad > 0)
                {
                    _o_lblTSumMande.Text = "بس";
                    _o_lblSSumMande.Text = _SumTedad.ToString();
                }
                else if (_SumTedad < 0)
                {
                    _o_lblTSumMande.Text = "بد";
                    _o_lblSSumMande.Text = (_SumTedad * -1).ToString();
                }
                else
                {
                    _o_lblTSumMande.Text = "---";
                    _o_lblSSumMande.Text = "0";
                }


                // The coin labels use the same sign rule with the text appended, such as "9  بس".
                // Zero shows "--", which _f_setSekeMande treats as nothing to print.
                if (SumSeke150 > 0)
                {
                    _o_lblSumMandeSeke150.Text = SumSeke150.ToString() + "  بس";
                }
                else if (SumSeke150 < 0)
                {
                    _o_lblSumMandeSeke150.Text = (SumSeke150 * -1).ToString() + "  بد";
                }
                else
                {
                    _o_lblSumMandeSeke150.Text = "--";
                }


                if (SumSeke151 > 0)
                {
                    _o_lblSumMandeSeke151.Text = SumSeke151.ToString() + "  بس";
                }
                else if (SumSeke151 < 0)
                {
                    _o_lblSumMandeSeke151.Text = (SumSeke151 * -1).ToString() + "  بد";
                }
                else
                {
                    _o_lblSumMandeSeke151.Text = "--";
                }


                if (SumSeke152 > 0)
                {
                    _o_lblSumMandeSeke152.Text = SumSeke152.ToString() + "  بس";
                }
                else if (SumSeke152 < 0)
                {
                    _o_lblSumMandeSeke152.Text = (SumSeke152 * -1).ToString() + "  بد";
                }
                else
                {
                    _o_lblSumMandeSeke152.Text = "--";
                }


                if (SumSeke153 > 0)
                {
                    _o_lblSumMandeSeke153.Text = SumSeke153.ToString() + "  بس";
                }
                else if (SumSeke153 < 0)
                {
                    _o_lblSumMandeSeke153.Text = (SumSeke153 * -1).ToString() + "  بد";
                }
                else
                {
                    _o_lblSumMandeSeke153.Text = "--";
                }


                if (SumSeke157 > 0)
                {
                    _o_lblSumMandeSeke157.Text = SumSeke157.ToString() + "  بس";
                }
                else if (SumSeke157 < 0)
                {
                    _o_lblSumMandeSeke157.Text = (SumSeke157 * -1).ToString() + "  بد";
                }
                else
                {
                    _o_lblSumMandeSeke157.Text = "--";
                }

                if (SumSeke154 > 0)
                {
                    _o_lblSumMandeSeke154.Text = SumSeke154.ToString() + "  بس";
                }
                else if (SumSeke154 < 0)
                {
                    _o_lblSumMandeSeke154.Text = (SumSeke154 * -1).ToString() + "  بد";
                }
                else
                {
                    _o_lblSumMandeSeke154.Text = "--";
                }

                if (SumSeke155 > 0)
                {
                    _o_lblSumMandeSeke155.Text = SumSeke155.ToString() + "  بس";
                }
                else if (SumSeke155 < 0)
                {
                    _o_lblSumMandeSeke155.Text = (SumSeke155 * -1).ToString() + "  بد";
                }
                else
                {
                    _o_lblSumMandeSeke155.Text = "--";
                }


                if (SumSeke156 > 0)
                {
                    _o_lblSumMandeSeke156.Text = SumSeke156.ToString() + "  بس";
                }
                else if (SumSeke156 < 0)
                {
                    _o_lblSumMandeSeke156.Text = (SumSeke156 * -1).ToString() + "  بد";
                }
                else
                {
                    _o_lblSumMandeSeke156.Text = "--";
                }

                if (SumSeke158 > 0)
                {
                    _o_lblSumMandeSeke158.Text = SumSeke158.ToString() + "  بس";
                }
                else if (SumSeke158 < 0)
                {
                    _o_lblSumMandeSeke158.Text = (SumSeke158 * -1).ToString() + "  بد";
                }
                else
                {
                    _o_lblSumMandeSeke158.Text = "--";
                }


                if (SumSeke159 > 0)
                {
                    _o_lblSumMandeSeke159.Text = SumSeke159.ToString() + "  بس";
                }
                else if (SumSeke159 < 0)
                {
                    _o_lblSumMandeSeke159.Text = (SumSeke159 * -1).ToString() + "  بد";
                }
                else
                {
                    _o_lblSumMandeSeke159.Text = "--";
                }

                if (SumSeke160 > 0)
                {
                    _o_lblSumMandeSeke160.Text = SumSeke160.ToString() + "  بس";
                }
                else if (SumSeke160 < 0)
                {
                    _o_lblSumMandeSeke160.Text = (SumSeke160 * -1).ToString() + "  بد";
                }
                else
                {
                    _o_lblSumMandeSeke160.Text = "--";
                }

                // The code label row is updated only when the box is ticked. If it is not ticked,
                // both labels keep whatever text they had before.
                if (_o_chkCode.Checked)
                {
                    _o_lblMandeSekeCode.Text = "مانده " + _o_TxTCodeKala.Text.Trim() + ":";

                    if (SumSekeCodeMande > 0)
                    {
                        _o_lblSumMandeSekeCode.Text = SumSekeCodeMande.ToString() + "  بس";
                    }
                    else if (SumSekeCodeMande < 0)
                    {
                        _o_lblSumMandeSekeCode.Text = (SumSekeCodeMande * -1).ToString() + "  بد";
                    }
                    else
                    {
                        _o_lblSumMandeSekeCode.Text = "--";
                    }
                }

                // These formatting passes run after every numeric sum has been read from the
                // table. Running them earlier would change the cell text that the sums parse.
                new AriaFormat()._a_G_RoundingMablagh(_o_ds._a_C_RizHesab, 9, true, false);

                {
                    WelriBex.AriaFormat withBlock5 = new WelriBex.AriaFormat();
                    withBlock5._a_G_ChangeDotToFloatPoint(_o_ds._a_C_RizHesab, new[] { 10 });
                    withBlock5._a_G_ChangeDotToFloatPoint(_o_ds._a_C_RizHesab, new[] { 11 });
                    withBlock5._a_G_ChangeDotToFloatPoint(_o_ds._a_C_RizHesab, new[] { 14 });
                    withBlock5._a_G_ChangeDotToFloatPoint(_o_ds._a_C_RizHesab, new[] { 17 });
                }

                {
                    WelriBex.AriaFormat withBlock6 = new WelriBex.AriaFormat();
                    withBlock6._a_g_SeprateColmn(_o_ds._a_C_RizHesab, new[] { 13 });
                    withBlock6._a_g_SeprateColmn(_o_ds._a_C_RizHesab, new[] { 14 });

                    withBlock6._a_g_SeprateColmn(_o_ds._a_C_RizHesab, new[] { 23 });
                    withBlock6._a_g_SeprateColmn(_o_ds._a_C_RizHesab, new[] { 24 });
                    withBlock6._a_g_SeprateColmn(_o_ds._a_C_RizHesab, new[] { 26 });

                    // Column indexes are passed in order: 6 and 4 for code and type, 15 and 16 for
                    // gold, and 23 and 24 for money. What _a_G_setDaryaftPardakhtHavale does with
                    // them is up to that method.
                    withBlock6._a_G_setDaryaftPardakhtHavale(_o_ds._a_C_RizHesab, 6, 4, 15, 16, 23, 24);
                }

                _o_grid.DataSource = _o_ds._a_C_RizHesab;
                // The call asks for the last row index. With no rows this is -1, and any exception
                // is ignored so that an empty statement still finishes loading.
                try
                {
                    _o_grid._a_g_FindRows(_o_grid.RowCount - 1);
                }
                catch
                {
                }

                _o_grid._a_P_isBinding = false;

                // Only for the "SYS" user type, two grid cells are overwritten with fixed values
                // through _a_G_SetValueToTable after binding.
                if (_a_P_TypeUsID == "SYS")
                {
                    {
                        BelvaTro withBlock7 = new BelvaTro();
                        withBlock7._a_G_SetValueToTable(_o_grid, "1386 سکه امام", 7, 6, "12");
                        withBlock7._a_G_SetValueToTable(_o_grid, "", 14, 6, "12");

                    }
                }
                // Colouring runs last because it reads column 27 from the rows that are now bound.
                _f_setColorMarjoei();
            }

        }
        /// <summary>
        /// Marks returned rows, whose column 27 (marjoei) reads "True" or "1", in red and gives
        /// the rest the control colour. A null or unreadable cell counts as not marked.
        /// </summary>
        private void _f_setColorMarjoei()
        {

            {
                int[] marked = new int[_o_grid._a_p_RowCount];
                int i = 0;

                while (i < _o_grid._a_p_RowCount)
                {
                    try
                    {
                        // A null cell makes ToString throw, and the catch below leaves that row at
                        // 0.
                        if (_o_grid[27, i].Value.ToString() == "True" || _o_grid[27, i].Value.ToString() == "1")
                        {
                            marked[i] = 1;
                        }
                        else
                        {
                            marked[i] = 0;
                        }
                    }
                    catch
                    {
                        marked[i] = 0;
                    }

                    i = i + 1;
                }

                _o_grid._a_g_SetColorRow(marked, Color.Red, SystemColors.Control);
            }
        }
        /// <summary>
        /// Scales the form's current position by the two factors. Convert.ToInt32 rounds halves to
        /// even, so X=101 with ZaribX=0.5 gives 50.5, which becomes 50.
        /// </summary>
        void _f_setLocation(double ZaribX, double ZaribY)
        {
            double X;
            double Y;
            X = System.Convert.ToDouble(this.Location.X) * ZaribX;
            Y = System.Convert.ToDouble(this.Location.Y) * ZaribY;
            this.Location = new Point(System.Convert.ToInt32(X), System.Convert.ToInt32(Y));
        }
        /// <summary>
        /// The size always starts from a fixed 1360 by 760 base rather than the current size, so
        /// repeated calls do not build up. For example, factors of 0.75 give 1020 by 570.
        /// </summary>
        void _f_setSize(double ZaribX, double ZaribY)
        {
            double baseHeight = 760;
            double baseWidth = 1360;
            double w;
            double h;
            w = baseWidth * ZaribX;
            h = baseHeight * ZaribY;
            this.Size = new Size(System.Convert.ToInt32(w), System.Convert.ToInt32(h));
        }
        /// <summary>
        /// Fills the gold and money total labels from the bound grid. Sums come from the whole
        /// columns, while the status and balance come from the last row. With an empty grid the
        /// last-row read throws, the catch ignores it, and the labels not yet set stay blank.
        /// </summary>
        private void _f_setSumBedBes()
        {

            // All eight labels are cleared first. If a later read throws, the catch stops the
            // method, and the labels not yet reached stay blank instead of showing old totals.
            try
            {
                _o_lblSumBedTala.Text = "";
                _o_lblSumBesTala.Text = "";
                _o_lblTashkhisTala.Text = "";
                _o_lblMandeTala.Text = "";
                _o_lblSumBedRial.Text = "";
                _o_lblSumBesRial.Text = "";
                _o_lblTashkhisRial.Text = "";
                _o_lblMandeRial.Text = "";

                {

                    // The visibility of column 15 chooses the gold column set: 15 to 18 when it is
                    // shown, 19 to 22 otherwise. In both cases the first two are summed and the
                    // last two are read from the last row.
                    if (_o_grid.Columns[15].Visible)
                    {

                        {
                            WelriBex.AriaFormat withBlock = new WelriBex.AriaFormat();
                            _o_lblSumBedTala.Text = withBlock._a_G_ChangeDotToFloatPoint(_o_grid._a_g_SumClm(15).ToString());
                            _o_lblSumBesTala.Text = withBlock._a_G_ChangeDotToFloatPoint(_o_grid._a_g_SumClm(16).ToString());
                        }
                        _o_lblTashkhisTala.Text = _o_grid[17, _o_grid._a_p_RowCount - 1].Value.ToString();

                        {
                            WelriBex.AriaFormat withBlock1 = new WelriBex.AriaFormat();
                            // The last-row balance is parsed as a double, rounded unless
                            // _isNotRounding is set, and then passed through
                            // _a_G_ChangeDotToFloatPoint. Text that does not parse as a number
                            // throws here and leaves this label blank.
                            _o_lblMandeTala.Text = withBlock1._a_G_ChangeDotToFloatPoint(withBlock1._a_G_Rounding(System.Convert.ToDouble(_o_grid[18, _o_grid._a_p_RowCount - 1].Value.ToString().Trim()), Telbelio.Menu.Utils.FrParameters._isNotRounding).ToString());
                        }
                    }

                    else
                    {
                        {
                            WelriBex.AriaFormat withBlock2 = new WelriBex.AriaFormat();
                            _o_lblSumBedTala.Text = withBlock2._a_G_ChangeDotToFloatPoint(_o_grid._a_g_SumClm(19).ToString());
                            _o_lblSumBesTala.Text = withBlock2._a_G_ChangeDotToFloatPoint(_o_grid._a_g_SumClm(20).ToString());
                        }
                        _o_lblTashkhisTala.Text = _o_grid[21, _o_grid._a_p_RowCount - 1].Value.ToString();

                        {
                            WelriBex.AriaFormat withBlock3 = new WelriBex.AriaFormat();
                            _o_lblMandeTala.Text = withBlock3._a_G_ChangeDotToFloatPoint(withBlock3._a_G_Rounding(System.Convert.ToDouble(_o_grid[22, _o_grid._a_p_RowCount - 1].Value.ToString().Trim()), Telbelio.Menu.Utils.FrParameters._isNotRounding).ToString());
                        }
                    }
                }

                {
                    WelriBex.AriaFormat withBlock4 = new WelriBex.AriaFormat();
                    // The money sums of columns 23 and 24 use _a_g_SetSeprator, while the gold
                    // labels above use _a_G_ChangeDotToFloatPoint.
                    _o_lblSumBedRial.Text = withBlock4._a_g_SetSeprator(_o_grid._a_g_SumClm(23).ToString());
                    _o_lblSumBesRial.Text = withBlock4._a_g_SetSeprator(_o_grid._a_g_SumClm(24).ToString());
                }
                // The money status and balance come from columns 25 and 26 of the last row. With
                // an empty grid the index is -1, so this throws and the catch leaves both labels
                // blank.
                _o_lblTashkhisRial.Text = _o_grid[25, _o_grid._a_p_RowCount - 1].Value.ToString();
                _o_lblMandeRial.Text = new WelriBex.AriaFormat()._a_g_SetSeprator(_o_grid[26, _o_grid._a_p_RowCount - 1].Value.ToString());
            }
            catch
            {
            }
        }
        /// <summary>
        /// Builds the print header from the labels as they stand. _f_setData and _f_setSumBedBes
        /// must have run first, or the header carries blank or outdated totals.
        /// </summary>
        private void _f_setData4Prn()
        {
            _f_setData4PrnData();

            {
                // Fields 0 to 4 are the account code, account title, report title and date range.
                // Fields 5 to 12 copy the gold and money label texts shown on screen.
                System.Data.DataRow row = _o_ds._a_C_TopDaftar.New_a_C_TopDaftarRow();
                row[0] = _a_P_Code;
                row[1] = _a_P_Onvan;
                row[2] = "ریز صورتحساب اشخاص";
                row[3] = _a_P_Date1;
                row[4] = _a_P_Date2;

                {

                    WelriBex.AriaFormat withBlock = new WelriBex.AriaFormat();
                    row[5] = withBlock._a_G_ChangeDotToFloatPoint(_o_lblSumBedTala.Text);
                    row[6] = withBlock._a_G_ChangeDotToFloatPoint(_o_lblSumBesTala.Text);
                }

                row[7] = _o_lblTashkhisTala.Text;

                {
                    WelriBex.AriaFormat withBlock1 = new WelriBex.AriaFormat();
                    row[8] = withBlock1._a_G_ChangeDotToFloatPoint(_o_lblMandeTala.Text);
                }

                row[9] = _o_lblSumBedRial.Text;
                row[10] = _o_lblSumBesRial.Text;
                row[11] = _o_lblTashkhisRial.Text;
                row[12] = _o_lblMandeRial.Text;
                // The header row is added to _a_C_TopDaftar without clearing it first, so every
                // call adds one more row to this dataset.
                _o_ds._a_C_TopDaftar.Rows.Add(row);
            }

            {
                // The second row carries FrParameters._mark in field 0, empty strings in most
                // fields, and the coin balance line from _f_setSekeMande in field 19.
                System.Data.DataRow row = _o_ds._a_C_Moasese.New_a_C_MoaseseRow();
                row[0] = Telbelio.Menu.Utils.FrParameters._mark;
                row[1] = "";
                row[2] = "";
                row[3] = "";
                row[4] = "";
                row[5] = "";
                row[6] = "";
                row[7] = "";
                row[8] = "";
                row[9] = "";
                row[10] = "";
                row[19] = _f_setSekeMande();
                row[12] = "";
                _o_ds._a_C_Moasese.Rows.Add(row);
            }
        }

        /// <summary>
        /// Joins the label text of every coin whose label is not "--", in the order 150 to 160. For
        /// example, 150 showing "9  بس", 151 showing "--" and 152 showing "2  بد" give "*سکه150*9
        /// بس / *سکه152*2  بد/". When every label is "--", the result is an empty string.
        /// </summary>
        private string _f_setSekeMande()
        {
            string line = "";

            if (_o_lblSumMandeSeke150.Text != "--")
            {
                // The entry for 150 is followed by " / " with spaces, and every later entry by "/"
                // without spaces.
                line = line + "*سکه150*" + _o_lblSumMandeSeke150.Text + " / ";
            }

            if (_o_lblSumMandeSeke151.Text != "--")
            {
                line = line + "*سکه151*" + _o_lblSumMandeSeke151.Text + "/";
            }

            if (_o_lblSumMandeSeke152.Text != "--")
            {
                line = line + "*سکه152*" + _o_lblSumMandeSeke152.Text + "/";
            }

            if (_o_lblSumMandeSeke153.Text != "--")
            {
                line = line + "*سکه153*" + _o_lblSumMandeSeke153.Text + "/";
            }

            if (_o_lblSumMandeSeke154.Text != "--")
            {
                line = line + "*سکه154*" + _o_lblSumMandeSeke154.Text + "/";
            }

            if (_o_lblSumMandeSeke155.Text != "--")
            {
                line = line + "*سکه155*" + _o_lblSumMandeSeke155.Text + "/";
            }

            if (_o_lblSumMandeSeke156.Text != "--")
            {
                line = line + "*سکه156*" + _o_lblSumMandeSeke156.Text + "/";
            }

            if (_o_lblSumMandeSeke157.Text != "--")
            {
                line = line + "*سکه157*" + _o_lblSumMandeSeke157.Text + "/";
            }

            if (_o_lblSumMandeSeke158.Text != "--")
            {
                line = line + "*سکه158*" + _o_lblSumMandeSeke158.Text + "/";
            }

            if (_o_lblSumMandeSeke159.Text != "--")
            {
                line = line + "*سکه159*" + _o_lblSumMandeSeke159.Text + "/";
            }

            if (_o_lblSumMandeSeke160.Text != "--")
            {
                line = line + "*سکه160*" + _o_lblSumMandeSeke160.Text + "/";
            }

            return line;
        }
    }
}
