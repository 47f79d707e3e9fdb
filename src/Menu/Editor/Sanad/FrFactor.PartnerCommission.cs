/*
 * Adds up two partner totals over the rows of the invoice grid, asks the user to confirm them in a
 * popup, and then stores them. _f_isFactorDarsad zeroes _sumPercentPartner and _sumKarmozdPartner
 * and may ask a yes/no question. When the answer is yes, it reads every grid row and passes the
 * parsed cells to _f_setPoorsantPartner, which adds or subtracts one row's share according to the
 * row's kind, its document type string and its return flag. The same loop also finds out whether a
 * qualifying non-return row has a nonzero value in column 11, and that is the method's result.
 * After a yes, a modal FrPopPoorsant shows the totals. Its _a_e_Sabt event reaches
 * _o_frmPoorsant__a_e_Sabt, which adopts the event's totals and writes them through
 * _f_INS_Poorsant.
 */
using WelriBex;
using Telbelio.Classes.Db.Onvan.Hesab;
using Telbelio.Classes.Db.Onvan.Kala;
using Telbelio.Classes.Db.Sanad;
using Telbelio.Classes.Db.Sanad.Factor;
using Telbelio.Classes.PUB.CTRL;
using Telbelio.Menu.Editor.OnvanKala;
using Telbelio.Menu.Utils;
using Stimulsoft.Report;
using System;
using System.Windows.Forms;




