/*
 * Prepares invoice rows for printing by rewriting a DataTable in place, with its columns addressed
 * by position. _f_setSumOjratFactor asks whether fee and rate should print. It then either blanks
 * columns 8 and 9 or turns them into amounts by multiplying by a quantity or weight column, and
 * relabels transfer rows in the form's _o_ds._a_C_FactGrid table. _f_setSumTaxFactor spreads the
 * totals of rows coded 103 and 107 over the other rows in proportion to column 6, removes the 103
 * and 107 rows, and accumulates invoice totals in the form's _sum fields.
 */
using CrystalDecisions.CrystalReports.Engine;
using Telbelio.Menu.Utils;
using System;
using System.Data;
using System.Data.SqlClient;
using System.Drawing.Design;
using System.Linq;
using System.Windows.Forms;
using WelriBex;
using Telbelio.Classes.Db.Sanad;
using Telbelio.Classes.Db.Onvan.Kala;
using Telbelio.Classes.Db.Onvan;
using Telbelio.Classes.Public;
using Telbelio.Classes.Public.Db;

namespace Telbelio.Menu.Editor.Sanad
{
    public partial class FrFactor : Form
    {

        /// <summary>
        /// Column 0 of each row holds a code that picks one of four treatments for columns 8 and 9.
        /// isPrnNameHavale turns off the transfer relabelling, and isPrnTaraf swaps the receive and
        /// pay wording on transfer rows.
        /// </summary>
        private void _f_setSumOjratFactor(DataTable myFactor, bool isPrnNameHavale = false, bool isPrnTaraf = false)
        {
            // The dialog asks whether fee and rate should be printed on the invoice. Only the
            // exact string "Yes" enables the computations below; any other answer blanks columns 8
            // and 9 on every row.
            string result = new WelriBex.MsgBox().ShowMessage(this.Handle.ToInt32(), "کارمزد و نرخ در فاکتور چاپ شود؟", "! چاپ نرخ در فاکتور ", "بلی", "خیر", "", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign).ToString();
            double _fiyat = 0.0;
            string namehavaleh = "";
            string TarafeHesab = "";
            double Jam_U = 0.0;
            double Jam_Karmozd = 0.0;
            double Jam_M = 0.0;
            double Jam_N = 0.0;
            string _a_D_Onvan_Nov2;
            bool isPrintOjratAndNerkh = false;
            if (result == "Yes")
                isPrintOjratAndNerkh = true;
            for (int myRow = 0; myRow < myFactor.Rows.Count; myRow++)
            {

                string _a_D_Onvan_Nov1 = myFactor.Rows[myRow][0].ToString().Trim();
                // When printing is declined, this branch runs for every row and no other branch is
                // reached.
                if (!isPrintOjratAndNerkh)
                {
                    myFactor.Rows[myRow][8] = "";
                    myFactor.Rows[myRow][9] = "";
                }
                else if ((_a_D_Onvan_Nov1 == "10" || _a_D_Onvan_Nov1 == "115" || _a_D_Onvan_Nov1 == "117" || _a_D_Onvan_Nov1 == "119") && !isPrnNameHavale)
                {
                    // Reads _o_ds._a_C_FactGrid at the same index as myFactor, so the code relies
                    // on both tables having their rows in the same order.
                    _a_D_Onvan_Nov2 = _o_ds._a_C_FactGrid.Rows[myRow][3].ToString().Trim();
                    if (isPrnTaraf)
                    {
                        // Both spellings, with Persian and with Arabic yeh, are matched so that
                        // either form of "receive" gets swapped to "pay".
                        if (_a_D_Onvan_Nov2 == "دریافت" || _a_D_Onvan_Nov2 == "دريافت")
                        {
                            _a_D_Onvan_Nov2 = "پرداخت";
                        }
                        else if (_a_D_Onvan_Nov2 == "پرداخت")
                        {
                            _a_D_Onvan_Nov2 = "دریافت";
                        }
                    }
                    // The label is written into column 1 of the grid table, not into myFactor.
                    _o_ds._a_C_FactGrid.Rows[myRow][1] = _a_D_Onvan_Nov2 + " حواله";
                }
                else if (new _a_C_Tala_db()._a_G_GetTypeKala(_a_D_Onvan_Nov1) == "سنگ" || new _a_C_Tala_db()._a_G_GetTypeKala(_a_D_Onvan_Nov1) == "کار وزنی" || new _a_C_Tala_db()._a_G_GetTypeKala(_a_D_Onvan_Nov1) == "کار وزني" || new _a_C_Tala_db()._a_G_GetTypeKala(_a_D_Onvan_Nov1) == "کار تعدادی" || new _a_C_Tala_db()._a_G_GetTypeKala(_a_D_Onvan_Nov1) == "کار تعدادي" || (int.Parse(_a_D_Onvan_Nov1) >= 150 && int.Parse(_a_D_Onvan_Nov1) <= 159))
                {
                    if (new _a_C_Tala_db()._a_G_GetTypeKala(_a_D_Onvan_Nov1) == "کار وزنی" || new _a_C_Tala_db()._a_G_GetTypeKala(_a_D_Onvan_Nov1) == "کار وزني")
                    {

                        // Weight-based work: column 8 becomes column 5 times column 8. For
                        // example, 2 and 500 give 1000 before _a_G_RoundMablagh applies
                        // _isNotRounding and the rial setting.
                        myFactor.Rows[myRow][8] = new AriaFormat()._a_G_RoundMablagh(Convert.ToDouble(new WelriBex.AriaFormat()._a_g_DeleteKama(myFactor.Rows[myRow][5].ToString().Trim())) * Convert.ToDouble(new WelriBex.AriaFormat()._a_g_DeleteKama(myFactor.Rows[myRow][8].ToString().Trim())), FrParameters._isNotRounding, !_a_P_isRial);
                        // With _isMesghal set, the product of columns 7 and 9 is divided by
                        // 3248.8514999999998 / _ayarMabna. Otherwise the plain product is used.
                        if (FrParameters._isMesghal) // تفکیک مبلغ 
                            myFactor.Rows[myRow][9] = new AriaFormat()._a_G_RoundMablagh(Convert.ToDouble(new WelriBex.AriaFormat()._a_g_DeleteKama(myFactor.Rows[myRow][7].ToString().Trim())) * Convert.ToDouble(new WelriBex.AriaFormat()._a_g_DeleteKama(myFactor.Rows[myRow][9].ToString().Trim())) / (3248.8514999999998 / FrParameters._ayarMabna), FrParameters._isNotRounding, !_a_P_isRial);
                        else
                            myFactor.Rows[myRow][9] = new AriaFormat()._a_G_RoundMablagh(Convert.ToDouble(new WelriBex.AriaFormat()._a_g_DeleteKama(myFactor.Rows[myRow][7].ToString().Trim())) * Convert.ToDouble(new WelriBex.AriaFormat()._a_g_DeleteKama(myFactor.Rows[myRow][9].ToString().Trim())), FrParameters._isNotRounding, !_a_P_isRial);

                    }
                    else
                    {
                        // Stones, count-based work and codes 150 to 159 multiply column 8 by
                        // column 4 instead of column 5.
                        myFactor.Rows[myRow][8] = new AriaFormat()._a_G_RoundMablagh(Convert.ToDouble(myFactor.Rows[myRow][4].ToString().Trim()) * Convert.ToDouble(new WelriBex.AriaFormat()._a_g_DeleteKama(myFactor.Rows[myRow][8].ToString().Trim())), FrParameters._isNotRounding, !_a_P_isRial);
                        if (int.Parse(_a_D_Onvan_Nov1) >= 150 && int.Parse(_a_D_Onvan_Nov1) <= 159)
                        {
                            // Codes 150 to 159 also scale column 9 by column 4, like column 8,
                            // instead of using column 7.
                            myFactor.Rows[myRow][9] = new AriaFormat()._a_G_RoundMablagh(Convert.ToDouble(myFactor.Rows[myRow][4].ToString().Trim()) * Convert.ToDouble(new WelriBex.AriaFormat()._a_g_DeleteKama(myFactor.Rows[myRow][9].ToString().Trim())), FrParameters._isNotRounding, !_a_P_isRial);
                        }
                        else
                        {
                            if (FrParameters._isMesghal) // تفکیک مبلغ                        
                                myFactor.Rows[myRow][9] = new AriaFormat()._a_G_RoundMablagh(Convert.ToDouble(new WelriBex.AriaFormat()._a_g_DeleteKama(myFactor.Rows[myRow][7].ToString().Trim())) * Convert.ToDouble(new WelriBex.AriaFormat()._a_g_DeleteKama(myFactor.Rows[myRow][9].ToString().Trim())) / (3248.8514999999998 / FrParameters._ayarMabna), FrParameters._isNotRounding, !_a_P_isRial);
                            else
                                myFactor.Rows[myRow][9] = new AriaFormat()._a_G_RoundMablagh(Convert.ToDouble(new WelriBex.AriaFormat()._a_g_DeleteKama(myFactor.Rows[myRow][7].ToString().Trim())) * Convert.ToDouble(new WelriBex.AriaFormat()._a_g_DeleteKama(myFactor.Rows[myRow][9].ToString().Trim())), FrParameters._isNotRounding, !_a_P_isRial);
                        }
                    }


                }
                else
                {
                    // Any row that is not a transfer, stone, work item or code 150 to 159 prints
                    // no fee or rate.
                    myFactor.Rows[myRow][8] = "";
                    myFactor.Rows[myRow][9] = "";
                }



            }


        }

