/*
 * Validation checks for the invoice grid _o_grid on the FrFactor form. Each check walks the grid
 * rows and keys on the item code in column 0. The first check recomputes a 9 percent amount for
 * each qualifying row and compares it with the amount in the code-107 row that follows. It appends
 * row messages to a caller-supplied string. The other checks test that the percentage codes 121,
 * 122 and 123 agree with the rows and with totals from other helpers, showing a right-aligned
 * MsgBox and returning false on a mismatch. Numeric cells are read as text, stripped of separators
 * with _a_g_DeleteKama, and become zero when they fail to parse.
 */
using System;
using System.Windows.Forms;


using WelriBex;

using Telbelio.Classes.PUB.CTRL;

using Telbelio;

using Telbelio.Menu.Utils;

using Stimulsoft.Report;

using System.Net.Http;

using Telbelio.Classes.Db.Sanad;

using Newtonsoft.Json;
using Newtonsoft.Json.Linq;

namespace Telbelio.Menu.Editor.Sanad
{
    public partial class FrFactor : Form
    {
        /// <summary>
        /// Returns false when any row's 9 percent amount does not match the code-107 row after it,
        /// and appends a message for each such row to myError. A first pass only compares overall
        /// totals. The slower row-by-row pass runs only when those totals differ. For example, a
        /// qualifying row worth 1,000,000 expects 90,000 (before rounding) in the code-107 row
        /// directly below it.
        /// </summary>
        private bool _f_Ctrl107Factor(ref string myError)
        {
            // isOk is the return value; only the second pass can set it to false.
            bool isOk = true;
            bool isOkComp = true;
            double valSatr = 0.00;
            double sumAmayandeh = 0.00;
            double sum107 = 0.00;
            // -1 marks a code that would not parse; it fails both the above-200 test and the
            // 104/106/108 test, so that row is skipped in the first pass.
            int kalaID = -1;
            string kalaType = "";
            for (int i = 0; i < _o_grid._a_p_RowCount; i++)
            {
                try
                {
                    kalaID = Convert.ToInt32(_o_grid[0, i].Value.ToString().Trim());
                }
                catch
                {
                    kalaID = -1;
                }
                // A row qualifies when column 3 holds the sale word and its code is above 200, or
                // when column 3 holds the payment word and its code is 104, 106 or 108.
                if ((_o_grid[3, i].Value.ToString().Trim() == "فروش" && kalaID > 200)
                    || (_o_grid[3, i].Value.ToString().Trim() == "پرداخت"
                        && (kalaID == 104
                        || kalaID == 106
                        || kalaID == 108))
                )
                {
                    // With _isSumArzeshAfzode set, the base is column 10 whatever the item type;
                    // otherwise the base depends on the type returned by _a_G_GetTypeKala.
                    if (Telbelio.Menu.Utils.FrParameters._isSumArzeshAfzode)
                    {
                        try
                        {
                            // If the type lookup throws, the row is skipped entirely and adds
                            // nothing to either total.
                            kalaType = new Telbelio.Classes.Db.Onvan.Kala._a_C_Tala_db()._a_G_GetTypeKala(kalaID.ToString());
                        }
                        catch
                        {
                            continue;
                        }
                        // When _isNotArzeshSang is set, rows of the stone type are left out of
                        // both totals.
                        if (Telbelio.Menu.Utils.FrParameters._isNotArzeshSang && kalaType == "سنگ") continue;


                        try
                        {
                            valSatr = Convert.ToDouble(new AriaFormat()._a_g_DeleteKama(_o_grid[10, i].Value.ToString().Trim()));
                        }
                        catch
                        {
                            valSatr = 0.00;
                        }
                    }
                    else
                    {
                        try
                        {
                            kalaType = new Telbelio.Classes.Db.Onvan.Kala._a_C_Tala_db()._a_G_GetTypeKala(kalaID.ToString());
                        }
                        catch
                        {
                            continue;
                        }
                        if (Telbelio.Menu.Utils.FrParameters._isNotArzeshSang && kalaType == "سنگ") continue;

                        // Weight-based work uses column 5 times column 8. The two spellings
                        // accepted differ only in the final letter, Persian versus Arabic yeh.
                        if (kalaType == "کار وزنی" || kalaType == "کار وزني")
                        {
                            try
                            {
                                valSatr = Convert.ToDouble(new AriaFormat()._a_g_DeleteKama(_o_grid[5, i].Value.ToString().Trim())) * Convert.ToDouble(new AriaFormat()._a_g_DeleteKama(_o_grid[8, i].Value.ToString().Trim()));
                            }
                            catch
                            {
                                valSatr = 0.00;
                            }
                        }
                        else if (kalaType == "کار تعدادی" || kalaType == "کار تعدادي" || kalaType == "سنگ")
                        {
                            // Count-based work and stone use column 4 times column 8; for example,
                            // 3 × 250,000 gives a base of 750,000.
                            try
                            {
                                valSatr = Convert.ToDouble(new AriaFormat()._a_g_DeleteKama(_o_grid[4, i].Value.ToString().Trim())) * Convert.ToDouble(new AriaFormat()._a_g_DeleteKama(_o_grid[8, i].Value.ToString().Trim()));
                            }
                            catch
                            {
                                valSatr = 0.00;
                            }
                        }
                        else
                        {
                            try
                            {
                                // Any other type takes column 10 as the base directly.
                                valSatr = Convert.ToDouble(new AriaFormat()._a_g_DeleteKama(_o_grid[10, i].Value.ToString().Trim()));
                            }
                            catch
                            {
                                valSatr = 0.00;
                            }
                        }
                    }
                    // Adds 9 percent of the base, rounded by _a_G_RoundMablagh under the
                    // _isNotRounding and non-rial settings; a base of 750,000 adds 67,500 before
                    // rounding.
                    sumAmayandeh += new AriaFormat()._a_G_RoundMablagh(valSatr * 9 / 100.00, Telbelio.Menu.Utils.FrParameters._isNotRounding, !_a_P_isRial);

                    // Only the row immediately after a qualifying row is examined, so a code-107
                    // row anywhere else is not counted in sum107.
                    if (i + 1 < _o_grid._a_p_RowCount)
                    {
                        if (_o_grid[0, i + 1].Value.ToString().Trim() == "107")
                        {
                            try
                            {
                                sum107 += Convert.ToDouble(new AriaFormat()._a_g_DeleteKama(_o_grid[10, i + 1].Value.ToString().Trim()));
                            }
                            catch
                            {
                                sum107 += 0.00;
                            }
                        }
                    }
                }
            }
            // The totals are compared with exact equality. When they match, the method returns
            // true without checking individual rows.
            if (sum107 != sumAmayandeh)
            {
                // Second pass: the type lookup and the stone exclusion now happen before the
                // qualification test, so they run for every row, qualifying or not.
                for (int i = 0; i < _o_grid._a_p_RowCount; i++)
                {
                    try
                    {
                        kalaID = Convert.ToInt32(_o_grid[0, i].Value.ToString().Trim());
                    }
                    catch
                    {
                        kalaID = -1;
                    }
                    try
                    {
                        kalaType = new Telbelio.Classes.Db.Onvan.Kala._a_C_Tala_db()._a_G_GetTypeKala(kalaID.ToString());
                    }
                    catch
                    {
                        continue;
                    }
                    if (Telbelio.Menu.Utils.FrParameters._isNotArzeshSang && kalaType == "سنگ") continue;
                    // The same qualification rule as in the first pass.
                    if ((_o_grid[3, i].Value.ToString().Trim() == "فروش" && kalaID > 200)
                    || (_o_grid[3, i].Value.ToString().Trim() == "پرداخت"
                        && (kalaID == 104
                        || kalaID == 106
                        || kalaID == 108))
                )
                    {
                        // The base is chosen exactly as in the first pass.
                        if (Telbelio.Menu.Utils.FrParameters._isSumArzeshAfzode)
                        {
                            try
                            {
                                valSatr = Convert.ToDouble(new AriaFormat()._a_g_DeleteKama(_o_grid[10, i].Value.ToString().Trim()));
                            }
                            catch
                            {
                                valSatr = 0.00;
                            }
                        }
                        else
                        {
                            try
                            {
                                kalaType = new Telbelio.Classes.Db.Onvan.Kala._a_C_Tala_db()._a_G_GetTypeKala(kalaID.ToString());
                            }
                            catch
                            {
                                continue;
                            }
                            if (kalaType == "کار وزنی" || kalaType == "کار وزني")
                            {
                                try
                                {
                                    valSatr = Convert.ToDouble(new AriaFormat()._a_g_DeleteKama(_o_grid[5, i].Value.ToString().Trim())) * Convert.ToDouble(new AriaFormat()._a_g_DeleteKama(_o_grid[8, i].Value.ToString().Trim()));
                                }
                                catch
                                {
                                    valSatr = 0.00;
                                }
                            }
                            else if (kalaType == "کار تعدادی" || kalaType == "کار تعدادي" || kalaType == "سنگ")
                            {
                                try
                                {
                                    valSatr = Convert.ToDouble(new AriaFormat()._a_g_DeleteKama(_o_grid[4, i].Value.ToString().Trim())) * Convert.ToDouble(new AriaFormat()._a_g_DeleteKama(_o_grid[8, i].Value.ToString().Trim()));
                                }
                                catch
                                {
                                    valSatr = 0.00;
                                }
                            }
                            else
                            {
                                try
                                {
                                    valSatr = Convert.ToDouble(new AriaFormat()._a_g_DeleteKama(_o_grid[10, i].Value.ToString().Trim()));
                                }
                                catch
                                {
                                    valSatr = 0.00;
                                }
                            }
                        }
                        // A qualifying row whose base is zero is never checked and cannot produce
                        // a message.
                        if (valSatr != 0.00)
                        {
                            // sumAmayandeh and sum107 are reused here as per-row values: they are
                            // assigned, not accumulated.
                            sumAmayandeh = new AriaFormat()._a_G_RoundMablagh(valSatr * 9 / 100.00, Telbelio.Menu.Utils.FrParameters._isNotRounding, !_a_P_isRial);
                            if (i + 1 < _o_grid._a_p_RowCount)
                            {
                                if (_o_grid[0, i + 1].Value.ToString().Trim() == "107")
                                {
                                    try
                                    {
                                        sum107 = Convert.ToDouble(new AriaFormat()._a_g_DeleteKama(_o_grid[10, i + 1].Value.ToString().Trim()));
                                    }
                                    catch
                                    {
                                        sum107 = 0.00;
                                    }
                                    // The row index in the message is zero-based.
                                    if (sum107 != sumAmayandeh)
                                    {
                                        myError += " ارزش افزوده ردیف" + i.ToString() + "مغایرت دارد";
                                        isOk = false;
                                        // continue moves on to the next row, so every mismatching
                                        // row is reported, not only the first.
                                        continue;
                                    }
                                }
                                else
                                {
                                    // A qualifying row with a nonzero base is also an error when
                                    // the next row is not code 107.
                                    myError += " ارزش افزوده ردیف" + i.ToString() + "مغایرت دارد";
                                    isOk = false;
                                    continue;
                                }
                            }
                            else
                            {
                                // A qualifying row in the last position has no following row to
                                // hold its code-107 amount, so it is reported as well.
                                myError += " ارزش افزوده ردیف" + i.ToString() + "مغایرت دارد";
                                isOk = false;
                                continue;
                            }
                        }
                    }
                }


            }
            return isOk;
        }
        /// <summary>
        /// Combines four helper results for _a_P_NoeSanad: the percentage sums from _f_sumDarsad
        /// and _f_sumDarsadMarjoei, and the presence flags for codes 121 and 122 set through ref.
        /// It fails when a percentage code is present but its sum is zero.
        /// </summary>
        private bool _f_CtrlKoliDarsadOK()
        {
            double sumDarsad = 0.00;
            double sumDarsadMarjoei = 0.00;
            string myerror = "";
            string myerrorMarjoei = "";
            double sumDarsad121 = 0.00;
            double sumDarsad122 = 0.00;
            bool is121 = false;
            bool is122 = false;
            // The 121 and 122 helpers fill is121 and is122 through their ref parameters; those
            // flags drive the checks below.
            sumDarsad = _f_sumDarsad(_a_P_NoeSanad);
            sumDarsadMarjoei = _f_sumDarsadMarjoei(_a_P_NoeSanad);
            sumDarsad121 = _f_isFactorDarsadIs121(ref is121, ref myerror);
            sumDarsad122 = _f_isFactorDarsadIs122(ref is122, ref myerrorMarjoei);
            // The 121 check comes first: when it fails, the method returns before the 122
            // condition is looked at, so only one message is shown.
            if (sumDarsad == 0 & is121)
            {
                new MsgBox().ShowMessage(Handle.ToInt32(), "فاکتور کار درصد دار ندارد ، کد درصد را حذف یا اصلاح نمایید؟", "! کنترل درصد ", "تایید", "", "", MessageBoxButtons.OK, MessageBoxIcon.Exclamation, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                return false;
            }
            else if (sumDarsadMarjoei == 0 & is122)
            {
                // Same rule as above, applied to the return total and code 122.
                new MsgBox().ShowMessage(Handle.ToInt32(), "فاکتور کار مرجوعی درصد دار ندارد ، کد درصد مرجوعی را حذف یا اصلاح نمایید؟", "! کنترل درصد مرجوعی", "تایید", "", "", MessageBoxButtons.OK, MessageBoxIcon.Exclamation, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                return false;
            }
            return true;
        }
        /// <summary>
        /// Checks the first code-123 row. Column 6 of that row gives its percentage and column 5
        /// gives the amount recorded in the invoice. With no code-123 row the check passes.
        /// Otherwise the total from _f_sumDarsad123 must be nonzero and exactly equal to that
        /// column-5 amount.
        /// </summary>
        private bool _f_CtrlKoliDarsadOK_NG()
        {
            bool isExist = false;
            double darsad123 = 0.00;
            double darsadKarmozd = 0.00;
            double sumDarsad123 = 0.00;
            double Mkol = 0.00;
            for (int i = 0; i < _o_grid._a_p_RowCount; i++)
            {
                if (_o_grid[0, i].Value.ToString().Trim() == "123")
                {
                    isExist = true;
                    try
                    {
                        darsad123 = Convert.ToDouble(new AriaFormat()._a_g_DeleteKama(_o_grid[6, i].Value.ToString().Trim()));
                    }
                    catch
                    {
                        darsad123 = 0.00;
                    }
                    try
                    {
                        Mkol = Convert.ToDouble(new AriaFormat()._a_g_DeleteKama(_o_grid[5, i].Value.ToString().Trim()));
                    }
                    catch
                    {
                        Mkol = 0.00;
                    }
                    // break means only the first code-123 row is used; later ones are ignored.
                    break;
                }
            }
            // Invoices without a code-123 row are accepted here; _f_isCtrlKoliDarsadOK_NG is the
            // method that tests whether one is needed.
            if (!isExist) return true;
            // Worked example: a column-6 value of 95 gives 16 − (100 − 95) = 11, and 90 gives 6.
            darsadKarmozd = 16.00 - (100.00 - darsad123);
            // The helper receives the document title _a_P_NoeSanadTitle together with both
            // percentages.
            sumDarsad123 = _f_sumDarsad123(_a_P_NoeSanadTitle, darsad123, darsadKarmozd);
            if (sumDarsad123 == 0.00)
            {
                new MsgBox().ShowMessage(Handle.ToInt32(), "فاکتور کار درصد دار ندارد ، کد درصد را حذف یا اصلاح نمایید؟", "! کنترل درصد ", "تایید", "", "", MessageBoxButtons.OK, MessageBoxIcon.Exclamation, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                return false;
            }
            else if (sumDarsad123 != Mkol)
            {
                new MsgBox().ShowMessage(Handle.ToInt32(), "جمع درصد کسر نقره با عدد درصد موجود در فاکتور همخوانی ندارد لطفا روی کد درصد کسر نقره 3بار اینتر بزنید تا عدد صحیح ثبت گردد؟", "! کنترل درصد ", "تایید", "", "", MessageBoxButtons.OK, MessageBoxIcon.Exclamation, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                return false;
            }
            return true;
        }
        /// <summary>
        /// Returns false only when a labor-range code appears and no code-123 row comes after it.
        /// The labor ranges are 110–119, 130–139 and 150–199. Rows are scanned in order, so a 123
        /// row placed before the first labor row does not count. For example, codes [115, 123]
        /// pass, but [123, 115] fail.
        /// </summary>
        private bool _f_isCtrlKoliDarsadOK_NG()
        {
            bool isCostLabor = false;
            bool isDarsad123 = false;
            int kalaId = -1;
            for (int i = 0; i < _o_grid._a_p_RowCount; i++)
            {
                // Until a labor code is found, each row is tested for the ranges; after that, rows
                // are tested only for code 123.
                if (!isCostLabor)
                {
                    try
                    {
                        kalaId = int.Parse(_o_grid[0, i].Value.ToString().Trim());
                    }
                    catch
                    {
                        // An unparsable code becomes -1, which lies outside every range.
                        kalaId = -1;
                    }
                    if ((kalaId > 109 && kalaId < 120) ||
                        (kalaId > 129 && kalaId < 140) ||
                        (kalaId > 149 && kalaId < 200)
                        )
                    {
                        isCostLabor = true;
                        // The row that sets the flag is itself not tested for 123; it holds a
                        // labor code, so it could not match anyway.
                        continue;
                    }
                }
                else
                {
                    if (_o_grid[0, i].Value.ToString().Trim() == "123")
                    {
                        isDarsad123 = true;
                        // Scanning stops at the first 123 found after the labor row.
                        break;
                    }
                }
            }
            if (!isDarsad123 && isCostLabor)
            {

                return false;
            }
            return true;
        }
        /// <summary>
        /// Returns true when code 121 or code 122 appears on more than one row. One of each is
        /// allowed, and a duplicate of either code alone is enough to return true.
        /// </summary>
        private bool _f_isFactor2Darsad()
        {
            int number121 = 0;
            int number122 = 0;
            for (int i = 0; i < _o_grid._a_p_RowCount; i++)
            {
                if (_o_grid[0, i].Value.ToString().Trim() == "121")
                    number121++;
                else if (_o_grid[0, i].Value.ToString().Trim() == "122")
                    number122++;
            }
            if (number121 > 1 || number122 > 1)
                return true;
            return false;
        }
    }
}