namespace Telbelio.Menu.Editor.Sanad
{
    public partial class FrFactor : Form
    {
        /// <summary>
        /// Changes _sumPercentPartner and _sumKarmozdPartner in place and returns nothing, so the
        /// caller must zero them before the first row. DarsadPartner is the percent rate and
        /// KarmozdPartner is the per-unit rate, and each one is applied only when it is nonzero.
        /// The base for each amount depends on TypeKala and TypeFactor. Whether a case adds or
        /// subtracts is reversed between the Marjoei branches, so two rows with equal values and
        /// opposite flags cancel out.
        /// </summary>
        void _f_setPoorsantPartner(double DarsadPartner, double KarmozdPartner, string CodeKala, string TypeKala, string TypeFactor
            , double Tedad, double Vazn, double Vazn750, double Karmozd, double Darsad, double Jam,
            bool Marjoei)
        {
            // Rows with these item codes leave both totals unchanged. This check is separate from
            // the code filter the caller applies before calling.
            if (CodeKala == "10" || CodeKala == "101" || CodeKala == "102" || CodeKala == "105" || CodeKala == "107")
                return;

            // Return rows. Every case below uses the opposite sign from the matching case in the
            // else branch.
            if (Marjoei == true)
            {
                // TypeFactor arrives trimmed. Any string that matches no case, including the empty
                // string the caller uses when the cell cannot be read, changes neither total.
                switch (TypeFactor)
                {

                    // For "دريافت", the two work kinds take their percent from Vazn750 instead of
                    // Jam. For example, Vazn750 = 12 and DarsadPartner = 5 add 12 * 5 / 100 = 0.6.
                    case "دريافت":
                        // Each work kind is matched in two spellings that differ only in the final
                        // yeh character, Arabic U+064A against Persian U+06CC. The == comparison
                        // is ordinal, so both spellings are needed.
                        if (TypeKala == "کار تعدادي" || TypeKala == "کار تعدادی")
                        {
                            if (DarsadPartner != 0)
                            {
                                // The base here is the converted weight Vazn750, not the row's
                                // total Jam.
                                _sumPercentPartner += ((Vazn750 * DarsadPartner) / 100);
                            }
                            if (KarmozdPartner != 0)
                            {
                                // Count work charges per piece. For example, Tedad = 3 and
                                // KarmozdPartner = 2000 add 6000.
                                _sumKarmozdPartner += (Tedad * KarmozdPartner);
                            }
                        }
                        else if (TypeKala == "کار وزني" || TypeKala == "کار وزنی")
                        {
                            if (DarsadPartner != 0)
                            {
                                // Weight work uses the same Vazn750 percent base as count work.
                                _sumPercentPartner += ((Vazn750 * DarsadPartner) / 100);
                            }
                            if (KarmozdPartner != 0)
                            {
                                // Weight work charges per unit of raw weight Vazn, not Vazn750.
                                _sumKarmozdPartner += (Vazn * KarmozdPartner);
                            }
                        }
                        else if (TypeKala == "سنگ")
                        {
                            // For "سنگ", the percent base is the row's own Karmozd rate times a
                            // quantity.
                            if (DarsadPartner != 0)
                            {
                                // Tedad replaces Vazn only when Vazn is exactly 0. For example,
                                // Tedad = 4, Karmozd = 500 and DarsadPartner = 10 give 4 * 500 *
                                // 10 / 100 = 200.
                                if (Vazn == 0)
                                    _sumPercentPartner += (((Tedad * Karmozd) * DarsadPartner) / 100);
                                else
                                    _sumPercentPartner += (((Vazn * Karmozd) * DarsadPartner) / 100);

                            }
                            if (KarmozdPartner != 0)
                            {
                                // The fee uses the same fallback: weight when it is nonzero,
                                // otherwise the piece count.
                                if (Vazn == 0)
                                    _sumKarmozdPartner += (Tedad * KarmozdPartner);
                                else
                                    _sumKarmozdPartner += (Vazn * KarmozdPartner);
                            }
                        }
                        else
                        {
                            // Other kinds in "دريافت" get only the percent of Jam. There is no fee
                            // branch here, so KarmozdPartner has no effect on these rows.
                            if (DarsadPartner != 0)
                            {
                                _sumPercentPartner += ((Jam * DarsadPartner) / 100);
                            }

                        }
                        break;
                    // "پرداخت" uses the same bases as "دريافت" but with the opposite sign.
                    case "پرداخت":
                        if (TypeKala == "کار تعدادي" || TypeKala == "کار تعدادی")
                        {
                            if (DarsadPartner != 0)
                            {
                                // Subtracts the same Vazn750 percent that "دريافت" adds for count
                                // work.
                                _sumPercentPartner -= ((Vazn750 * DarsadPartner) / 100);
                            }
                            if (KarmozdPartner != 0)
                            {
                                _sumKarmozdPartner -= (Tedad * KarmozdPartner);
                            }
                        }
                        else if (TypeKala == "کار وزني" || TypeKala == "کار وزنی")
                        {
                            if (DarsadPartner != 0)
                            {
                                _sumPercentPartner -= ((Vazn750 * DarsadPartner) / 100);
                            }
                            if (KarmozdPartner != 0)
                            {
                                _sumKarmozdPartner -= (Vazn * KarmozdPartner);
                            }
                        }
                        else if (TypeKala == "سنگ")
                        {
                            if (DarsadPartner != 0)
                            {
                                // Same Tedad fallback as "دريافت" when Vazn is 0, applied with the
                                // opposite sign.
                                if (Vazn == 0)
                                    _sumPercentPartner -= (((Tedad * Karmozd) * DarsadPartner) / 100);
                                else
                                    _sumPercentPartner -= (((Vazn * Karmozd) * DarsadPartner) / 100);
                            }
                            if (KarmozdPartner != 0)
                            {
                                if (Vazn == 0)
                                    _sumKarmozdPartner -= (Tedad * KarmozdPartner);
                                else
                                    _sumKarmozdPartner -= (Vazn * KarmozdPartner);
                            }
                        }
                        else
                        {
                            // As in "دريافت", other kinds here change only the percent total.
                            if (DarsadPartner != 0)
                            {
                                _sumPercentPartner -= ((Jam * DarsadPartner) / 100);
                            }
                        }
                        break;

                    // For "خريد", every kind takes its percent from Jam. Only the fee base depends
                    // on the kind.
                    case "خريد":

                        if (TypeKala == "کار تعدادي" || TypeKala == "کار تعدادی")
                        {
                            if (DarsadPartner != 0)
                            {
                                // For example, Jam = 1,000,000 and DarsadPartner = 2 add 20,000.
                                _sumPercentPartner += ((Jam * DarsadPartner) / 100);
                            }
                            if (KarmozdPartner != 0)
                            {
                                _sumKarmozdPartner += (Tedad * KarmozdPartner);
                            }
                        }
                        else if (TypeKala == "کار وزني" || TypeKala == "کار وزنی")
                        {
                            if (DarsadPartner != 0)
                            {
                                _sumPercentPartner += ((Jam * DarsadPartner) / 100);
                            }
                            if (KarmozdPartner != 0)
                            {
                                _sumKarmozdPartner += (Vazn * KarmozdPartner);
                            }
                        }
                        else if (TypeKala == "سنگ")
                        {
                            if (DarsadPartner != 0)
                            {
                                // Stones here take their percent from Jam, unlike the
                                // Karmozd-based percent in "دريافت".
                                _sumPercentPartner += ((Jam * DarsadPartner) / 100);
                            }
                            if (KarmozdPartner != 0)
                            {
                                if (Vazn == 0)
                                    _sumKarmozdPartner += (Tedad * KarmozdPartner);
                                else
                                    _sumKarmozdPartner += (Vazn * KarmozdPartner);
                            }
                        }
                        else
                        {
                            if (DarsadPartner != 0)
                            {
                                _sumPercentPartner += ((Jam * DarsadPartner) / 100);
                            }
                            // The fee for other kinds depends on the item code and on the two
                            // FrParameters flags.
                            if (KarmozdPartner != 0)
                            {
                                // Codes 150 to 170, inclusive, are charged per piece.
                                // Convert.ToInt32 throws for a code that is not an integer. By
                                // then the percent above has already been applied, and the
                                // caller's catch drops the rest of the row.
                                if ((Convert.ToInt32(CodeKala) >= 150 && Convert.ToInt32(CodeKala) <= 170))
                                    _sumKarmozdPartner += (Tedad * KarmozdPartner);
                                else if (FrParameters._isMesghal)
                                {
                                    // The scaled formula is used only when both _isMesghal and
                                    // _isNotSilver are true. Otherwise Vazn750 is used directly,
                                    // as in the plain else below.
                                    if (FrParameters._isNotSilver)
                                    {
                                        // For example, Vazn750 = 46.083, _ayarMabna = 705 and
                                        // KarmozdPartner = 2 give (46.083 / 4.6083) * 705 / 705 *
                                        // 2 = 20.
                                        _sumKarmozdPartner += ((Vazn750 / 4.6083) * 705 / FrParameters._ayarMabna) * KarmozdPartner;
                                    }
                                    else
                                    {
                                        _sumKarmozdPartner += (Vazn750 * KarmozdPartner);
                                    }
                                }
                                else
                                    _sumKarmozdPartner += (Vazn750 * KarmozdPartner);
                            }
                        }
                        break;
                    // "فروش" uses the same bases as "خريد" but subtracts.
                    case "فروش":
                        if (TypeKala == "کار تعدادي" || TypeKala == "کار تعدادی")
                        {
                            if (DarsadPartner != 0)
                            {
                                _sumPercentPartner -= ((Jam * DarsadPartner) / 100);
                            }
                            if (KarmozdPartner != 0)
                            {
                                _sumKarmozdPartner -= (Tedad * KarmozdPartner);
                            }
                        }
                        else if (TypeKala == "کار وزني" || TypeKala == "کار وزنی")
                        {
                            if (DarsadPartner != 0)
                            {
                                _sumPercentPartner -= ((Jam * DarsadPartner) / 100);
                            }
                            if (KarmozdPartner != 0)
                            {
                                _sumKarmozdPartner -= (Vazn * KarmozdPartner);
                            }
                        }
                        else if (TypeKala == "سنگ")
                        {
                            if (DarsadPartner != 0)
                            {
                                _sumPercentPartner -= ((Jam * DarsadPartner) / 100);
                            }
                            if (KarmozdPartner != 0)
                            {
                                if (Vazn == 0)
                                    _sumKarmozdPartner -= (Tedad * KarmozdPartner);
                                else
                                    _sumKarmozdPartner -= (Vazn * KarmozdPartner);
                            }
                        }
                        else
                        {
                            if (DarsadPartner != 0)
                            {
                                _sumPercentPartner -= ((Jam * DarsadPartner) / 100);
                            }
                            if (KarmozdPartner != 0)
                            {
                                // Same inclusive 150 to 170 range and the same Convert.ToInt32
                                // behavior as in "خريد".
                                if ((Convert.ToInt32(CodeKala) >= 150 && Convert.ToInt32(CodeKala) <= 170))
                                    _sumKarmozdPartner -= (Tedad * KarmozdPartner);
                                else if (FrParameters._isMesghal)
                                {
                                    if (FrParameters._isNotSilver)
                                    {
                                        // Same scaling as in "خريد", applied as a subtraction.
                                        _sumKarmozdPartner -= ((Vazn750 / 4.6083) * 705 / FrParameters._ayarMabna) * KarmozdPartner;
                                    }
                                    else
                                    {
                                        _sumKarmozdPartner -= (Vazn750 * KarmozdPartner);
                                    }
                                }
                                else
                                    _sumKarmozdPartner -= (Vazn750 * KarmozdPartner);
                            }
                        }
                        break;

                    // "پولي خريد" matches "خريد" except in the scaled fee test further down.
                    case "پولي خريد":

                        if (TypeKala == "کار تعدادي" || TypeKala == "کار تعدادی")
                        {
                            if (DarsadPartner != 0)
                            {
                                _sumPercentPartner += ((Jam * DarsadPartner) / 100);
                            }
                            if (KarmozdPartner != 0)
                            {
                                _sumKarmozdPartner += (Tedad * KarmozdPartner);
                            }
                        }
                        else if (TypeKala == "کار وزني" || TypeKala == "کار وزنی")
                        {
                            if (DarsadPartner != 0)
                            {
                                _sumPercentPartner += ((Jam * DarsadPartner) / 100);
                            }
                            if (KarmozdPartner != 0)
                            {
                                _sumKarmozdPartner += (Vazn * KarmozdPartner);
                            }
                        }
                        else if (TypeKala == "سنگ")
                        {
                            if (DarsadPartner != 0)
                            {
                                _sumPercentPartner += ((Jam * DarsadPartner) / 100);
                            }
                            if (KarmozdPartner != 0)
                            {
                                if (Vazn == 0)
                                    _sumKarmozdPartner += (Tedad * KarmozdPartner);
                                else
                                    _sumKarmozdPartner += (Vazn * KarmozdPartner);
                            }
                        }
                        else
                        {
                            if (DarsadPartner != 0)
                            {
                                _sumPercentPartner += ((Jam * DarsadPartner) / 100);
                            }
                            if (KarmozdPartner != 0)
                            {
                                // Pieces are counted for codes 150 to 170, as in the other trade
                                // cases.
                                if ((Convert.ToInt32(CodeKala) >= 150 && Convert.ToInt32(CodeKala) <= 170))
                                    _sumKarmozdPartner += (Tedad * KarmozdPartner);
                                else if (FrParameters._isMesghal)
                                {
                                    // Code "145" takes the scaled formula even when _isNotSilver
                                    // is false, but only while _isMesghal is true.
                                    if (FrParameters._isNotSilver || CodeKala == "145")
                                    {
                                        // Same scaling as the worked example under "خريد".
                                        _sumKarmozdPartner += ((Vazn750 / 4.6083) * 705 / FrParameters._ayarMabna) * KarmozdPartner;
                                    }
                                    else
                                    {
                                        _sumKarmozdPartner += (Vazn750 * KarmozdPartner);
                                    }
                                }
                                else
                                    _sumKarmozdPartner += (Vazn750 * KarmozdPartner);
                            }
                        }
                        break;
                    // "پولي فروش" subtracts and matches "فروش" except in the scaled fee test
                    // further down.
                    case "پولي فروش":
                        if (TypeKala == "کار تعدادي" || TypeKala == "کار تعدادی")
                        {
                            if (DarsadPartner != 0)
                            {
                                _sumPercentPartner -= ((Jam * DarsadPartner) / 100);
                            }
                            if (KarmozdPartner != 0)
                            {
                                _sumKarmozdPartner -= (Tedad * KarmozdPartner);
                            }
                        }
                        else if (TypeKala == "کار وزني" || TypeKala == "کار وزنی")
                        {
                            if (DarsadPartner != 0)
                            {
                                _sumPercentPartner -= ((Jam * DarsadPartner) / 100);
                            }
                            if (KarmozdPartner != 0)
                            {
                                _sumKarmozdPartner -= (Vazn * KarmozdPartner);
                            }
                        }
                        else if (TypeKala == "سنگ")
                        {
                            if (DarsadPartner != 0)
                            {
                                _sumPercentPartner -= ((Jam * DarsadPartner) / 100);
                            }
                            if (KarmozdPartner != 0)
                            {
                                if (Vazn == 0)
                                    _sumKarmozdPartner -= (Tedad * KarmozdPartner);
                                else
                                    _sumKarmozdPartner -= (Vazn * KarmozdPartner);
                            }
                        }
                        else
                        {
                            if (DarsadPartner != 0)
                            {
                                _sumPercentPartner -= ((Jam * DarsadPartner) / 100);
                            }
                            if (KarmozdPartner != 0)
                            {
                                if ((Convert.ToInt32(CodeKala) >= 150 && Convert.ToInt32(CodeKala) <= 170))
                                    _sumKarmozdPartner -= (Tedad * KarmozdPartner);
                                else if (FrParameters._isMesghal)
                                {
                                    // Here it is code "140", not "145", that takes the scaled
                                    // formula regardless of _isNotSilver.
                                    if (FrParameters._isNotSilver || CodeKala == "140")
                                    {
                                        _sumKarmozdPartner -= ((Vazn750 / 4.6083) * 705 / FrParameters._ayarMabna) * KarmozdPartner;
                                    }
                                    else
                                    {
                                        _sumKarmozdPartner -= (Vazn750 * KarmozdPartner);
                                    }
                                }
                                else
                                    _sumKarmozdPartner -= (Vazn750 * KarmozdPartner);
                            }
                        }
                        break;


                }
            }
            else
            {
                // Non-return rows. Each case has the opposite sign from the matching case above.
                switch (TypeFactor)
                {

                    // "دريافت" subtracts for non-return rows, using the same bases as in the
                    // return branch.
                    case "دريافت":
                        if (TypeKala == "کار تعدادي" || TypeKala == "کار تعدادی")
                        {
                            if (DarsadPartner != 0)
                            {
                                // The Vazn750 percent base is the same as in the return branch.
                                _sumPercentPartner -= ((Vazn750 * DarsadPartner) / 100);
                            }
                            if (KarmozdPartner != 0)
                            {
                                _sumKarmozdPartner -= (Tedad * KarmozdPartner);
                            }
                        }

                        else if (TypeKala == "کار وزني" || TypeKala == "کار وزنی")
                        {
                            if (DarsadPartner != 0)
                            {
                                _sumPercentPartner -= ((Vazn750 * DarsadPartner) / 100);
                            }
                            if (KarmozdPartner != 0)
                            {
                                _sumKarmozdPartner -= (Vazn * KarmozdPartner);
                            }
                        }
                        else if (TypeKala == "سنگ")
                        {
                            if (DarsadPartner != 0)
                            {
                                // Stones again fall back to Tedad only when Vazn is exactly 0.
                                if (Vazn == 0)
                                    _sumPercentPartner -= (((Tedad * Karmozd) * DarsadPartner) / 100);
                                else
                                    _sumPercentPartner -= (((Vazn * Karmozd) * DarsadPartner) / 100);
                            }
                            if (KarmozdPartner != 0)
                            {
                                if (Vazn == 0)
                                    _sumKarmozdPartner -= (Tedad * KarmozdPartner);
                                else
                                    _sumKarmozdPartner -= (Vazn * KarmozdPartner);
                            }
                        }
                        else
                        {
                            // Other kinds change only the percent total, as in the return branch.
                            if (DarsadPartner != 0)
                            {
                                _sumPercentPartner -= ((Jam * DarsadPartner) / 100);
                            }
                        }
                        break;
                    // "پرداخت" adds for non-return rows.
                    case "پرداخت":
                        if (TypeKala == "کار تعدادي" || TypeKala == "کار تعدادی")
                        {
                            if (DarsadPartner != 0)
                            {
                                _sumPercentPartner += ((Vazn750 * DarsadPartner) / 100);
                            }
                            if (KarmozdPartner != 0)
                            {
                                _sumKarmozdPartner += (Tedad * KarmozdPartner);
                            }
                        }
                        else if (TypeKala == "کار وزني" || TypeKala == "کار وزنی")
                        {
                            if (DarsadPartner != 0)
                            {
                                _sumPercentPartner += ((Vazn750 * DarsadPartner) / 100);
                            }
                            if (KarmozdPartner != 0)
                            {
                                _sumKarmozdPartner += (Vazn * KarmozdPartner);
                            }
                        }
                        else if (TypeKala == "سنگ")
                        {
                            if (DarsadPartner != 0)
                            {
                                if (Vazn == 0)
                                    _sumPercentPartner += (((Tedad * Karmozd) * DarsadPartner) / 100);
                                else
                                    _sumPercentPartner += (((Vazn * Karmozd) * DarsadPartner) / 100);
                            }
                            if (KarmozdPartner != 0)
                            {
                                if (Vazn == 0)
                                    _sumKarmozdPartner += (Tedad * KarmozdPartner);
                                else
                                    _sumKarmozdPartner += (Vazn * KarmozdPartner);
                            }
                        }
                        else
                        {
                            if (DarsadPartner != 0)
                            {
                                _sumPercentPartner += ((Jam * DarsadPartner) / 100);
                            }
                        }
                        break;

                    // "خريد" subtracts for non-return rows. Percent comes from Jam for every kind.
                    case "خريد":

                        if (TypeKala == "کار تعدادي" || TypeKala == "کار تعدادی")
                        {
                            if (DarsadPartner != 0)
                            {
                                _sumPercentPartner -= ((Jam * DarsadPartner) / 100);
                            }
                            if (KarmozdPartner != 0)
                            {
                                _sumKarmozdPartner -= (Tedad * KarmozdPartner);
                            }
                        }
                        else if (TypeKala == "کار وزني" || TypeKala == "کار وزنی")
                        {
                            if (DarsadPartner != 0)
                            {
                                _sumPercentPartner -= ((Jam * DarsadPartner) / 100);
                            }
                            if (KarmozdPartner != 0)
                            {
                                _sumKarmozdPartner -= (Vazn * KarmozdPartner);
                            }
                        }
                        else if (TypeKala == "سنگ")
                        {
                            if (DarsadPartner != 0)
                            {
                                _sumPercentPartner -= ((Jam * DarsadPartner) / 100);
                            }
                            if (KarmozdPartner != 0)
                            {
                                if (Vazn == 0)
                                    _sumKarmozdPartner -= (Tedad * KarmozdPartner);
                                else
                                    _sumKarmozdPartner -= (Vazn * KarmozdPartner);
                            }
                        }
                        else
                        {
                            if (DarsadPartner != 0)
                            {
                                _sumPercentPartner -= ((Jam * DarsadPartner) / 100);
                            }
                            if (KarmozdPartner != 0)
                            {
                                // Convert.ToInt32 throws here for a non-integer code, after the
                                // percent has already been subtracted.
                                if ((Convert.ToInt32(CodeKala) >= 150 && Convert.ToInt32(CodeKala) <= 170))
                                    _sumKarmozdPartner -= (Tedad * KarmozdPartner);
                                else if (FrParameters._isMesghal)
                                {
                                    if (FrParameters._isNotSilver)
                                    {
                                        // Same scaling as above. For example, 46.083 with
                                        // _ayarMabna = 705 and rate 2 removes 20.
                                        _sumKarmozdPartner -= ((Vazn750 / 4.6083) * 705 / FrParameters._ayarMabna) * KarmozdPartner;
                                    }
                                    else
                                    {
                                        _sumKarmozdPartner -= (Vazn750 * KarmozdPartner);
                                    }
                                }
                                else
                                    _sumKarmozdPartner -= (Vazn750 * KarmozdPartner);
                            }

                        }
                        break;
                    // "فروش" adds for non-return rows.
                    case "فروش":
                        if (TypeKala == "کار تعدادي" || TypeKala == "کار تعدادی")
                        {
                            if (DarsadPartner != 0)
                            {
                                _sumPercentPartner += ((Jam * DarsadPartner) / 100);
                            }
                            if (KarmozdPartner != 0)
                            {
                                _sumKarmozdPartner += (Tedad * KarmozdPartner);
                            }
                        }
                        else if (TypeKala == "کار وزني" || TypeKala == "کار وزنی")
                        {
                            if (DarsadPartner != 0)
                            {
                                _sumPercentPartner += ((Jam * DarsadPartner) / 100);
                            }
                            if (KarmozdPartner != 0)
                            {
                                _sumKarmozdPartner += (Vazn * KarmozdPartner);
                            }
                        }
                        else if (TypeKala == "سنگ")
                        {
                            if (DarsadPartner != 0)
                            {
                                _sumPercentPartner += ((Jam * DarsadPartner) / 100);
                            }
                            if (KarmozdPartner != 0)
                            {
                                if (Vazn == 0)
                                    _sumKarmozdPartner += (Tedad * KarmozdPartner);
                                else
                                    _sumKarmozdPartner += (Vazn * KarmozdPartner);
                            }
                        }
                        else
                        {
                            if (DarsadPartner != 0)
                            {
                                _sumPercentPartner += ((Jam * DarsadPartner) / 100);
                            }
                            if (KarmozdPartner != 0)
                            {
                                // Codes 150 to 170, inclusive, are charged per piece.
                                if ((Convert.ToInt32(CodeKala) >= 150 && Convert.ToInt32(CodeKala) <= 170))
                                    _sumKarmozdPartner += (Tedad * KarmozdPartner);
                                else if (FrParameters._isMesghal)
                                {
                                    if (FrParameters._isNotSilver)
                                    {
                                        _sumKarmozdPartner += ((Vazn750 / 4.6083) * 705 / FrParameters._ayarMabna) * KarmozdPartner;
                                    }
                                    else
                                    {
                                        _sumKarmozdPartner += (Vazn750 * KarmozdPartner);
                                    }
                                }
                                else
                                    _sumKarmozdPartner += (Vazn750 * KarmozdPartner);
                            }
                        }
                        break;

                    // "پولي خريد" subtracts for non-return rows.
                    case "پولي خريد":
                        if (TypeKala == "کار تعدادي" || TypeKala == "کار تعدادی")
                        {
                            if (DarsadPartner != 0)
                            {
                                _sumPercentPartner -= ((Jam * DarsadPartner) / 100);
                            }
                            if (KarmozdPartner != 0)
                            {
                                _sumKarmozdPartner -= (Tedad * KarmozdPartner);
                            }
                        }
                        else if (TypeKala == "کار وزني" || TypeKala == "کار وزنی")
                        {
                            if (DarsadPartner != 0)
                            {
                                _sumPercentPartner -= ((Jam * DarsadPartner) / 100);
                            }
                            if (KarmozdPartner != 0)
                            {
                                _sumKarmozdPartner -= (Vazn * KarmozdPartner);
                            }
                        }
                        else if (TypeKala == "سنگ")
                        {
                            if (DarsadPartner != 0)
                            {
                                _sumPercentPartner -= ((Jam * DarsadPartner) / 100);
                            }
                            if (KarmozdPartner != 0)
                            {
                                if (Vazn == 0)
                                    _sumKarmozdPartner -= (Tedad * KarmozdPartner);
                                else
                                    _sumKarmozdPartner -= (Vazn * KarmozdPartner);
                            }
                        }
                        else
                        {
                            if (DarsadPartner != 0)
                            {
                                _sumPercentPartner -= ((Jam * DarsadPartner) / 100);
                            }
                            if (KarmozdPartner != 0)
                            {
                                if ((Convert.ToInt32(CodeKala) >= 150 && Convert.ToInt32(CodeKala) <= 170))
                                    _sumKarmozdPartner -= (Tedad * KarmozdPartner);
                                else if (FrParameters._isMesghal)
                                {
                                    // Code "145" takes the scaled formula here too, whenever
                                    // _isMesghal is true.
                                    if (FrParameters._isNotSilver || CodeKala == "145")
                                    {
                                        _sumKarmozdPartner -= ((Vazn750 / 4.6083) * 705 / FrParameters._ayarMabna) * KarmozdPartner;
                                    }
                                    else
                                    {
                                        _sumKarmozdPartner -= (Vazn750 * KarmozdPartner);
                                    }
                                }
                                else
                                    _sumKarmozdPartner -= (Vazn750 * KarmozdPartner);
                            }
                        }
                        break;
                    // "پولي فروش" adds for non-return rows.
                    case "پولي فروش":
                        if (TypeKala == "کار تعدادي" || TypeKala == "کار تعدادی")
                        {
                            if (DarsadPartner != 0)
                            {
                                _sumPercentPartner += ((Jam * DarsadPartner) / 100);
                            }
                            if (KarmozdPartner != 0)
                            {
                                _sumKarmozdPartner += (Tedad * KarmozdPartner);
                            }
                        }
                        else if (TypeKala == "کار وزني" || TypeKala == "کار وزنی")
                        {
                            if (DarsadPartner != 0)
                            {
                                _sumPercentPartner += ((Jam * DarsadPartner) / 100);
                            }
                            if (KarmozdPartner != 0)
                            {
                                _sumKarmozdPartner += (Vazn * KarmozdPartner);
                            }
                        }
                        else if (TypeKala == "سنگ")
                        {
                            if (DarsadPartner != 0)
                            {
                                _sumPercentPartner += ((Jam * DarsadPartner) / 100);
                            }
                            if (KarmozdPartner != 0)
                            {
                                if (Vazn == 0)
                                    _sumKarmozdPartner += (Tedad * KarmozdPartner);
                                else
                                    _sumKarmozdPartner += (Vazn * KarmozdPartner);
                            }
                        }
                        else
                        {
                            if (DarsadPartner != 0)
                            {
                                _sumPercentPartner += ((Jam * DarsadPartner) / 100);
                            }
                            if (KarmozdPartner != 0)
                            {
                                if ((Convert.ToInt32(CodeKala) >= 150 && Convert.ToInt32(CodeKala) <= 170))
                                    _sumKarmozdPartner += (Tedad * KarmozdPartner);
                                else if (FrParameters._isMesghal)
                                {
                                    // Code "140" takes the scaled formula whenever _isMesghal is
                                    // true.
                                    if (FrParameters._isNotSilver || CodeKala == "140")
                                    {
                                        _sumKarmozdPartner += ((Vazn750 / 4.6083) * 705 / FrParameters._ayarMabna) * KarmozdPartner;
                                    }
                                    else
                                    {
                                        _sumKarmozdPartner += (Vazn750 * KarmozdPartner);
                                    }
                                }
                                else
                                    _sumKarmozdPartner += (Vazn750 * KarmozdPartner);
                            }
                        }
                        break;

                }
            }
        }
        /// <summary>
        /// Returns true if a non-return row of the stone or work kinds has a nonzero value in
        /// column 11 while _o_cmbTypeSnd.SelectedIndex is below 2. It can fill the partner totals
        /// and open the confirmation popup along the way. Callers rely on its side effects as well
        /// as its result, because the totals are reset on every call, including the early return.
        /// </summary>
        bool _f_isFactorDarsad()
        {
            // Stays false unless the user answers Yes in this call. It controls both the per-row
            // accumulation and the popup.
            bool IsGetPoorsant = false;
            // Zeroes the totals so each call starts fresh, because _f_setPoorsantPartner only adds
            // to them.
            _sumKarmozdPartner = 0;
            _sumPercentPartner = 0;
            bool isDarsad = false;

            // When the selected index is above 1 and _isNotGetPoorsant is set, the method returns
            // false with both totals already zeroed.
            if (_o_cmbTypeSnd.SelectedIndex > 1 && FrParameters._isNotGetPoorsant)
                return isDarsad;
            string CodeKala = "";
            string Marjoei = "";
            string TypeKala = "";

            // Asks only while _isReqQuestionPartner is false. In later calls, IsGetPoorsant stays
            // false, no rows are added and the popup is skipped, so the totals remain zero.
            if (FrParameters._isNotGetPoorsant == false && _isReqQuestionPartner == false)
            {
                if ((_isPartnerHesab == true) && (_a_P_CurrentID != -1))
                {
                    // The flag is set before the dialog, so a No answer also stops the question
                    // from being asked again.
                    if (_isReqQuestionPartner == false) _isReqQuestionPartner = true;

                    // Only a Yes result turns accumulation on. Any other dialog result leaves
                    // IsGetPoorsant false.
                    if (new WelriBex.MsgBox().ShowMessage(this.Handle.ToInt32(), "پورسانت طرف حساب مشتری محاسبه شود؟", @"! پورسانت ", @"بلی", "خیر", "", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign) == System.Windows.Forms.DialogResult.Yes)
                    {
                        IsGetPoorsant = true;
                    }
                    else
                    {
                        IsGetPoorsant = false;
                    }
                }
            }

            // Visits every row up to _a_p_RowCount. A matching row can end the loop early through
            // the return below.
            for (int Row = 0; Row < _o_grid._a_p_RowCount; Row++)
            {
                // This catch covers the whole row. A null cell Value, a failed type lookup or a
                // Convert.ToInt32 error skips the rest of that row silently, and the loop
                // continues with the next row.
                try
                {
                    // Column 0 holds the item code used for filtering, type lookup and the
                    // code-based fee branches.
                    CodeKala = _o_grid[0, Row].Value.ToString();
                    // The raw text of column 14 is kept here for the "0" and "False" test further
                    // down, separately from the parsed isMarjoei.
                    Marjoei = _o_grid[14, Row].Value.ToString();
                    // Looks up the kind string once for each row visited. The kind chooses the
                    // branch in _f_setPoorsantPartner and the check further down.
                    TypeKala = new _a_C_Tala_db()._a_G_GetTypeKala(CodeKala);
                    if (IsGetPoorsant == true)
                    {
                        bool isMarjoei = false;
                        double Tedad;
                        double Vazn;
                        double Vazn750;
                        double Karmozd;
                        double Darsad;
                        double Jam;
                        string TypeFactor;
                        // Each cell is parsed in its own try, so one unreadable cell sets only
                        // that value to 0, "" or false and the row is still added.
                        try
                        {
                            TypeFactor = _o_grid[3, Row].Value.ToString().Trim();
                        }
                        catch { TypeFactor = ""; }
                        try
                        {
                            Tedad = Convert.ToDouble(new WelriBex.AriaFormat()._a_g_DeleteKama(_o_grid[4, Row].Value.ToString().Trim()));
                        }
                        catch { Tedad = 0; }
                        try
                        {
                            Vazn = Convert.ToDouble(new WelriBex.AriaFormat()._a_g_DeleteKama(_o_grid[5, Row].Value.ToString().Trim()));
                        }
                        catch { Vazn = 0; }
                        try
                        {
                            Vazn750 = Convert.ToDouble(new WelriBex.AriaFormat()._a_g_DeleteKama(_o_grid[7, Row].Value.ToString().Trim()));
                        }
                        catch { Vazn750 = 0; }
                        try
                        {
                            Darsad = Convert.ToDouble(new WelriBex.AriaFormat()._a_g_DeleteKama(_o_grid[11, Row].Value.ToString().Trim()));
                        }
                        catch { Darsad = 0; }
                        try
                        {
                            Karmozd = Convert.ToDouble(new WelriBex.AriaFormat()._a_g_DeleteKama(_o_grid[8, Row].Value.ToString().Trim()));
                        }
                        catch { Karmozd = 0; }
                        try
                        {
                            Jam = Convert.ToDouble(new WelriBex.AriaFormat()._a_g_DeleteKama(_o_grid[10, Row].Value.ToString().Trim()));
                        }
                        catch { Jam = 0; }
                        try
                        {
                            // Column 14 is read a second time as a bool for the sign choice in
                            // _f_setPoorsantPartner.
                            isMarjoei = new WelriBex.AriaFormat()._a_G_TrueFalseValueGetBoolean(_o_grid[14, Row].Value.ToString().Trim());
                        }
                        catch { isMarjoei = false; }
                        // Together with the early return inside _f_setPoorsantPartner, rows with
                        // codes 1, 10, 101, 102, 105 and 107 leave the totals unchanged.
                        if (CodeKala != "1" && CodeKala != "101" && CodeKala != "102" && CodeKala != "105" && CodeKala != "107")
                            _f_setPoorsantPartner(_percentPartner, _karmozdPartner, CodeKala, TypeKala, TypeFactor, Tedad, Vazn, Vazn750, Karmozd, Darsad, Jam, isMarjoei);

                    }
                    // This check runs whether or not accumulation is on, but only when the
                    // selected index is 0 or 1.
                    if (_o_cmbTypeSnd.SelectedIndex < 2)
                        if (TypeKala == "سنگ" || TypeKala == "کار وزنی" || TypeKala == "کار وزني" || TypeKala == "کار تعدادی" || TypeKala == "کار تعدادي")
                        {
                            // Column 11 must be nonzero when parsed by _a_gToleReshteAdadi, and
                            // its text must not be one of the four zero literals. The row's column
                            // 14 text must also be "0" or "False".
                            if (new WelriBex.AriaFormat()._a_gToleReshteAdadi(_o_grid[11, Row].Value.ToString()) != 0 && (Marjoei == "0" || Marjoei == "False"))
                                if (_o_grid[11, Row].Value.ToString() != "0" && _o_grid[11, Row].Value.ToString() != "0.00" && _o_grid[11, Row].Value.ToString() != "0.000" && _o_grid[11, Row].Value.ToString() != "0.0")
                                {
                                    // While accumulating, the method records the match and keeps
                                    // looping so that every row is added. Without accumulation, it
                                    // returns true at the first match and skips the popup.
                                    if (IsGetPoorsant && !FrParameters._isNotGetPoorsant)
                                        isDarsad = true;
                                    else
                                        return true;
                                }
                        }
                }
                catch { }
            }
            // IsGetPoorsant can be true only if _isPartnerHesab, _a_P_CurrentID and
            // _isNotGetPoorsant met these tests at prompt time, so these checks repeat those
            // conditions.
            if (IsGetPoorsant == true && _a_P_CurrentID != -1)
            {

                if (!FrParameters._isNotGetPoorsant)
                {
                    if (_isPartnerHesab == true)
                    {
                        // Cleared before the popup opens, so it becomes true only if this popup
                        // raises _a_e_Sabt.
                        _isConfirmationPoorsant = false;
                        // A new popup is created on each call, and the handler is attached only to
                        // this instance.
                        _o_frmPoorsant = new FrPopPoorsant();
                        _o_frmPoorsant._a_P_PoorsantHesabNo = _kolNoPartner;
                        _o_frmPoorsant._a_P_PoorsantHesabOnv = _kolOnvPartner;
                        _o_frmPoorsant._a_P_PoorsantDarsad = _percentPartner;
                        _o_frmPoorsant._a_P_PoorsantKarmozd = _karmozdPartner;
                        // The popup receives the totals just built by the row loop.
                        _o_frmPoorsant._a_P_SumPoorsantKarmozd = _sumKarmozdPartner;
                        _o_frmPoorsant._a_P_SumPoorsantDarsad = _sumPercentPartner;
                        _o_frmPoorsant._a_e_Sabt += _o_frmPoorsant__a_e_Sabt;
                        // ShowDialog blocks until the popup closes. Any _a_e_Sabt handling,
                        // including the database insert, finishes before the method returns.
                        _o_frmPoorsant.ShowDialog();
                    }
                }
            }
            // After a Yes, this is true if any row matched. Without accumulation, it is false only
            // when no row matched.
            return isDarsad;
        }
        /// <summary>
        /// Runs when the popup raises _a_e_Sabt. It marks the totals as confirmed and stores them.
        /// </summary>
        private void _o_frmPoorsant__a_e_Sabt(String KolNo, String KolOnv, Double PercentPoorsant, Double SumPercentPoorsant, Double KarmozdPoorsant, Double SumKarmozdPoorsant)
        {
            _isConfirmationPoorsant = true;
            // The event's totals replace the computed ones, so later reads of the fields see the
            // popup's values.
            _sumKarmozdPartner = SumKarmozdPoorsant;
            _sumPercentPartner = SumPercentPoorsant;

            // Uses the number already linked to _a_P_CurrentSanad. A value below 1 falls back to
            // _a_G_getIDSnd.
            int Shomare = new _a_C_Factor_db()._a_G_GetShoSanadPartnerFactor(_a_P_CurrentSanad);
            if (Shomare < 1)
                Shomare = new _a_C_Factor_db()._a_G_getIDSnd();
            // When both totals are zero, nothing is inserted, but _isConfirmationPoorsant is still
            // set to true.
            if (_sumKarmozdPartner != 0 || _sumPercentPartner != 0)
                _f_INS_Poorsant(Shomare, KolNo, KolOnv, SumKarmozdPoorsant, SumPercentPoorsant);


        }



    }
}
