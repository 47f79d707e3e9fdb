/*
 * Builds the data behind a per-account detail report, filters it by the form's checkboxes and
 * prints it or exports it as a PDF through Crystal Reports. For printing or export, a report
 * object is created first and _f_setData4Prn is then called. That call runs _f_setData4PrnData,
 * which replaces _o_ds with a fresh DataSet, fills its RizHesab table from ledger queries and
 * filters and reformats it. _f_setData4Prn then adds the header rows, whose balance summary comes
 * from the coin labels and from per-currency balances recomputed into _o_dsArzi. The remaining
 * methods reset the form, store ten column choices in db\RIZ.txt and pick an account after a
 * permission check.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;

namespace Telbelio.Forms.Report1.Riz
{
    public partial class FrRizHesab : System.Windows.Forms.Form
    {
        /// <summary>
        /// Fills _o_ds with the RizHesab rows, then adds one TopDaftar row and one Moasese row for
        /// the report header. The data step runs first because it replaces _o_ds, so header rows
        /// from an earlier call do not pile up.
        /// </summary>
        void _f_setData4Prn()
        {

            _f_setData4PrnData();



            // Column order must match the TopDaftar table. The gold totals pass through
            // _a_G_ChangeDotToFloatPoint, while the rial totals and both diagnosis labels are
            // copied as their raw label text.
            DataRow row = _o_ds._a_C_TopDaftar.New_a_C_TopDaftarRow();
            row[0] = _a_P_Code;
            row[1] = _a_P_Onvan;
            row[2] = "ریز صورتحساب اشخاص";
            row[3] = _a_P_Date1;
            row[4] = _a_P_Date2;
            row[5] = new WelriBex.AriaFormat()._a_G_ChangeDotToFloatPoint(_o_lblSumBedTala.Text);
            row[6] = new WelriBex.AriaFormat()._a_G_ChangeDotToFloatPoint(_o_lblSumBesTala.Text);
            row[7] =_o_lblTashkhisTala.Text;
            row[8] = new WelriBex.AriaFormat()._a_G_ChangeDotToFloatPoint(_o_lblMandeTala.Text);
            row[9] = _o_lblSumBedRial.Text;
            row[10] = _o_lblSumBesRial.Text;
            row[11] = _o_lblTashkhisRial.Text;
            row[12] = _o_lblMandeRial.Text;
            _o_ds._a_C_TopDaftar.Rows.Add(row);

            // Except for column 0 and the balance summary, the Moasese columns set here are filled
            // with empty strings.
            DataRow rowMoase = _o_ds._a_C_Moasese.New_a_C_MoaseseRow();
            rowMoase[0] = Telbelio.Menu.Utils.FrParameters._mark;
            rowMoase[1] = "";
            rowMoase[2] = "";
            rowMoase[3] = "";
            rowMoase[4] = "";
            rowMoase[5] = "";
            rowMoase[6] = "";
            rowMoase[7] = "";
            rowMoase[8] = "";
            rowMoase[9] = "";
            rowMoase[10] = "";
            rowMoase[19] = _f_setSekeMande();
            rowMoase[12] = "";

            _o_ds._a_C_Moasese.Rows.Add(rowMoase);
        }
        /// <summary>
        /// Joins the item name and balance of each coin label whose text is not "--", then appends
        /// the gold-and-currency text. For example, if label 150 shows "3", label 152 shows "2" and
        /// the rest show "--", the result is name150*3 / name152*2/ followed by a space and the
        /// _f_getOnlyTalaArz text. Only the 150 entry is followed by " / "; every later one is
        /// followed by "/".
        /// </summary>
        string _f_setSekeMande()
        {
            string st = "";
            if (_o_lblSumMandeSeke150.Text != "--")
            {
                st += new Telbelio.Classes.Db.Onvan.Kala._a_C_Tala_db()._a_G_GetNameKala("150") + "*" + _o_lblSumMandeSeke150.Text + " / ";
            }
            if (_o_lblSumMandeSeke151.Text != "--")
            {
                st += new Telbelio.Classes.Db.Onvan.Kala._a_C_Tala_db()._a_G_GetNameKala("151") + "*" + _o_lblSumMandeSeke151.Text + "/";
            }
            if (_o_lblSumMandeSeke152.Text != "--")
            {
                st += new Telbelio.Classes.Db.Onvan.Kala._a_C_Tala_db()._a_G_GetNameKala("152") + "*" + _o_lblSumMandeSeke152.Text + "/";
            }
            if (_o_lblSumMandeSeke153.Text != "--")
            {
                st += new Telbelio.Classes.Db.Onvan.Kala._a_C_Tala_db()._a_G_GetNameKala("153") + "*" + _o_lblSumMandeSeke153.Text + "/";
            }
            if (_o_lblSumMandeSeke154.Text != "--")
            {
                st += new Telbelio.Classes.Db.Onvan.Kala._a_C_Tala_db()._a_G_GetNameKala("154") + "*" + _o_lblSumMandeSeke154.Text + "/";
            }
            if (_o_lblSumMandeSeke155.Text != "--")
            {
                st += new Telbelio.Classes.Db.Onvan.Kala._a_C_Tala_db()._a_G_GetNameKala("155") + "*" + _o_lblSumMandeSeke155.Text + "/";
            }
            if (_o_lblSumMandeSeke156.Text != "--")
            {
                st += new Telbelio.Classes.Db.Onvan.Kala._a_C_Tala_db()._a_G_GetNameKala("156") + "*" + _o_lblSumMandeSeke156.Text + "/";
            }
            if (_o_lblSumMandeSeke157.Text != "--")
            {
                st += new Telbelio.Classes.Db.Onvan.Kala._a_C_Tala_db()._a_G_GetNameKala("157") + "*" + _o_lblSumMandeSeke157.Text + "/";
            }
            if (_o_lblSumMandeSeke158.Text != "--")
            {
                st += new Telbelio.Classes.Db.Onvan.Kala._a_C_Tala_db()._a_G_GetNameKala("158") + "*" + _o_lblSumMandeSeke158.Text + "/";
            }
            if (_o_lblSumMandeSeke159.Text != "--")
            {
                st += new Telbelio.Classes.Db.Onvan.Kala._a_C_Tala_db()._a_G_GetNameKala("159") + "*" + _o_lblSumMandeSeke159.Text + "/";
            }
            if (_o_lblSumMandeSeke160.Text != "--")
            {
                st += new Telbelio.Classes.Db.Onvan.Kala._a_C_Tala_db()._a_G_GetNameKala("160") + "*" + _o_lblSumMandeSeke160.Text + "/";
            }
            // _f_getOnlyTalaArz is called last, so the currency part always follows the coin part,
            // even when every coin label is "--".
            st += " " + _f_getOnlyTalaArz();
            return st;
        }
        /// <summary>
        /// Returns a line of text with the gold balance from the first cell of a 118 balance query
        /// for the account, from the earliest date up to _a_P_Date2. Each nonzero currency balance
        /// follows it, written as the currency name plus the absolute value and a " بد" suffix if
        /// negative or " بس" if positive. The query must return at least one row, because Rows[0]
        /// is read.
        /// </summary>
        string _f_getOnlyTalaArz()
        {
            string a = "";
            DataTable dtTmp = new DataTable();
            DataTable dtMade = new DataTable();
            new Telbelio.Classes.Db.Daftar.Taraz._a_C_Taraz_db()._a_G_TarazCode("0000/01/01", _a_P_Date2, "118", _a_P_Code, dtTmp);
            a += "فقط طلا " + dtTmp.Rows[0][0].ToString().Trim();
            // Rebuilds _o_dsArzi so that column 2 of KalaArz holds this account's balance per
            // currency before the loop reads it.
            _f_setMandeArz();
            double arz = 0;
            string bdbs = "";
            for (int i = 0; i < _o_dsArzi._a_C_KalaArz.Rows.Count; i++)
            {
                try { arz = Convert.ToDouble(_o_dsArzi._a_C_KalaArz.Rows[i][2].ToString().Trim()); }
                catch { }
                // Zero balances are left out of the text. For example, -12.5 becomes "12.5 بد" and
                // 40 becomes "40 بس".
                if (arz == 0) continue;
                if (arz < 0) bdbs = (arz * -1) + " بد";
                else bdbs = arz + " بس";
                a += " " + _o_dsArzi._a_C_KalaArz.Rows[i][1].ToString().Trim() + " " + bdbs;
            }
            return a;
        }
        /// <summary>
        /// Replaces _o_dsArzi, loads the currency list into KalaArz, then for each currency runs a
        /// moein balance query on 118, from the earliest date to _a_P_Date2. Column 2 of the
        /// currency row is then overwritten with that balance.
        /// </summary>
        void _f_setMandeArz()
        {
            _o_dsArzi = new Telbelio.Classes.Public.Db.DataSet();
            new Telbelio.Classes.Db.Onvan.Kala._a_C_Tala_db()._a_G_GetArzListNerkh(_o_dsArzi._a_C_KalaArz);

            double arz = 0;
            double tala1 = 0, tala2 = 0;
            double sumTala = 0;
            for (int i = 0; i < _o_dsArzi._a_C_KalaArz.Rows.Count; i++)
            {
                // Taraz2 is cleared before each currency's query so that rows from the previous
                // currency are not summed again.
                _o_dsArzi._a_C_Taraz2.Clear();
                tala1 = 0;
                tala2 = 0;
                sumTala = 0;
                new Telbelio.Classes.Db.Daftar.Taraz._a_C_Taraz_db()._a_G_Taraz2Arz("0000/01/01", _a_P_Date2, "moein",
                    _o_dsArzi._a_C_Taraz2, _o_dsArzi._a_C_KalaArz.Rows[i][1].ToString().Trim(), "118");
                for (int a = 0; a < _o_dsArzi._a_C_Taraz2.Rows.Count; a++)
                {
                    // Only rows for the current account count. Columns 2 and 3 are summed after
                    // commas are removed, and any value that fails to parse adds 0.
                    if (_o_dsArzi._a_C_Taraz2.Rows[a][0].ToString() == _a_P_Code)
                    {
                        try { tala1 += Convert.ToDouble(new WelriBex.AriaFormat()._a_g_DeleteKama(_o_dsArzi._a_C_Taraz2.Rows[a][2].ToString().Trim())); }
                        catch { tala1 += 0; }
                        try { tala2 += Convert.ToDouble(new WelriBex.AriaFormat()._a_g_DeleteKama(_o_dsArzi._a_C_Taraz2.Rows[a][3].ToString().Trim())); }
                        catch { tala2 += 0; }
                    }
                }
                // For example, column-2 values "1,200" and "300" and a column-3 value "2,000" give
                // tala1 = 1500 and tala2 = 2000, so 500 is stored.
                sumTala = tala2 - tala1;
                _o_dsArzi._a_C_KalaArz.Rows[i][2] = sumTala;
            }

        }
        /// <summary>
        /// Fills RizHesab from one of three ledger queries, optionally narrows it by document
        /// number and by the item checkboxes, then strips commas, adds sums, rounds and splits
        /// columns. _a_P_Code must have at least two characters, since Substring(0, 2) runs on it.
        /// </summary>
        void _f_setData4PrnData()
        {
        bool isSandogh =false;
            // The loan prompt appears only when the account has a loan and its code does not start
            // with "16". Answering Yes selects the loan query.
            if (new Telbelio.Classes.Db.Sanad.Vam._a_C_Vam_db()._a_G_isVamKolNo(_a_P_Code) && _a_P_Code.Substring(0, 2) != "16")
            {
                if (new WelriBex.MsgBox().ShowMessage(this.Handle.ToInt32(), "حساب جاری گردش وام دارد ، آیا مایل به نمایش تسهیلات در صورتحساب هستید؟", "! حساب دارای تسهیلات می باشد ", "بلی", "خیر", "", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign) == DialogResult.Yes)
                    isSandogh = true;
                else isSandogh = false;
            }

            _o_DaftarDb = new Telbelio.Classes.Db.Daftar.Taraz._a_C_Daftar_db();
            _o_ds = new Telbelio.Classes.Public.Db.DataSet();
            // The first two characters of the 145 account number are kept for the sum step further
            // down, which picks the purchase/sale variant when they match the account code's
            // prefix.
            string tala = new Telbelio.Classes.Db.Onvan.Kala._a_C_Tala_db()._a_G_GetKolNoKala("145").Substring(0, 2);
            if (!isSandogh)
            {
                // Without the loan option, an account whose two-character prefix matches that of
                // 145 gets the purchase/sale detail query, and any other account gets the plain
                // one.
                if (new Telbelio.Classes.Db.Onvan.Kala._a_C_Tala_db()._a_G_GetKolNoKala("145").Substring(0, 2) == _a_P_Code.Substring(0, 2))
                    new WelriBex.BelvaTro()._a_G_setTables(_o_ds._a_C_RizHesab, new Telbelio.Classes.Db.Daftar.Taraz._a_C_Daftar_db()._a_G_RizFactorMoeinKhFr(_a_P_Code, _a_P_Date1, _a_P_Date2, _answerIsMande, _a_P_sal));
                else
                    new WelriBex.BelvaTro()._a_G_setTables(_o_ds._a_C_RizHesab, new Telbelio.Classes.Db.Daftar.Taraz._a_C_Daftar_db()._a_G_RizFactorMoein(_a_P_Code, _a_P_Date1, _a_P_Date2, _answerIsMande, _a_P_sal));
            }else
            {
                new WelriBex.BelvaTro()._a_G_setTables(_o_ds._a_C_RizHesab, new Telbelio.Classes.Db.Daftar.Taraz._a_C_Daftar_db()._a_G_RizFactorMoeinVam(_a_P_Code, _a_P_Date1, _a_P_Date2, _answerIsMande, _a_P_sal));
                
            }

            // The document-number filter runs before the item filter, so the item filter only sees
            // rows that are within _a_P_SanadNo1 to _a_P_SanadNo2.
            if (_o_chkSanadNo1.Checked)
            {
                _f_setSanadNoFilter(_o_ds, _a_P_SanadNo1, _a_P_SanadNo2);
            }




            bool isAll = false;
            // Item filtering happens only when at least one item checkbox is ticked and _o_chkAll
            // is not.
            if ((_o_chkKhFr.Checked
                || _o_chkGeram.Checked
                || _o_chkRob.Checked
                || _o_chkNim.Checked
                || _o_chkAzad.Checked
                || _o_chkEmam.Checked
                || _o_chkTala.Checked
                || _o_chk154.Checked
                || _o_chk155.Checked
                || _o_chk156.Checked
                || _o_chk158.Checked
                || _o_chk159.Checked
                || _o_chk160.Checked
                || _o_chk2000.Checked
                || _o_chk100.Checked
                || _o_chkCode.Checked
                || _o_chkHavale.Checked
                || _o_chkNaghdi.Checked
                ) && !_o_chkAll.Checked)
            {
                // The array has one slot per checkbox, and unticked slots stay null. _o_chkEmam
                // fills both slot 4 and slot 5.
                string[] list = new string[19];
                if (_o_chkGeram.Checked) list[0] = "157";
                if (_o_chkRob.Checked) list[1] = "153";
                if (_o_chkNim.Checked) list[2] = "152";
                if (_o_chkAzad.Checked) list[3] = "151";
                if (_o_chkEmam.Checked) { list[4] = "150"; list[5] = "115"; }
                if (_o_chkTala.Checked) list[6] = "118";
                if (_o_chkKhFr.Checked) list[7] = "KhFr";
                if (_o_chk154.Checked) list[8] = "154";
                if (_o_chk155.Checked) list[9] = "155";
                if (_o_chk156.Checked) list[10] = "156";
                if (_o_chk158.Checked) list[11] = "158";
                if (_o_chk159.Checked) list[12] = "159";
                if (_o_chk160.Checked) list[13] = "160";
                if (_o_chk100.Checked) list[14] = "100";
                if (_o_chk2000.Checked) list[15] = "2000";
                if (_o_chkCode.Checked) list[16] = _o_TxTCodeKala.Text.Trim();
                if (_o_chkHavale.Checked) list[17] = "HAVALE";
                if (_o_chkNaghdi.Checked) list[18] = "NAGHDI";

                if (!(_o_chkGeram.Checked
                   || _o_chkRob.Checked
                   || _o_chkNim.Checked
                   || _o_chkAzad.Checked
                   || _o_chkEmam.Checked
                   || _o_chkTala.Checked
                   || _o_chk154.Checked
                   || _o_chk155.Checked
                   || _o_chk156.Checked
                   || _o_chk158.Checked
                   || _o_chk159.Checked
                   || _o_chk160.Checked
                   || _o_chk2000.Checked
                    || (_o_chk100.Checked
                    || _o_chkKhFr.Checked
                    || _o_chkCode.Checked
                    || _o_chkHavale.Checked
                    || _o_chkNaghdi.Checked)
                    )

                 || _o_chkAll.Checked) isAll = true;
                else isAll = false;


                bool isDelete = false;
                for (int i = 0; i < _o_ds._a_C_RizHesab.Rows.Count; i++)
                {



                    // Each row starts marked for removal. A slot whose code equals column 6 keeps
                    // the row and stops the scan.
                    isDelete = true;
                    for (int j = 0; j < 19; j++)
                    {
                        if (isAll)
                        {
                            isDelete = false; break;
                        }
                        if (list[j] == _o_ds._a_C_RizHesab.Rows[i][6].ToString().Trim())
                        {
                            isDelete = false;
                            if (j == 16 && !(_o_chkCode.Checked)) isDelete = true; break;
                        }
                        else if (list[j] == "118" && isDelete)
                        {
                            switch (_o_ds._a_C_RizHesab.Rows[i][6].ToString().Trim())
                            {
                                case "115": isDelete = true; break;
                                case "150": isDelete = true; break;
                                case "151": isDelete = true; break;
                                case "152": isDelete = true; break;
                                case "153": isDelete = true; break;
                                case "154": isDelete = true; break;
                                case "155": isDelete = true; break;
                                case "156": isDelete = true; break;
                                case "157": isDelete = true; break;
                                case "158": isDelete = true; break;
                                case "159": isDelete = true; break;
                                case "160": isDelete = true; break;
                                default: isDelete = false; break;
                            }
                        }

                    }
                    // Later checks can only rescue rows that are still marked for removal. For the
                    // KhFr slot, a row is kept if its column 4 equals one of the four literal
                    // labels.
                    if (list[7] == "KhFr" && isDelete)
                    {
                        if (_o_ds._a_C_RizHesab.Rows[i][4].ToString().Trim() == "خريد"
                            || _o_ds._a_C_RizHesab.Rows[i][4].ToString().Trim() == "فروش"
                            || _o_ds._a_C_RizHesab.Rows[i][4].ToString().Trim() == "پولي خريد"
                            || _o_ds._a_C_RizHesab.Rows[i][4].ToString().Trim() == "پولي فروش") isDelete = false;

                    }
                    // The 100 option also keeps the codes 10, 101 and 102.
                    if (list[14] == "100" && isDelete)
                    {
                        if (_o_ds._a_C_RizHesab.Rows[i][6].ToString().Trim() == "100"
                            || _o_ds._a_C_RizHesab.Rows[i][6].ToString().Trim() == "10"
                            || _o_ds._a_C_RizHesab.Rows[i][6].ToString().Trim() == "101"
                                 || _o_ds._a_C_RizHesab.Rows[i][6].ToString().Trim() == "102") isDelete = false;
                    }

                    // The HAVALE and NAGHDI options are matched on column 33 rather than on column
                    // 6.
                    if (list[17] == "HAVALE" && isDelete)
                    {
                        if (_o_ds._a_C_RizHesab.Rows[i][33].ToString().Trim() == "حواله") isDelete = false;
                    }
                    if (list[18] == "NAGHDI" && isDelete)
                    {
                        if (_o_ds._a_C_RizHesab.Rows[i][33].ToString().Trim() == "نقدي") isDelete = false;
                    }


                    // If column 0 does not parse as an int, t becomes -1. With the 2000 option
                    // set, a kept row is removed when t < 200: "150" and unparsable values are
                    // removed, while "250" stays.
                    int t = -1;
                    try { t = int.Parse(_o_ds._a_C_RizHesab.Rows[i][0].ToString().Trim()); }
                    catch { t = -1; }
                    if (list[15] == "2000" && !isDelete && t < Int64.Parse("200")) isDelete = true;

                    if (isDelete)
                    {
                        // Because RemoveAt shifts later rows down, i is moved back so that the row
                        // now at index i is checked next.
                        _o_ds._a_C_RizHesab.Rows.RemoveAt(i);
                        i--;
                    }
                }
            }


            // Commas are removed from columns 23, 24 and 26 before the sum step runs on the table.
            new WelriBex.AriaFormat()._a_g_DeleteKama(_o_ds._a_C_RizHesab, 23);
            new WelriBex.AriaFormat()._a_g_DeleteKama(_o_ds._a_C_RizHesab, 24);
            new WelriBex.AriaFormat()._a_g_DeleteKama(_o_ds._a_C_RizHesab, 26);

            if (tala == _a_P_Code.Substring(0, 2))
                new WelriBex.BelvaTro()._a_G_SetSumRizKhFr(_o_ds._a_C_RizHesab, false, false);
            else
                new WelriBex.BelvaTro()._a_G_SetSumRiz(_o_ds._a_C_RizHesab);
            new WelriBex.AriaFormat()._a_G_Rounding(_o_ds._a_C_RizHesab, 18, Telbelio.Menu.Utils.FrParameters._isNotRounding);
            new WelriBex.AriaFormat()._a_g_SeprateColmn(_o_ds._a_C_RizHesab, new int[6] { 13, 14, 23, 24, 25, 26 });

            // When _isPrnNotHavaleName is set, a No answer to the question passes the table to
            // _a_G_SetSharhHavaleRiz. The default button is No.
            if (Telbelio.Menu.Utils.FrParameters._isPrnNotHavaleName)
            {
                if (new WelriBex.MsgBox().ShowMessage(this.Handle.ToInt32(), "آیا نام طرف حساب در حواله ها آورده شود؟", " آوردن نام طرف حساب ", "بلی", "خیر", "", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2, MessageBoxOptions.RightAlign) == DialogResult.No)
                    new WelriBex.BelvaTro()._a_G_SetSharhHavaleRiz(_o_ds._a_C_RizHesab);

            }
            new WelriBex.AriaFormat()._a_G_setDaryaftPardakhtHavale(_o_ds._a_C_RizHesab, 6, 4, 15, 16, 23, 24);
        }

        /// <summary>
        /// Returns false only when a permission row's code, taken from characters 4 to 9 of column
        /// 1, matches KolNo and its flag is "0". Rows whose code is shorter than 10 characters are
        /// skipped; any other exception ends the scan with true.
        /// </summary>
        bool _f_isAccessHesab(string KolNo)
        {
            bool output = true;
            try
            {
                for (int i = 0; i < _o_dtUserPermisions.Rows.Count; i++)
                {
                    if (_o_dtUserPermisions.Rows[i][1].ToString().Length < 10) continue;
                    if (KolNo == _o_dtUserPermisions.Rows[i][1].ToString().Substring(4, 6) && "0" == _o_dtUserPermisions.Rows[i][2].ToString())
                    {
                        return false;

                    }
                }
            }
            catch { }
            return output;
        }

        /// <summary>
        /// Does nothing while _isGetNameSrch is true. Otherwise it shows the account list, using
        /// the kol-then-tafzil types when _isJozBJoz is set and tafzil for both otherwise. A blank
        /// pick changes nothing. For a non-blank pick, _isAcessThisHesab is updated, and the code
        /// and title are taken only if access is allowed.
        /// </summary>
        void _f_getTafzil()
        {
            if (!_isGetNameSrch)
            {
                string[] _a_g_return = new string[2];
                if (Telbelio.Menu.Utils.FrParameters._isJozBJoz)
                    _a_g_return = new Telbelio.Classes.PUB.List._a_C_showList()._f_ListHesab(Telbelio.Classes.PUB.List._a_C_showList._a_TypeHesab.کل,
                  Telbelio.Classes.PUB.List._a_C_showList._a_TypeHesab.تفصیل, _a_P_Code, false, 2);
                else
                    _a_g_return = new Telbelio.Classes.PUB.List._a_C_showList()._f_ListHesab(Telbelio.Classes.PUB.List._a_C_showList._a_TypeHesab.تفصیل,
                Telbelio.Classes.PUB.List._a_C_showList._a_TypeHesab.تفصیل, _a_P_Code, false, 2);
                if (_a_g_return[0].Trim() != "")
                {
                    _isAcessThisHesab = _f_isAccessHesab(_a_g_return[0]);
                    if (_isAcessThisHesab)
                    {
                        _a_P_Code = _a_g_return[0];
                        _a_P_Onvan = _a_g_return[1];
                    }
                }
            }
        }
        /// <summary>
        /// Reads column 2 of the grid's current row into _shoSanad. A null cell leaves the previous
        /// value, and a value that does not parse as an int sets it to -1.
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
        /// A TypeReport of 0 gives "moein"; any other value gives "kol".
        /// </summary>
        string _f_setTypeDaftar(int TypeReport, string TypeDaftar)
        {
            if (TypeReport == 0) return "moein";
            return "kol";
        }


        /// <summary>
        /// Puts the form back into its starting state: account code "0", zeroed total labels, the
        /// first tab, and the date range from the ledger's _a_G_MIN_MAX. It also sets the document
        /// range to 0–999999 with its text boxes disabled, and puts focus on the account number
        /// box.
        /// </summary>
        void _f_initCtrl()
        {

            _o_TxTOnvTaf.ReadOnly = true;
            _isGetNameSrch = false;
            _o_usCtrlList.Visible = false;
            _a_P_Code = "0";
            _a_P_Onvan = "";
            _o_lblMandeTala.Text = "0";
            _o_lblMandeRial.Text = "0";
            _o_lblSumBedRial.Text = "0";
            _o_lblSumBesRial.Text = "0";
            _o_lblSumBedTala.Text = "0";
            _o_lblSumBesTala.Text = "0";
            _a_C_Tab1.SelectedIndex = 0;
            string[] _a_g_out = new string[2];
            _a_g_out = new Telbelio.Classes.Db.Daftar.Taraz._a_C_Daftar_db()._a_G_MIN_MAX();
            _a_P_Date1 = _a_g_out[0];
            _a_P_Date2 = _a_g_out[1];
            _isMande = true;
            _isConfirmationCall = false;
            _o_TxTCodeKala.Enabled = false;
            _o_TxTSanadNo1.Enabled = false;
            _o_TxTSanadNo2.Enabled = false;
            _a_P_SanadNo1 = 0;
            _a_P_SanadNo2 = 999999;
            _o_TxTTafNo.Focus();
        }
        /// <summary>
        /// Binds the grid to the empty RizHesab table of a new DataSet, so old rows disappear, then
        /// resets the form through _f_initCtrl.
        /// </summary>
        void _f_escGrid()
        {
            string[] _a_g_out = new string[2];
            _a_g_out = new Telbelio.Classes.Db.Daftar.Taraz._a_C_Daftar_db()._a_G_MIN_MAX();
            _a_P_Date1 = _a_g_out[0];
            _a_P_Date2 = _a_g_out[1];
            _o_grid.DataSource = new Telbelio.Classes.Public.Db.DataSet()._a_C_RizHesab;
            _f_initCtrl();
        }
        /// <summary>
        /// Reads the ten column choices saved by _f_WriteSelect, one character each, in the same
        /// order. A "0" unticks a box and any other character ticks it. For example, "1011000001"
        /// ticks Madrak, CodeKala, Sharh and Fee. The text must have at least ten characters.
        /// </summary>
        void _f_ReadSelect()
        {

            string _a_f_out = new Telbelio.Classes.PUB.FILE._a_C_myFile()
                ._a_g_readFieldTxtFile(Application.StartupPath + "\\db\\RIZ.txt");

            if (_a_f_out[0].ToString() == "0") _o_ChkMadrak.Checked = false; else _o_ChkMadrak.Checked = true;
            if (_a_f_out[1].ToString() == "0") _o_ChkTavasot.Checked = false; else _o_ChkTavasot.Checked = true;

            if (_a_f_out[2].ToString() == "0") _o_ChkCodeKala.Checked = false; else _o_ChkCodeKala.Checked = true;

            if (_a_f_out[3].ToString() == "0") _o_ChkSharh.Checked = false; else _o_ChkSharh.Checked = true;
            if (_a_f_out[4].ToString() == "0") _o_ChkTedad.Checked = false; else _o_ChkTedad.Checked = true;
            if (_a_f_out[5].ToString() == "0") _o_ChkDarsad.Checked = false; else _o_ChkDarsad.Checked = true;
            if (_a_f_out[6].ToString() == "0") _o_ChkVazn.Checked = false; else _o_ChkVazn.Checked = true;
            if (_a_f_out[7].ToString() == "0") _o_ChkAyar.Checked = false; else _o_ChkAyar.Checked = true;
            if (_a_f_out[8].ToString() == "0") _o_ChkOjrat.Checked = false; else _o_ChkOjrat.Checked = true;
            if (_a_f_out[9].ToString() == "0") _o_ChkFee.Checked = false; else _o_ChkFee.Checked = true;

        }
        /// <summary>
        /// Adding the int 1 or 0 to a string appends the digit, so the result is a ten-character
        /// string of '1' and '0'. Its order must match _f_ReadSelect.
        /// </summary>
        void _f_WriteSelect()
        {
            string select = "";
            if (_o_ChkMadrak.Checked) select += 1; else select += 0;
            if (_o_ChkTavasot.Checked) select += 1; else select += 0;
            if (_o_ChkCodeKala.Checked) select += 1; else select += 0;
            if (_o_ChkSharh.Checked) select += 1; else select += 0;
            if (_o_ChkTedad.Checked) select += 1; else select += 0;
            if (_o_ChkDarsad.Checked) select += 1; else select += 0;
            if (_o_ChkVazn.Checked) select += 1; else select += 0;
            if (_o_ChkAyar.Checked) select += 1; else select += 0;
            if (_o_ChkOjrat.Checked) select += 1; else select += 0;
            if (_o_ChkFee.Checked) select += 1; else select += 0;
            new Telbelio.Classes.PUB.FILE._a_C_myFile()._a_g_writeFieldTxtFile(Application.StartupPath + "\\db\\RIZ.txt", select);

        }
        void _o_BtnPrn_Click(object sender, EventArgs e)
        {
            _f_set4Prn();
        }

        /// <summary>
        /// The result of the three-button dialog is compared as text. "Yes" prints the rate report
        /// and "No" prints the wage report. Any other result, including closing the dialog, prints
        /// the full report, choosing rptRiz11 or rptRiz111 by _isNotKhFr.
        /// </summary>
        void _f_set4Prn()
        {
            string a = new WelriBex.MsgBox().ShowMessage(this.Handle.ToInt32(), "انتخاب نوع چاپ؟", "! توع چاپ ", "چاپ نرخ", "چاپ اجرت", "چاپ کامل", MessageBoxButtons.YesNoCancel, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign).ToString();
            if (a == "Yes")
            {
                Classes.Db.Print._a_C_rptRiz1 _o_rpt = new Classes.Db.Print._a_C_rptRiz1();
                // _f_setData4Prn runs after the report object exists and before SetDataSource,
                // because it replaces _o_ds; it may also show its own prompts. The viewer is
                // created only to call PrintReport and is disposed right after.
                _f_setData4Prn();
                _o_rpt.SetDataSource(_o_ds);
                CrystalDecisions.Windows.Forms.CrystalReportViewer _o_Crv = new CrystalDecisions.Windows.Forms.CrystalReportViewer();
                _o_Crv.ReportSource = _o_rpt;
                _o_Crv.PrintReport();
                _o_Crv.Dispose(); _o_rpt.Close(); _o_rpt.Dispose();
            }
            else if (a == "No")
            {
                Classes.Db.Print._a_C_rptRiz2 _o_rpt = new Classes.Db.Print._a_C_rptRiz2();
                _f_setData4Prn();
                _o_rpt.SetDataSource(_o_ds);
                CrystalDecisions.Windows.Forms.CrystalReportViewer _o_Crv = new CrystalDecisions.Windows.Forms.CrystalReportViewer();
                _o_Crv.ReportSource = _o_rpt;
                _o_Crv.PrintReport();
                _o_Crv.Dispose(); _o_rpt.Close(); _o_rpt.Dispose();
            }
            else
            {
                if (Telbelio.Menu.Utils.FrParameters._isNotKhFr)
                {
                    Classes.Db.Print._a_C_rptRiz11 _o_rpt = new Classes.Db.Print._a_C_rptRiz11();
                    _f_setData4Prn();
                    _o_rpt.SetDataSource(_o_ds);
                    // The arguments ask for one collated copy; start and end page 0 print all
                    // pages.
                    _o_rpt.PrintToPrinter(1, true, 0, 0);
                    _o_rpt.Close(); _o_rpt.Dispose();
                }
                else
                {
                    Classes.Db.Print._a_C_rptRiz111 _o_rpt = new Classes.Db.Print._a_C_rptRiz111();
                    _f_setData4Prn();
                    _o_rpt.SetDataSource(_o_ds);
                    _o_rpt.PrintToPrinter(1, true, 0, 0);
                    _o_rpt.Close(); _o_rpt.Dispose();
                }
            }
        }

        /// <summary>
        /// Picks a target file name, then exports the report chosen in the same kind of dialog as
        /// printing. Here, any result other than Yes or No always exports rptRiz11. Outside the
        /// cloud mode, a save dialog is used and an empty name cancels the export.
        /// </summary>
        void _f_set4PDF()
        {
            string filename = "";
            if (!Program.IsCloud)
            {
                SaveFileDialog fd = new SaveFileDialog();
                fd.ShowDialog();

                // ".pdf" is added unless the name already ends in it.
                if (fd.FileName != "") filename = fd.FileName.EndsWith(".pdf", StringComparison.OrdinalIgnoreCase) ? fd.FileName : fd.FileName + ".pdf";
                else return;
            }
            else
            {
                // In cloud mode, a popup is opened with the account code preset and its two key
                // events wired. _FNamePdfCloud is read after the popup closes, and an empty value
                // aborts with a warning.
                _o_frmPopOnvan = new Telbelio.Menu.Editor.OnvanKala.FrPopOnvan();
                _o_frmPopOnvan._a_e_enterKey +=
                    new Telbelio.Menu.Editor.OnvanKala.FrPopOnvan._a_E_Key(_o_frmPopOnvan__a_e_enterKey);
                _o_frmPopOnvan._a_e_enterExit +=
    new Telbelio.Menu.Editor.OnvanKala.FrPopOnvan._a_E_Key(_o_frmPopOnvan__a_e_enterExit);
                _o_frmPopOnvan._a_P_Name = _a_P_Code;
                _o_frmPopOnvan._a_P_isFarsi = false;
                _o_frmPopOnvan.StartPosition = FormStartPosition.CenterScreen;
                _o_frmPopOnvan.ShowDialog();

                if (_FNamePdfCloud != "")
                {
                    try
                    {
                        // The name is built from Program.MyDesktopUrl, RIZ_, the entered name, and
                        // the current date and time. Any exception while building it shows the
                        // same warning and stops the export.
                        filename = Program.MyDesktopUrl + "\\RIZ_" + _FNamePdfCloud + "_" + new WelriBex.AriaDate().DateMbeSh(DateTime.Now, 4) + new WelriBex.AriaDate()._a_g_GetTime2Now() + ".pdf";
                    }
                    catch
                    {
                        new WelriBex.MsgBox().ShowMessage(this.Handle.ToInt32(), "نام فایل صحیح نیست", "! تام فایل PDF ", "تایید", "", "", MessageBoxButtons.OK, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                        return;
                    }
                }
                else
                {
                    new WelriBex.MsgBox().ShowMessage(this.Handle.ToInt32(), "نام فایل صحیح نیست", "! تام فایل PDF ", "تایید", "", "", MessageBoxButtons.OK, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                    return;
                }
            }

            string a = new WelriBex.MsgBox().ShowMessage(this.Handle.ToInt32(), "انتخاب نوع چاپ؟", "! توع چاپ ", "چاپ نرخ", "چاپ اجرت", "چاپ کامل", MessageBoxButtons.YesNoCancel, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2, MessageBoxOptions.RightAlign).ToString();
            if (a == "Yes")
            {
                Classes.Db.Print._a_C_rptRiz1 _o_rpt = new Classes.Db.Print._a_C_rptRiz1();
                // As with printing, the data is rebuilt after the report object is created and
                // before it is bound and written with ExportToDisk.
                _f_setData4Prn();
                _o_rpt.SetDataSource(_o_ds);
                _o_rpt.ExportToDisk(CrystalDecisions.Shared.ExportFormatType.PortableDocFormat, filename);
                _o_rpt.Close(); _o_rpt.Dispose();
            }
            else if (a == "No")
            {
                Classes.Db.Print._a_C_rptRiz2 _o_rpt = new Classes.Db.Print._a_C_rptRiz2();
                _f_setData4Prn();
                _o_rpt.SetDataSource(_o_ds);
                _o_rpt.ExportToDisk(CrystalDecisions.Shared.ExportFormatType.PortableDocFormat, filename);
                _o_rpt.Close(); _o_rpt.Dispose();
            }
            else
            {
                Classes.Db.Print._a_C_rptRiz11 _o_rpt = new Classes.Db.Print._a_C_rptRiz11();
                _f_setData4Prn();
                _o_rpt.SetDataSource(_o_ds);
                _o_rpt.ExportToDisk(CrystalDecisions.Shared.ExportFormatType.PortableDocFormat, filename);
                _o_rpt.Close(); _o_rpt.Dispose();
            }
        }
    }
}
