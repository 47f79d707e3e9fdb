/*
 * Builds the account detail report shown in the form's grid and prepares its print data.
 * _f_setData may ask up to two yes/no questions. It then loads rows into _o_ds._a_C_RizHesab from
 * one of three _a_C_Daftar_db queries and narrows them by document number range and by the ticked
 * filter boxes. After formatting the columns, it binds the table to _o_grid and fills the total
 * labels and row colours from the bound grid, so the binding must come first. _f_setData4Prn
 * copies those label texts into the print tables, so it relies on _f_setData having run;
 * _f_setLocation and _f_setSize scale the form by two factors.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using Telbelio.Classes.Db.Daftar.Taraz;
using Telbelio.Classes.Db.Onvan.Kala;
using Telbelio.Classes.Public.Db;
using Telbelio.Menu.Utils;
using System.Drawing.Printing;
using WelriBex;
using Telbelio.Classes.Db.Sanad.Vam;

namespace Telbelio.Forms.Report1.Riz
{
    public partial class FrRizHesabKol : System.Windows.Forms.Form
    {
        #region Method
        /// <summary>
        /// Rebuilds the report on each call, with a fresh _o_DaftarDb and _o_ds replacing the
        /// previous ones. Filtering works on the DataTable before binding, while totals and row
        /// colours work on the bound grid afterward, so that order must be kept.
        /// </summary>
        private void _f_setData()
        {//MOD20061108

            // Stays false unless the account has loan activity, its code does not start with "16"
            // and the user answers yes; when true it selects the loan query below.
            Boolean _isVam = false;//MOD20090318
            if (new _a_C_Vam_db()._a_G_isVamKolKolNo(this._a_P_Code))//MD20090502
            {
                // Assumes _a_P_Code has at least two characters, since Substring(0, 2) is taken on
                // it.
                if (!this._a_P_Code.Substring(0, 2).Equals("16"))//MD20090502
                {
                    if (new MsgBox().ShowMessage(this.Handle.ToInt32(), "حساب جاری گردش وام دارد ، آیا مایل به نمایش تسهیلات در صورتحساب هستید؟"
                    , "! حساب دارای تسهیلات می باشد ", "بلی", "خیر", "", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign)
                    == DialogResult.Yes)
                    {
                        _isVam = true;
                    }
                    else
                    {
                        _isVam = false;
                    }
                }
            }

            string _moinKhFr = "";
            // Set while the table is loaded and reformatted, and cleared near the end of this
            // method; any early return added in between would leave it set.
            _o_grid._a_P_isBinding = true; //MOD20080510
            _o_DaftarDb = new _a_C_Daftar_db();
            _o_ds = new Telbelio.Classes.Public.Db.DataSet();

            //MD20090529
            if (!_isConfirmationCall)
            {
                // The carry-over question is asked only on the first call for this form. Later
                // calls reuse the stored _isMande, so a rerun with new dates keeps the first
                // answer; _answerIsMande gets a copy of that answer.
                _isConfirmationCall = true;
                if (new MsgBox().ShowMessage(this.Handle.ToInt32(), "مانده منتقل شود؟"
                , "! سوال ", "بلی", "خیر", "", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2, MessageBoxOptions.RightAlign)
                == DialogResult.Yes)
                {
                    _isMande = true;
                }
                else
                    _isMande = false;
                _answerIsMande = _isMande;
            }
            //EmMD20090529

            _moinKhFr = new _a_C_Tala_db()._a_G_GetKolNoKala("145").Substring(0, 2);

            // _moinKhFr holds only the first two characters of the code returned for "145" and is
            // compared with the whole _a_P_Code. The KhFr query and KhFr totals are therefore used
            // only when the account code is exactly those two characters, and the loan query takes
            // precedence over both.
            if (!_isVam)
            {
                if (_moinKhFr == this._a_P_Code) //MOD20080623
                    new BelvaTro()._a_G_setTables(_o_ds._a_C_RizHesab, new _a_C_Daftar_db()._a_G_RizFactorMoeinKhFrKol(this._a_P_Code, this._a_P_Date1, this._a_P_Date2, _isMande, _a_P_sal));//MD20090529
                else
                    new BelvaTro()._a_G_setTables(_o_ds._a_C_RizHesab, new _a_C_Daftar_db()._a_G_RizFactorMoeinKol(this._a_P_Code, this._a_P_Date1, this._a_P_Date2, _isMande, _a_P_sal));//MD20090529
            }
            else
            {
                new BelvaTro()._a_G_setTables(_o_ds._a_C_RizHesab, new _a_C_Daftar_db()._a_G_RizFactorMoeinVamKol(this._a_P_Code, this._a_P_Date1, this._a_P_Date2, _isMande, _a_P_sal));//MOD20090318 , _isMande
            }

            // The document number range is applied before the type filters and decides by row
            // order, so it must run on the table in its loaded order.
            if (_o_chkSanadNo1.Checked)//MD20090416
            {
                //set criteria sanad no1 no2 __MD20090416
                _f_setSanadNoFilter(_o_ds, _a_P_SanadNo1, _a_P_SanadNo2);//MD20090416
            }


            //MOD20080602 begin
            Boolean _exit = false;

            // The type filter runs only when at least one filter box is ticked and _o_chkAll is
            // not; ticking _o_chkAll shows every loaded row whatever else is ticked.
            if ((_o_chkKhFr.Checked || _o_chkGeram.Checked ||
                (_o_chkRob.Checked) || (_o_chkNim.Checked) || (_o_chkAzad.Checked)
                || (_o_chkEmam.Checked) || (_o_chkTala.Checked)
                 || (_o_chk154.Checked) || (_o_chk155.Checked) || (_o_chk156.Checked)
                || (_o_chk158.Checked)
                || (_o_chk159.Checked) || (_o_chk160.Checked)
                || (_o_chk2000.Checked) || (_o_chk100.Checked) || (_o_chkCode.Checked)
                || (_o_chkHavale.Checked) || (_o_chkNaghdi.Checked))//MD20081125
                && !_o_chkAll.Checked)
            {
                // One slot per filter box. An unticked box leaves its slot null, and a null slot
                // never equals a cell's text, so it matches nothing. Slots 7, 14, 15, 17 and 18
                // are also read by index in the checks after the inner loop, so slot positions
                // must not move.
                String[] _h_arr = new String[19];

                if (_o_chkGeram.Checked)
                    _h_arr[0] = "157";
                if (_o_chkRob.Checked)
                    _h_arr[1] = "153";
                if (_o_chkNim.Checked)
                    _h_arr[2] = "152";
                if (_o_chkAzad.Checked)
                    _h_arr[3] = "151";
                if (_o_chkEmam.Checked)
                {
                    // Ticking _o_chkEmam fills two slots, so rows coded either "150" or "115" are
                    // kept.
                    _h_arr[4] = "150";//MD20080629
                    _h_arr[5] = "115";//MD20080629
                }
                if (_o_chkTala.Checked)
                    _h_arr[6] = "118";//MD20080629
                if (_o_chkKhFr.Checked)
                    _h_arr[7] = "KhFr";
                if (_o_chk154.Checked)
                    _h_arr[8] = "154";
                if (_o_chk155.Checked)
                    _h_arr[9] = "155";
                if (_o_chk156.Checked)
                    _h_arr[10] = "156";
                if (_o_chk158.Checked)
                    _h_arr[11] = "158";
                if (_o_chk159.Checked)
                    _h_arr[12] = "159";
                if (_o_chk160.Checked)
                    _h_arr[13] = "160";

                if (_o_chk100.Checked)
                    _h_arr[14] = "100";
                if (_o_chk2000.Checked)
                    _h_arr[15] = "2000";
                // The typed goods code is used as entered after trimming; an empty box puts an
                // empty string in slot 16, which matches rows whose column 6 is empty.
                if (_o_chkCode.Checked)
                    _h_arr[16] = _o_TxTCodeKala.Text.Trim();

                if (_o_chkHavale.Checked)
                    _h_arr[17] = "HAVALE";
                if (_o_chkNaghdi.Checked)
                    _h_arr[18] = "NAGHDI";



                if (!(_o_chkGeram.Checked || _o_chkRob.Checked ||
                 _o_chkNim.Checked || _o_chkAzad.Checked || _o_chkEmam.Checked || _o_chkTala.Checked
                 || _o_chk154.Checked
                 || _o_chk155.Checked || _o_chk156.Checked || _o_chk158.Checked
                 || _o_chk159.Checked || _o_chk160.Checked || _o_chk2000.Checked || _o_chk100.Checked || _o_chkKhFr.Checked
                 || _o_chkCode.Checked || _o_chkHavale.Checked || _o_chkNaghdi.Checked)
                    || _o_chkAll.Checked)
                    _exit = true;
                else
                    _exit = false;

                // Each row starts marked for removal and is kept only if some rule below clears
                // the mark; the "2000" rule at the end can mark a kept row again.
                Boolean _remove = false;
                // Removing row j shifts the next row into index j, which is why j is stepped back
                // after each removal.
                for (int j = 0; j < _o_ds._a_C_RizHesab.Rows.Count; j++)
                {
                    _remove = true;
                    for (int i = 0; i < 19; i++)
                    {
                        if (_exit)
                        {
                            _remove = false;
                            break;
                        }
                        // An exact match of column 6 with any filled slot keeps the row and ends
                        // the scan. Example: with _o_chkRob ticked, slot 1 is "153", so a row
                        // whose column 6 is "153" is kept at i = 1.
                        if (_h_arr[i] == _o_ds._a_C_RizHesab.Rows[j][6].ToString().Trim())
                        {
                            _remove = false;
                            if (i == 16 && !_o_chkCode.Checked)
                                _remove = true;
                            break;
                        }
                        // When _o_chkTala is ticked and no earlier slot matched, the row is kept
                        // unless its column 6 is one of the codes in the switch. Example: with
                        // only _o_chkTala ticked, a row coded "157" is removed, while rows coded
                        // "118" or "200" are kept. A later slot's exact match can still clear the
                        // mark.
                        if (_h_arr[i] == "118" && _remove)//MD20080628
                        {
                            switch (_o_ds._a_C_RizHesab.Rows[j][6].ToString().Trim())//MD20080629
                            {
                                case "115":
                                    _remove = true;
                                    break;
                                case "150":
                                    _remove = true;
                                    break;
                                case "151":
                                    _remove = true;
                                    break;
                                case "152":
                                    _remove = true;
                                    break;
                                case "153":
                                    _remove = true;
                                    break;
                                case "154":
                                    _remove = true;
                                    break;
                                case "155":
                                    _remove = true;
                                    break;
                                case "156":
                                    _remove = true;
                                    break;
                                case "157":
                                    _remove = true;
                                    break;
                                case "158":
                                    _remove = true;
                                    break;
                                case "159":
                                    _remove = true;
                                    break;
                                case "160":
                                    _remove = true;
                                    break;
                                default:
                                    _remove = false;
                                    break;
                            }
                        }
                    }
                    // The KhFr box also keeps rows whose column 4 holds one of these four texts,
                    // whatever their code.
                    if (_h_arr[7] == "KhFr" && _remove && (
                        _o_ds._a_C_RizHesab.Rows[j][4].ToString().Trim() == "خريد" ||
                        _o_ds._a_C_RizHesab.Rows[j][4].ToString().Trim() == "فروش" ||
                        _o_ds._a_C_RizHesab.Rows[j][4].ToString().Trim() == "پولي خريد" ||
                        _o_ds._a_C_RizHesab.Rows[j][4].ToString().Trim() == "پولي فروش"
                        ))
                        _remove = false;

                    // The "100" box keeps codes "10", "100", "101" and "102", although only "100"
                    // sits in its slot.
                    if (_h_arr[14] == "100" && _remove && (
                        _o_ds._a_C_RizHesab.Rows[j][6].ToString().Trim() == "100" ||
                        _o_ds._a_C_RizHesab.Rows[j][6].ToString().Trim() == "10" ||
                        _o_ds._a_C_RizHesab.Rows[j][6].ToString().Trim() == "101" ||
                        _o_ds._a_C_RizHesab.Rows[j][6].ToString().Trim() == "102"
                        ))
                        _remove = false;

                    // _o_chkHavale and _o_chkNaghdi match on column 33 instead of column 6,
                    // keeping rows whose text there equals the given word.
                    if (_h_arr[17] == "HAVALE" && _remove
                            && _o_ds._a_C_RizHesab.Rows[j][33].ToString().Trim() == "حواله")
                        _remove = false;
                    if (_h_arr[18] == "NAGHDI" && _remove
                        && _o_ds._a_C_RizHesab.Rows[j][33].ToString().Trim() == "نقدي")
                        _remove = false;

                    // Column 0 is read as an integer for the "2000" rule; text that does not parse
                    // falls back to -1.
                    int _shokolNo = -1;
                    try
                    {
                        _shokolNo = int.Parse(_o_ds._a_C_RizHesab.Rows[j][0].ToString().Trim());
                    }
                    catch
                    {
                        _shokolNo = -1;
                    }
                    // The "2000" box removes every kept row whose column 0 is below 200. Example:
                    // "150" and unparseable text (-1) are dropped, while "250" stays. It runs
                    // after all keep rules, so it overrides them.
                    if (_h_arr[15] == "2000" && !_remove && _shokolNo < 200)
                        _remove = true;

                    if (_remove)
                    {
                        _o_ds._a_C_RizHesab.Rows.RemoveAt(j);
                        j--;
                    }
                }
            }
            //MOD20080714
            new AriaFormat()._a_g_DeleteKama(_o_ds._a_C_RizHesab, 23);
            // Columns 23, 24 and 26 go through _a_g_DeleteKama before the totals and rounding
            // below, and through _a_g_SeprateColmn afterward. _f_setSumBedBes later sums columns
            // 23 and 24 and reads column 26 from the grid.
            new AriaFormat()._a_g_DeleteKama(_o_ds._a_C_RizHesab, 24);
            new AriaFormat()._a_g_DeleteKama(_o_ds._a_C_RizHesab, 26);

            //MOD20080714
            if (_moinKhFr == this._a_P_Code)
                new BelvaTro()._a_G_SetSumRizKhFr(_o_ds._a_C_RizHesab, false, false); //MOD20080623
            else
                new BelvaTro()._a_G_SetSumRiz(_o_ds._a_C_RizHesab);
            // Runs after the total step above, which took the same two-character KhFr branch as
            // the query; column 18 is rounded as FrParameters._isNotRounding directs.
            new AriaFormat()._a_G_Rounding(_o_ds._a_C_RizHesab, 18, FrParameters._isNotRounding);
            //MOD20080714
            new AriaFormat()._a_g_SeprateColmn(_o_ds._a_C_RizHesab, new int[] { 23 });
            new AriaFormat()._a_g_SeprateColmn(_o_ds._a_C_RizHesab, new int[] { 24 });
            new AriaFormat()._a_g_SeprateColmn(_o_ds._a_C_RizHesab, new int[] { 26 });
            //MOD20080602 end
            _o_grid.DataSource = _o_ds._a_C_RizHesab;
            // The label totals read the grid, so they must follow the binding above; an error
            // inside them leaves the labels at their reset values.
            _f_setSumBedBes();
            // Besides the per-code balances, this call runs the same column 9 rounding and column
            // passes as the lines after it, so each is applied twice to the table in one refresh.
            _f_setSumTedadSeke(_moinKhFr);
            new AriaFormat()._a_G_RoundingMablagh(_o_ds._a_C_RizHesab, 9, true, false);

            //MOD20080714
            new AriaFormat()._a_G_ChangeDotToFloatPoint(_o_ds._a_C_RizHesab, new int[] { 10 });
            new AriaFormat()._a_G_ChangeDotToFloatPoint(_o_ds._a_C_RizHesab, new int[] { 11 });
            new AriaFormat()._a_G_ChangeDotToFloatPoint(_o_ds._a_C_RizHesab, new int[] { 14 });
            new AriaFormat()._a_G_ChangeDotToFloatPoint(_o_ds._a_C_RizHesab, new int[] { 17 });
            new AriaFormat()._a_g_SeprateColmn(_o_ds._a_C_RizHesab, new int[] { 13 });
            new AriaFormat()._a_g_SeprateColmn(_o_ds._a_C_RizHesab, new int[] { 14 });

            new AriaFormat()._a_g_SeprateColmn(_o_ds._a_C_RizHesab, new int[] { 23 });
            new AriaFormat()._a_g_SeprateColmn(_o_ds._a_C_RizHesab, new int[] { 24 });
            new AriaFormat()._a_g_SeprateColmn(_o_ds._a_C_RizHesab, new int[] { 26 });

            new AriaFormat()._a_G_setDaryaftPardakhtHavale(_o_ds._a_C_RizHesab, 6, 4, 15, 16, 23, 24);


            // The table is bound again after the later formatting passes and before the last row
            // is selected.
            _o_grid.DataSource = _o_ds._a_C_RizHesab;
            try
            {
                // Moves to the last row. With no rows the index is -1, and any exception here is
                // ignored so that an empty report still loads.
                _o_grid._a_g_FindRows(_o_grid.RowCount - 1);
            }
            catch (Exception ee)
            {
            }
            // Cleared only after the last rebinding and row selection; the value writes and
            // colouring after this point go through the grid.
            _o_grid._a_P_isBinding = false; //MOD20080510


            // Only for user type "SYS", two fixed values are written through _a_G_SetValueToTable
            // after the grid is bound.
            if (this._a_P_TypeUsID == "SYS")
            {
                new BelvaTro()._a_G_SetValueToTable(this._o_grid, "1386 سکه امام", 7, 6, "12");//MD20081018
                new BelvaTro()._a_G_SetValueToTable(this._o_grid, "", 14, 6, "12");//MD20081018
            }

            // Row colours are set last so that they apply to the final set of bound rows.
            _f_setColorMarjoei();
        }


        /// <summary>
        /// Removes rows outside a document number window given by ShoSanad1 and ShoSanad2, where
        /// column 2 holds each row's number. It works on _o_ds directly and relies on the table
        /// still being in loaded order.
        /// </summary>
        private void _f_setSanadNoFilter(Telbelio.Classes.Public.Db.DataSet myData, int ShoSanad1, int ShoSanad2)
        {
            int myShoSanad;
            // Both flags can only turn on during the scan and are never reset, so each row's fate
            // depends on the rows before it.
            bool bln1 = false;
            bool bln2 = false;
            if (_o_chkSanadNo1.Checked)
            {
                for (int i = 0; i < _o_ds._a_C_RizHesab.Rows.Count; i++)
                {
                    try
                    {
                        // Text in column 2 that does not convert counts as 0, so when ShoSanad2 is
                        // 0 such a row sets bln2. When ShoSanad1 is 0, bln1 is true from the first
                        // row.
                        myShoSanad = Convert.ToInt32(_o_ds._a_C_RizHesab.Rows[i][2].ToString().Trim());
                    }
                    catch
                    {
                        myShoSanad = 0;
                    }


                    if (ShoSanad1 == 0 || ShoSanad1 == myShoSanad)
                        bln1 = true;
                    if (myShoSanad == ShoSanad2)
                        bln2 = true;
                    // Reads as (!bln1) | (bln2 and not ShoSanad2). Once bln1 turns true on a row
                    // numbered ShoSanad1 (or at once when ShoSanad1 is 0), rows stop being removed.
                    // Once bln2 turns true on a row numbered ShoSanad2, every later row not
                    // numbered ShoSanad2 is removed.
                    // Example: with 5 and 9, rows before the first 5 go, then rows are kept until
                    // the 9 rows, and all other rows after them go. This depends on row order.
                    if (!bln1 | (bln2 && myShoSanad != ShoSanad2))
                    {
                        // Stepping i back keeps the scan on the row that moved into the removed
                        // slot.
                        _o_ds._a_C_RizHesab.Rows.RemoveAt(i);
                        i--;//MD20090618 -34-
                    }
                }
            }

        }
        //MOD990201
        private void _f_setSumTedadSeke(string _CodeKolNo)
        {
            // Each _sumMande value is the total that _a_G_GetSumRizSeke returns for one code over
            // the filtered table; _sumTedad comes from _a_G_GetSumRizTedad.
            double _sumTedad = 0;
            double _sumMande150 = 0;
            double _sumMande151 = 0;
            double _sumMande152 = 0;
            double _sumMande153 = 0;
            double _sumMande157 = 0;

            double _sumMande154 = 0;
            double _sumMande155 = 0;
            double _sumMande156 = 0;
            double _sumMande158 = 0;
            double _sumMande159 = 0;
            double _sumMande160 = 0;

            double _sumMandeKalaCode = 0;

            _sumTedad = new BelvaTro()._a_G_GetSumRizTedad(_o_ds._a_C_RizHesab);
            _sumMande150 = new BelvaTro()._a_G_GetSumRizSeke(_o_ds._a_C_RizHesab, 150, this._a_P_Code);
            _sumMande151 = new BelvaTro()._a_G_GetSumRizSeke(_o_ds._a_C_RizHesab, 151, this._a_P_Code);
            _sumMande152 = new BelvaTro()._a_G_GetSumRizSeke(_o_ds._a_C_RizHesab, 152, this._a_P_Code);
            _sumMande153 = new BelvaTro()._a_G_GetSumRizSeke(_o_ds._a_C_RizHesab, 153, this._a_P_Code);
            _sumMande157 = new BelvaTro()._a_G_GetSumRizSeke(_o_ds._a_C_RizHesab, 157, this._a_P_Code);
            _sumMande154 = new BelvaTro()._a_G_GetSumRizSeke(_o_ds._a_C_RizHesab, 154, this._a_P_Code);
            _sumMande155 = new BelvaTro()._a_G_GetSumRizSeke(_o_ds._a_C_RizHesab, 155, this._a_P_Code);
            _sumMande156 = new BelvaTro()._a_G_GetSumRizSeke(_o_ds._a_C_RizHesab, 156, this._a_P_Code);
            _sumMande158 = new BelvaTro()._a_G_GetSumRizSeke(_o_ds._a_C_RizHesab, 158, this._a_P_Code);
            _sumMande159 = new BelvaTro()._a_G_GetSumRizSeke(_o_ds._a_C_RizHesab, 159, this._a_P_Code);
            _sumMande160 = new BelvaTro()._a_G_GetSumRizSeke(_o_ds._a_C_RizHesab, 160, this._a_P_Code);

            // A total for the typed code is taken only when _o_chkCode is ticked, _a_G_isKala
            // accepts the code and _a_gToleReshteAdadi returns non-zero; otherwise it stays 0 and
            // shows as "--".
            if (_o_chkCode.Checked && new _a_C_Tala_db()._a_G_isKala(_o_TxTCodeKala.Text.Trim()))
                if (new AriaFormat()._a_gToleReshteAdadi(_o_TxTCodeKala.Text.Trim()) != 0)//MD20090415----
                    _sumMandeKalaCode = new BelvaTro()._a_G_GetSumRizSeke(_o_ds._a_C_RizHesab, int.Parse(_o_TxTCodeKala.Text.Trim()), this._a_P_Code);

            // The sign picks the label. A positive total is shown as is with "بس", a negative one
            // is negated and shown with "بد", and zero shows "---" with "0". Example: -7 gives
            // "بد" and "7".
            if (_sumTedad > 0)
            {
                _o_lblTSumMande.Text = "بس";
                _o_lblSSumMande.Text = (_sumTedad).ToString();
            }
            else
                if (_sumTedad < 0)
            {
                _o_lblTSumMande.Text = "بد";
                _o_lblSSumMande.Text = (_sumTedad * -1).ToString();
            }
            else
            {
                _o_lblTSumMande.Text = "---";
                _o_lblSSumMande.Text = "0";
            }



            // Each code's label follows the same sign rule but puts the word after the number, and
            // zero shows "--". Example: a _sumMande150 of -3.5 gives "3.5  بد".
            if (_sumMande150 > 0)
            {
                _o_lblSumMandeSeke150.Text = (_sumMande150).ToString() + "  بس";
            }
            else
                if (_sumMande150 < 0)
            {
                _o_lblSumMandeSeke150.Text = (_sumMande150 * -1).ToString() + "  بد";
            }
            else
            {
                _o_lblSumMandeSeke150.Text = "--";
            }

            if (_sumMande151 > 0)
            {
                _o_lblSumMandeSeke151.Text = (_sumMande151).ToString() + "  بس";
            }
            else
                if (_sumMande151 < 0)
            {
                _o_lblSumMandeSeke151.Text = (_sumMande151 * -1).ToString() + "  بد";
            }
            else
            {
                _o_lblSumMandeSeke151.Text = "--";
            }

            if (_sumMande152 > 0)
            {
                _o_lblSumMandeSeke152.Text = (_sumMande152).ToString() + "  بس";
            }
            else
                if (_sumMande152 < 0)
            {
                _o_lblSumMandeSeke152.Text = (_sumMande152 * -1).ToString() + "  بد";
            }
            else
            {
                _o_lblSumMandeSeke152.Text = "--";
            }

            if (_sumMande153 > 0)
            {
                _o_lblSumMandeSeke153.Text = (_sumMande153).ToString() + "  بس";
            }
            else
                if (_sumMande153 < 0)
            {
                _o_lblSumMandeSeke153.Text = (_sumMande153 * -1).ToString() + "  بد";
            }
            else
            {
                _o_lblSumMandeSeke153.Text = "--";
            }

            if (_sumMande157 > 0)
            {
                _o_lblSumMandeSeke157.Text = (_sumMande157).ToString() + "  بس";
            }
            else
                if (_sumMande157 < 0)
            {
                _o_lblSumMandeSeke157.Text = (_sumMande157 * -1).ToString() + "  بد";
            }
            else
            {
                _o_lblSumMandeSeke157.Text = "--";
            }

            if (_sumMande154 > 0)
            {
                _o_lblSumMandeSeke154.Text = (_sumMande154).ToString() + "  بس";
            }
            else
                if (_sumMande154 < 0)
            {
                _o_lblSumMandeSeke154.Text = (_sumMande154 * -1).ToString() + "  بد";
            }
            else
            {
                _o_lblSumMandeSeke154.Text = "--";
            }

            if (_sumMande155 > 0)
            {
                _o_lblSumMandeSeke155.Text = (_sumMande155).ToString() + "  بس";
            }
            else
                if (_sumMande155 < 0)
            {
                _o_lblSumMandeSeke155.Text = (_sumMande155 * -1).ToString() + "  بد";
            }
            else
            {
                _o_lblSumMandeSeke155.Text = "--";
            }

            if (_sumMande156 > 0)
            {
                _o_lblSumMandeSeke156.Text = (_sumMande156).ToString() + "  بس";
            }
            else
                if (_sumMande156 < 0)
            {
                _o_lblSumMandeSeke156.Text = (_sumMande156 * -1).ToString() + "  بد";
            }
            else
            {
                _o_lblSumMandeSeke156.Text = "--";
            }

            if (_sumMande158 > 0)
            {
                _o_lblSumMandeSeke158.Text = (_sumMande158).ToString() + "  بس";
            }
            else
                if (_sumMande158 < 0)
            {
                _o_lblSumMandeSeke158.Text = (_sumMande158 * -1).ToString() + "  بد";
            }
            else
            {
                _o_lblSumMandeSeke158.Text = "--";
            }

            if (_sumMande159 > 0)
            {
                _o_lblSumMandeSeke159.Text = (_sumMande159).ToString() + "  بس";
            }
            else
                if (_sumMande159 < 0)
            {
                _o_lblSumMandeSeke159.Text = (_sumMande159 * -1).ToString() + "  بد";
            }
            else
            {
                _o_lblSumMandeSeke159.Text = "--";
            }

            if (_sumMande160 > 0)
            {
                _o_lblSumMandeSeke160.Text = (_sumMande160).ToString() + "  بس";
            }
            else
                if (_sumMande160 < 0)
            {
                _o_lblSumMandeSeke160.Text = (_sumMande160 * -1).ToString() + "  بد";
            }
            else
            {
                _o_lblSumMandeSeke160.Text = "--";
            }


            if (_o_chkCode.Checked)
            {
                // The caption includes the typed code so it names the code it totals. Neither
                // label is touched while _o_chkCode is unticked, so both keep their earlier text.
                _o_lblMandeSekeCode.Text = "مانده " + _o_TxTCodeKala.Text.Trim() + ":";
                if (_sumMandeKalaCode > 0)
                {
                    _o_lblSumMandeSekeCode.Text = (_sumMandeKalaCode).ToString() + "  بس";
                }
                else
                    if (_sumMandeKalaCode < 0)
                {
                    _o_lblSumMandeSekeCode.Text = (_sumMandeKalaCode * -1).ToString() + "  بد";
                }
                else
                {
                    _o_lblSumMandeSekeCode.Text = "--";
                }
            }

            // These passes run again in _f_setData right after this method returns.
            new AriaFormat()._a_G_RoundingMablagh(_o_ds._a_C_RizHesab, 9, true, false);


            //MOD20080714
            new AriaFormat()._a_G_ChangeDotToFloatPoint(_o_ds._a_C_RizHesab, new int[] { 10 });
            new AriaFormat()._a_G_ChangeDotToFloatPoint(_o_ds._a_C_RizHesab, new int[] { 11 });
            new AriaFormat()._a_G_ChangeDotToFloatPoint(_o_ds._a_C_RizHesab, new int[] { 14 });
            new AriaFormat()._a_G_ChangeDotToFloatPoint(_o_ds._a_C_RizHesab, new int[] { 17 });
            new AriaFormat()._a_g_SeprateColmn(_o_ds._a_C_RizHesab, new int[] { 13 });
            new AriaFormat()._a_g_SeprateColmn(_o_ds._a_C_RizHesab, new int[] { 14 });

            new AriaFormat()._a_g_SeprateColmn(_o_ds._a_C_RizHesab, new int[] { 23 });
            new AriaFormat()._a_g_SeprateColmn(_o_ds._a_C_RizHesab, new int[] { 24 });
            new AriaFormat()._a_g_SeprateColmn(_o_ds._a_C_RizHesab, new int[] { 26 });
        }

        /// <summary>
        /// Colours each grid row from its column 27 value; it reads the bound grid, so it must run
        /// after binding.
        /// </summary>
        private void _f_setColorMarjoei()
        {
            // One flag per grid row: 1 paints the row red, 0 gives the normal control colour. A
            // missing or unreadable cell in column 27 counts as 0.
            int[] _j_maxKala = new int[_o_grid._a_p_RowCount];

            for (int i = 0; i < _o_grid._a_p_RowCount; i++)
            {
                try
                {
                    // Column 27 (marjoei) marks a returned row, whether it holds "True" or "1".
                    if (_o_grid[27, i].Value.ToString() == "True" || _o_grid[27, i].Value.ToString() == "1")
                    {
                        _j_maxKala[i] = 1;
                    }
                    else
                    {
                        _j_maxKala[i] = 0;
                    }
                }
                catch
                {
                    _j_maxKala[i] = 0;
                }
            }
            // The flag array has exactly one entry per row counted above.
            _o_grid._a_g_SetColorRow(_j_maxKala, System.Drawing.Color.Red,
                System.Drawing.SystemColors.Control);
        }
        /// <summary>
        /// Scales the current form position by the two factors. Example: Location (200, 100) with
        /// 1.5 and 0.5 gives (300, 50); Convert.ToInt32 rounds halves to the even integer, so 4.5
        /// becomes 4.
        /// </summary>
        private void _f_setLocation(double ZaribX, double ZaribY)
        {
            double myX = Convert.ToDouble(Location.X) * ZaribX;
            double myY = Convert.ToDouble(Location.Y) * ZaribY;
            Location = new System.Drawing.Point(Convert.ToInt32(myX), Convert.ToInt32(myY));
        }
        /// <summary>
        /// Sets the size from a fixed 1360 by 760 base, not from the current size, so repeated
        /// calls do not compound. Example: factors of 0.75 and 0.75 give 1020 by 570.
        /// </summary>
        private void _f_setSize(double ZaribX, double ZaribY)
        {
            double varMaxHeight = 760;
            double varMaxWidth = 1360;

            double myWidth = Convert.ToDouble(varMaxWidth) * ZaribX;
            double myHeight = Convert.ToDouble(varMaxHeight) * ZaribY;
            Size = new System.Drawing.Size(Convert.ToInt32(myWidth), Convert.ToInt32(myHeight));
        }
        /// <summary>
        /// Fills the debit, credit, type and balance labels for two sets of figures from the bound
        /// grid, using whole-column sums and the last row's type and balance.
        /// </summary>
        private void _f_setSumBedBes()
        {
            // Labels are reset first so that a failure inside the try leaves defaults. A failure
            // partway through leaves the labels already written with new text and the rest at
            // these defaults.
            _o_lblSumBedTala.Text = "0";
            _o_lblSumBesTala.Text = "0";
            _o_lblTashkhisTala.Text = "---";
            _o_lblMandeTala.Text = "0";
            _o_lblSumBedRial.Text = "0";
            _o_lblSumBesRial.Text = "0";
            _o_lblTashkhisRial.Text = "---";
            _o_lblMandeRial.Text = "0";
            try
            {
                // When column 15 is visible, columns 15 to 18 feed the first four labels;
                // otherwise columns 19 to 22 feed them.
                if (_o_grid.Columns[15].Visible)
                {
                    _o_lblSumBedTala.Text = new AriaFormat()._a_G_ChangeDotToFloatPoint(_o_grid._a_g_SumClm(15).ToString());
                    _o_lblSumBesTala.Text = new AriaFormat()._a_G_ChangeDotToFloatPoint(_o_grid._a_g_SumClm(16).ToString());
                    // The type and remaining balance are read from the last row, which holds the
                    // running balance. With no rows the index is -1, the exception is caught, and
                    // the labels keep their reset text.
                    _o_lblTashkhisTala.Text = _o_grid[17, _o_grid._a_p_RowCount - 1].Value.ToString();
                    _o_lblMandeTala.Text = new AriaFormat()._a_G_ChangeDotToFloatPoint(new AriaFormat()._a_G_Rounding(
                        Convert.ToDouble(_o_grid[18, _o_grid._a_p_RowCount - 1].Value.ToString().Trim()), FrParameters._isNotRounding).ToString());
                }
                else
                {
                    _o_lblSumBedTala.Text = new AriaFormat()._a_G_ChangeDotToFloatPoint(_o_grid._a_g_SumClm(19).ToString());
                    _o_lblSumBesTala.Text = new AriaFormat()._a_G_ChangeDotToFloatPoint(_o_grid._a_g_SumClm(20).ToString());
                    _o_lblTashkhisTala.Text = _o_grid[21, _o_grid._a_p_RowCount - 1].Value.ToString();
                    _o_lblMandeTala.Text = new AriaFormat()._a_G_ChangeDotToFloatPoint(new AriaFormat()._a_G_Rounding(
                        Convert.ToDouble(_o_grid[22, _o_grid._a_p_RowCount - 1].Value.ToString().Trim()), FrParameters._isNotRounding).ToString());
                }
                // The second set always comes from columns 23 to 26, whichever columns fed the
                // first set.
                _o_lblSumBedRial.Text = new AriaFormat()._a_g_SetSeprator(_o_grid._a_g_SumClm(23).ToString());
                _o_lblSumBesRial.Text = new AriaFormat()._a_g_SetSeprator(_o_grid._a_g_SumClm(24).ToString());
                _o_lblTashkhisRial.Text = _o_grid[25, _o_grid._a_p_RowCount - 1].Value.ToString();
                _o_lblMandeRial.Text = new AriaFormat()._a_g_SetSeprator(_o_grid[26, _o_grid._a_p_RowCount - 1].Value.ToString());
            }
            catch (Exception ex)
            {
            }
        }


        /// <summary>
        /// ارسال داده ها به چاپگر 
        /// </summary>
        private void _f_setData4Prn()
        {
            // Called before any row is added here. The TopDaftar row below copies the label texts
            // left by _f_setSumBedBes, so _f_setData must have run first for the printed totals to
            // match the grid.
            _f_setData4PrnData();//MOD20070616

            //TopDaftar
            DataRow myRowTopDaftar = _o_ds._a_C_TopDaftar.New_a_C_TopDaftarRow();
            // Columns 0 to 4 hold the account code, the title, a fixed caption and the date range.
            // Columns 5 to 8 take the first set of label totals, passed through
            // _a_G_ChangeDotToFloatPoint again, and columns 9 to 12 take the second set as shown.
            myRowTopDaftar[0] = _a_P_Code;
            myRowTopDaftar[1] = _a_P_Onvan;
            myRowTopDaftar[2] = "ریز صورتحساب اشخاص"; //MD20090502
            myRowTopDaftar[3] = _a_P_Date1;
            myRowTopDaftar[4] = _a_P_Date2;
            myRowTopDaftar[5] = new AriaFormat()._a_G_ChangeDotToFloatPoint( _o_lblSumBedTala.Text);
            myRowTopDaftar[6] = new AriaFormat()._a_G_ChangeDotToFloatPoint(_o_lblSumBesTala.Text);
            myRowTopDaftar[7] = _o_lblTashkhisTala.Text;
            myRowTopDaftar[8] = new AriaFormat()._a_G_ChangeDotToFloatPoint(_o_lblMandeTala.Text);
            myRowTopDaftar[9] = _o_lblSumBedRial.Text;
            myRowTopDaftar[10] = _o_lblSumBesRial.Text;
            myRowTopDaftar[11] = _o_lblTashkhisRial.Text;
            myRowTopDaftar[12] = _o_lblMandeRial.Text;
            // Each call adds one more row to _a_C_TopDaftar and one to _a_C_Moasese; nothing here
            // clears those tables.
            _o_ds._a_C_TopDaftar.Rows.Add(myRowTopDaftar);

            //Moasese
            DataRow myRow = _o_ds._a_C_Moasese.New_a_C_MoaseseRow();
            // Only column 0 carries a value, FrParameters._mark; columns 1 to 12 are set to empty
            // strings.
            myRow[0] = FrParameters._mark;
            myRow[1] = "";
            myRow[2] = "";
            myRow[3] = "";
            myRow[4] = "";
            myRow[5] = "";
            myRow[6] = "";
            myRow[7] = "";
            myRow[8] = "";
            myRow[9] = "";
            myRow[10] = "";
            myRow[11] = "";
            myRow[12] = "";
            _o_ds._a_C_Moasese.Rows.Add(myRow);
        }
        #endregion
    }
}