        /// <summary>
        /// Column 1 holds the row code, and column 6 holds the amount. A first pass totals the
        /// amounts by code, and a second pass deletes the discount and tax rows and spreads their
        /// totals over the rest.
        /// </summary>
        private void _f_setSumTaxFactor(DataTable myFactor)
        {
            double _AmTakhfifiMaliat = 0;
            double _AmTakhfifiKharid = 0;
            double _Am_tmp = 0, _Am_tmp2 = 0;
            double _MablaghForosh = 0, UmTakhfifiKharid = 0, UmTakhfifiMaliat = 0;


            // The form-level totals are reset here, so each call recomputes them from scratch.
            _sumForoshFactor = 0;
            _sumTakhfifiFactor = 0;
            _sumMandeFactor = 0;
            _sumTaxFactor = 0;
            _sumAllFactor = 0;

            double _mablaghForosh = 0;
            double _mablaghTakhfifi = 0;
            double _mablaghTaxAndAvarez = 0;
            int myRow = 0;

            #region محاسبه جمع نوع عاملی

            // The first pass only sums and leaves the table unchanged. Amounts that fail to parse
            // are skipped silently, and every code other than 103 and 107 counts toward the base
            // _Am_tmp.
            while (myRow < myFactor.Rows.Count)
            {
                string _a_D_Onvan_Nov2 = myFactor.Rows[myRow][1].ToString().Trim();
                switch (_a_D_Onvan_Nov2)
                {
                    case "107":

                        try
                        {
                            _AmTakhfifiMaliat += Convert.ToDouble(new WelriBex.AriaFormat()._a_g_DeleteKama(myFactor.Rows[myRow][6].ToString().Trim()));
                        }
                        catch
                        {
                        }
                        break;
                    case "103":

                        try
                        {
                            _AmTakhfifiKharid += Convert.ToDouble(new WelriBex.AriaFormat()._a_g_DeleteKama(myFactor.Rows[myRow][6].ToString().Trim()));
                        }
                        catch
                        {
                        }
                        break;
                    default:

                        try
                        {
                            _Am_tmp += Convert.ToDouble(new WelriBex.AriaFormat()._a_g_DeleteKama(myFactor.Rows[myRow][6].ToString().Trim()));
                        }
                        catch
                        {
                        }
                        break;
                }



                myRow++;
            }

            #endregion

            #region جداسازی ستون های عاملی و محاسبه تخفیف روی قیمت فروش و تخفیف خرید و مالیات

            // The second pass runs after the first because every proportional share needs the
            // complete totals.
            myRow = 0;
            while (myRow < myFactor.Rows.Count)
            {
                string _a_D_Onvan_Nov2 = myFactor.Rows[myRow][1].ToString().Trim();
                switch (_a_D_Onvan_Nov2)
                {
                    case "103":

                        try
                        {
                            // Decrementing after RemoveAt cancels the increment at the end of the
                            // loop, so the row that shifts into this index is still visited.
                            myFactor.Rows.RemoveAt(myRow);
                            myRow--;

                        }
                        catch
                        {
                        }
                        break;
                    case "107":

                        try
                        {
                            myFactor.Rows.RemoveAt(myRow);
                            myRow--;

                        }
                        catch
                        {
                        }
                        break;
                    default:
                        try
                        {
                            // A parse failure sets the amount to 0, and the row is then left
                            // untouched.
                            _MablaghForosh = Convert.ToDouble(new WelriBex.AriaFormat()._a_g_DeleteKama(myFactor.Rows[myRow][6].ToString().Trim()));
                            _sumForoshFactor += _MablaghForosh;
                        }
                        catch
                        {
                            _MablaghForosh = 0;
                        }
                        if (_MablaghForosh != 0)
                        {

                            try
                            {
                                // Each share is the row's part of the base. Example: totals of 300
                                // (code 103) and 90 (code 107) with rows of 1000 and 2000 give 100
                                // and 30 to the first row and 200 and 60 to the second, before
                                // rounding.
                                UmTakhfifiKharid = new WelriBex.AriaFormat()._a_G_RoundMablagh((_AmTakhfifiKharid * _MablaghForosh) / _Am_tmp, true, !_a_P_isRial);
                                UmTakhfifiMaliat = new WelriBex.AriaFormat()._a_G_RoundMablagh((_AmTakhfifiMaliat * _MablaghForosh) / _Am_tmp, true, !_a_P_isRial);
                            }
                            catch
                            {

                            }

                            try
                            {
                                // Rows are renumbered by their position after earlier removals.
                                // Rows with a zero amount keep their old number.
                                myFactor.Rows[myRow][0] = (myRow + 1).ToString();
                            }
                            catch
                            {
                            }
                            try
                            {
                                myFactor.Rows[myRow][7] = new WelriBex.AriaFormat()._a_g_SetSeprator(UmTakhfifiKharid.ToString());
                                _sumTakhfifiFactor += UmTakhfifiKharid;
                            }
                            catch
                            {
                            }
                            try
                            {
                                // Column 8 is the amount minus its 103 share, for example 1000 −
                                // 100 = 900. This is accumulated into _sumMandeFactor.
                                myFactor.Rows[myRow][8] = new WelriBex.AriaFormat()._a_g_SetSeprator((_MablaghForosh - UmTakhfifiKharid).ToString());
                                _sumMandeFactor += _MablaghForosh - UmTakhfifiKharid;
                            }
                            catch
                            {
                            }
                            try
                            {
                                myFactor.Rows[myRow][9] = new WelriBex.AriaFormat()._a_g_SetSeprator((UmTakhfifiMaliat).ToString());
                                _sumTaxFactor += UmTakhfifiMaliat;
                            }
                            catch
                            {
                            }
                            try
                            {
                                // Column 10 adds the 107 share and subtracts the 103 share, for
                                // example 1000 + 30 − 100 = 930. With the two rows above,
                                // _sumAllFactor ends at 2790 and _sumForoshFactor at 3000.
                                myFactor.Rows[myRow][10] = new WelriBex.AriaFormat()._a_g_SetSeprator((_MablaghForosh + UmTakhfifiMaliat - UmTakhfifiKharid).ToString());
                                _sumAllFactor += _MablaghForosh + UmTakhfifiMaliat - UmTakhfifiKharid;
                            }
                            catch
                            {

                            }

                        }

                        break;


                }

                myRow++;
            }
            #endregion


        }


    }
}
