/*
 * Builds ledger postings for the form's current document by calling _a_C_Moein_db._a_G_Insert, or
 * calls _a_G_Delete with the header values when the grid has no rows. It first loads totals from
 * _f_getSumDaryaftPardakht, _f_getSumDaryaftPardakhtArz and the two-argument
 * _f_getSumDaryaftPardakht overload. A switch on _a_P_NoeSanadTitle then posts header lines on
 * _a_P_KolNo, an optional block posts paired lines from the karmozd table, and a loop posts each
 * grid row against its column 2 account. A clean run ends with _a_G_EnterUserSanad and any
 * uncaught exception with _a_G_ExitUserSanad. _a_G_EditNoeArzSanad runs after either outcome.
 */
using WelriBex;
using Telbelio.Classes.Db.Admin.Users;
using Telbelio.Classes.Db.Cheks.Cheques;
using Telbelio.Classes.Db.Onvan.Kala;
using Telbelio.Classes.Db.Sanad.Sanad;
using Telbelio.Menu.Utils;
using System;
using System.Windows.Forms;

namespace Telbelio.Menu.Editor.Sanad.En
{
    public partial class FrFactor : Form
    {
        /// <summary>
        /// Posts the document's lines in one pass, reading only form properties and the grid. Each
        /// posting is one _a_G_Insert call. Its fifth argument is 0 or 1, followed by six numeric
        /// slots: the first takes _a_P_SumJam and rial amounts, the second takes mandeForoshi-style
        /// totals, the third is 1 on " Return" lines, and the fourth takes currency amounts.
        /// Wherever an amount can be negative, the code flips the 0/1 flag and posts the absolute
        /// value. This method has no undo, so lines written before an exception stay.
        /// </summary>
        private void _f_MoeinInsert()
        {
            // The grid row count picks the path. Any row leads to posting. An empty grid skips
            // every aggregate lookup and goes straight to _a_G_Delete in the else branch at the
            // end.
            if (this._o_grid._a_P_DataKey.Rows.Count != 0)
            {
                // barg holds the integer parsed from grid column 0 for the row being posted. It
                // selects accounts and branches by comparing against fixed values such as 101,
                // 102, 105, 110, 115, 119, 140, 145 and the 150 to 170 range. It is declared
                // outside the row loop, but every row that gets past the skip test reparses it.
                int barg = 0;
                // Account strings for the current grid row. cash is read from column 2 on every
                // row. cheks and cheksarz are rebuilt on every row from a _a_G_GetKolNoKala result
                // plus barg, falling back to empty. cheksarzlow is set only for codes 101 and 102,
                // so it keeps an earlier row's value otherwise.
                string cash = "";
                string cheks = "";
                string cheksarz = "";
                string cheksarzlow = "";
                // cheksArzType is assigned only inside the row loop, when column 18 is nonzero.
                // Every header posting in the switch below therefore concatenates and passes it as
                // the initial empty string. A later row with a zero column 18 reuses whatever an
                // earlier row set. tarafType and cheksType are assigned only for codes 101 and
                // 102.
                string cheksType = "";
                string cheksArzType = "";
                string tarafType = "";
                // Per-row amounts, read from grid columns 5, 7, 22, 4, 18, 8, 9 and 10 or derived
                // from them. They are declared outside the loop, so a value a row does not
                // reassign carries over from the previous row. Examples are mandeRialKhanegi on
                // the "ارز" path and mablaghRialKhanegiArz on every other path.
                double sumMashinAlat = 0;
                double mandeForoshi = 0;
                double mandeKhanegi = 0;
                double mandeRialForosh = 0;
                double mandeRialKhanegi = 0;
                double mandeForoshArz = 0;
                double mandeKhanegiArz = 0;
                double mablaghForoshArz = 0;
                double mablaghKhanegiArz = 0;
                double mablaghRialForoshArz = 0;
                double mablaghRialKhanegiArz = 0;
                // Becomes true when any returned currency row has column 4 or column 5 other than
                // the literal "0". The purchase, sale and both "پولي" cases then split _a_P_SumJam
                // across those rows instead of posting it in one line.
                bool isMashin = false;
                // The 100 by 6 allocation is replaced by the array from
                // _f_getSumDaryaftPardakhtArz. Column 0 is passed as the overload's extra string
                // argument, the position that cheksArzType and _a_P_TypeArzSanad fill elsewhere.
                // Columns 1 and 2 are amounts posted with flags 0 and 1. Columns 4 and 5 form the
                // pair whose difference drives the split.
                string[,] MajorDivazn = new string[100, 6];
                string ArzType = "";
                // Two-element result of _f_getSumMarjoeiVazn. Element 0 is the amount of the "
                // Return" line in the second numeric slot, and element 1 is its trailing argument.
                // When the call throws, the preallocated zero array stays in place, so the header
                // takes the branch with no return line.
                double[] MajorDivazn2 = new double[2];
                // Result of _f_getSumMarjoeiRial, or zero when that call throws. A nonzero value
                // adds a " Return" line in the first numeric slot, after the rial totals.
                double ErzFI = 0;
                double[] MablagForoshiDaryaft = new double[6];
                // Six totals for this title and _a_P_isRial. Elements 0 and 2 post in the second
                // numeric slot with flags 0 and 1, carrying elements 4 and 5 as trailing
                // arguments. Elements 1 and 3 post in the first numeric slot with flags 0 and 1.
                // Only the receive and pay header cases read this array.
                MablagForoshiDaryaft = this._f_getSumDaryaftPardakht(this._a_P_NoeSanadTitle, this._a_P_isRial);
                MajorDivazn = this._f_getSumDaryaftPardakhtArz(this._a_P_NoeSanadTitle);
                string[,] karmozd = new string[7, this._o_grid._a_p_RowCount];
                // Table read as karmozd[row, column] with columns 0 to 6. The block after the
                // switch uses it only when row 0's column 4 is non-null and not "-". It reads rows
                // in step with the grid until column 4 is null or "-".
                karmozd = this._f_getSumDaryaftPardakht(this._a_P_NoeSanadTitle, this._o_grid._a_p_RowCount);
                // Runs before any posting because the purchase and sale cases need the flag
                // decided first. It stops at the first null column 0. The test compares against
                // the literal "0", so "0.00" or an empty string counts as nonzero and turns split
                // mode on.
                for (int k = 0; k < MajorDivazn.Length; k++)
                {
                    if (MajorDivazn[k, 0] == null)
                        break;
                    if (MajorDivazn[k, 4] != "0" || MajorDivazn[k, 5] != "0")
                        isMashin = true;
                }
                // Everything up to _a_G_EnterUserSanad shares this try. Any exception not caught
                // locally skips all remaining postings and calls _a_G_ExitUserSanad instead.
                // Examples are a null cell in grid column 0 or 3 and an exception from an
                // _a_G_Insert call.
                try
                {
                    // Header lines on _a_P_KolNo depend on the document title. A title matching
                    // none of the six cases writes no header line, but the karmozd block and the
                    // row loop still run.
                    switch (this._a_P_NoeSanadTitle)
                    {
                        case "دريافت":
                            {
                                // _f_getSumMarjoeiVazn may throw. The fallback keeps element 0 at
                                // zero, which routes the header through the branch with no weight
                                // return line.
                                try
                                {
                                    MajorDivazn2 = this._f_getSumMarjoeiVazn("دريافت");
                                }
                                catch
                                {
                                    MajorDivazn2[0] = 0;
                                }
                                try
                                {
                                    ErzFI = this._f_getSumMarjoeiRial("دريافت");
                                }
                                catch
                                {
                                    ErzFI = 0;
                                }
                                for (int j = 0; j < MajorDivazn.Length; j++)
                                {
                                    if (MajorDivazn[j, 0] == null)
                                        break;
                                    // A row with an empty column 0 is passed over without ending
                                    // the loop, whereas a null column 0 ends it at the check
                                    // above.
                                    if (MajorDivazn[j, 0] != "" && MajorDivazn[j, 0] != null)
                                    {
                                        // The exact string "0" suppresses a line. A value such as
                                        // " 0" or "0.00" still converts and posts a zero amount.
                                        if (MajorDivazn[j, 1] != "0")
                                            new _a_C_Moein_db()._a_G_Insert(this._a_P_CurrentSanad, this._a_P_Date,
                                     this._a_P_KolNo, MajorDivazn[j, 1].Trim() + cheksArzType + " " + this._a_P_Sharh + " Doc No " + _a_P_Madrak, 0, 0, 0,
                                     0, Convert.ToDouble(MajorDivazn[j, 1].Trim()), 0, 0, this._a_P_NoeSanadTitle,
                                     this._a_P_VaznPlastic, MajorDivazn[j, 0].Trim(), this._a_P_Date2, 0, _a_P_id);
                                        if (MajorDivazn[j, 2] != "0")
                                            new _a_C_Moein_db()._a_G_Insert(this._a_P_CurrentSanad, this._a_P_Date,
                                     this._a_P_KolNo, MajorDivazn[j, 2].Trim() + cheksArzType + " " + this._a_P_Sharh + " Doc No " + _a_P_Madrak, 1, 0, 0,
                                     0, Convert.ToDouble(MajorDivazn[j, 2].Trim()), 0, 0, this._a_P_NoeSanadTitle,
                                     this._a_P_VaznPlastic, MajorDivazn[j, 0].Trim(), this._a_P_Date2, 0, _a_P_id);
                                    }
                                }
                                // Both branches post the same two totals; only the else branch
                                // adds a " Return" line for MajorDivazn2[0]. That line carries 1
                                // in the third numeric slot.
                                if (MajorDivazn2[0] == 0)
                                {
                                    // Element 0 posts with flag 0 and trailing element 4. Element
                                    // 2 below posts with flag 1 and trailing element 5. A zero
                                    // total writes nothing.
                                    if (MablagForoshiDaryaft[0] != 0)
                                        new _a_C_Moein_db()._a_G_Insert(this._a_P_CurrentSanad,
                                                     this._a_P_Date, this._a_P_KolNo, this._a_P_Sharh + " Doc No " + _a_P_Madrak, 0, 0, MablagForoshiDaryaft[0],
                                     0, 0, 0, 0,
                                                      this._a_P_NoeSanadTitle,
                                                       this._a_P_VaznPlastic, this._a_P_Date2, MablagForoshiDaryaft[4], _a_P_id);
                                    if (MablagForoshiDaryaft[2] != 0)
                                        new _a_C_Moein_db()._a_G_Insert(this._a_P_CurrentSanad,
                                     this._a_P_Date, this._a_P_KolNo, this._a_P_Sharh + " Doc No " + _a_P_Madrak, 1,
                                                       0, MablagForoshiDaryaft[2], 0, 0, 0, 0,
                                                         this._a_P_NoeSanadTitle,
                                                          this._a_P_VaznPlastic, this._a_P_Date2, MablagForoshiDaryaft[5], _a_P_id);
                                }
                                else
                                {
                                    // These two lines match the ones in the no-return branch
                                    // exactly. What differs is the return line after them.
                                    if (MablagForoshiDaryaft[0] != 0)
                                        new _a_C_Moein_db()._a_G_Insert(this._a_P_CurrentSanad,
                                          this._a_P_Date, this._a_P_KolNo, this._a_P_Sharh + " Doc No " + _a_P_Madrak, 0,
                                                           0, MablagForoshiDaryaft[0], 0, 0,
                                                           0, 0, this._a_P_NoeSanadTitle, this._a_P_VaznPlastic,
                                                           this._a_P_Date2, MablagForoshiDaryaft[4], _a_P_id);
                                    if (MablagForoshiDaryaft[2] != 0)
                                        new _a_C_Moein_db()._a_G_Insert(this._a_P_CurrentSanad,
                                          this._a_P_Date, this._a_P_KolNo, this._a_P_Sharh + " Doc No " + _a_P_Madrak, 1,
                                           0, MablagForoshiDaryaft[2], 0, 0, 0, 0,
                                     this._a_P_NoeSanadTitle, this._a_P_VaznPlastic, this._a_P_Date2, MablagForoshiDaryaft[5], _a_P_id);
                                    // A positive return posts with flag 1. A negative one is
                                    // negated and posted with flag 0, and its trailing element 1
                                    // is negated too. Example: MajorDivazn2 = {-3, -40} gives a
                                    // line of 3 with flag 0 and trailing 40. The pay case uses the
                                    // opposite flags.
                                    if (MajorDivazn2[0] > 0)
                                        new _a_C_Moein_db()._a_G_Insert(this._a_P_CurrentSanad,
                                          this._a_P_Date, this._a_P_KolNo, " Return" + this._a_P_Sharh + " Doc No " +
                                          _a_P_Madrak, 1, 0, MajorDivazn2[0], 1, 0, 0, 0,
                                                       this._a_P_NoeSanadTitle, this._a_P_VaznPlastic, this._a_P_Date2, MajorDivazn2[1], _a_P_id);
                                    else
                                        new _a_C_Moein_db()._a_G_Insert(this._a_P_CurrentSanad,
                                          this._a_P_Date, this._a_P_KolNo, " Return" + this._a_P_Sharh + " Doc No " +
                                          _a_P_Madrak, 0, 0, MajorDivazn2[0] * -1, 1, 0, 0, 0,
                                                          this._a_P_NoeSanadTitle, this._a_P_VaznPlastic, this._a_P_Date2, MajorDivazn2[1] * -1, _a_P_id);
                                }
                                // Same pattern in the first numeric slot. Elements 1 and 3 post
                                // with flags 0 and 1, and a nonzero ErzFI adds one return line
                                // after them.
                                if (ErzFI == 0)
                                {
                                    if (MablagForoshiDaryaft[1] != 0)
                                        new _a_C_Moein_db()._a_G_Insert(this._a_P_CurrentSanad,
                                          this._a_P_Date, this._a_P_KolNo, this._a_P_Sharh + " Doc No " + _a_P_Madrak, 0,
                                                           MablagForoshiDaryaft[1], 0, 0, 0, 0, 0,
                                                            this._a_P_NoeSanadTitle, this._a_P_VaznPlastic, this._a_P_Date2, 0, _a_P_id);
                                    if (MablagForoshiDaryaft[3] != 0)
                                        new _a_C_Moein_db()._a_G_Insert(this._a_P_CurrentSanad,
                                          this._a_P_Date, this._a_P_KolNo, this._a_P_Sharh + " Doc No " + _a_P_Madrak, 1,
                                                          MablagForoshiDaryaft[3], 0, 0, 0, 0, 0,
                                                           this._a_P_NoeSanadTitle, this._a_P_VaznPlastic, this._a_P_Date2, 0, _a_P_id);
                                }
                                else
                                {
                                    if (MablagForoshiDaryaft[1] != 0)
                                        new _a_C_Moein_db()._a_G_Insert(this._a_P_CurrentSanad,
                                          this._a_P_Date, this._a_P_KolNo, this._a_P_Sharh + " Doc No " + _a_P_Madrak, 0,
                                                           MablagForoshiDaryaft[1], 0, 0, 0, 0, 0,
                                                           this._a_P_NoeSanadTitle, this._a_P_VaznPlastic, this._a_P_Date2, 0, _a_P_id);
                                    if (MablagForoshiDaryaft[3] != 0)
                                        new _a_C_Moein_db()._a_G_Insert(this._a_P_CurrentSanad,
                                          this._a_P_Date, this._a_P_KolNo, this._a_P_Sharh + " Doc No " + _a_P_Madrak, 1,
                                                           MablagForoshiDaryaft[3], 0, 0, 0, 0, 0,
                                                           this._a_P_NoeSanadTitle, this._a_P_VaznPlastic, this._a_P_Date2, 0, _a_P_id);
                                    // Example: ErzFI = 500 posts 500 with flag 1, and ErzFI = -500
                                    // posts 500 with flag 0. The third numeric slot is 1 on both,
                                    // as on the weight return line.
                                    if (ErzFI > 0)
                                        new _a_C_Moein_db()._a_G_Insert(this._a_P_CurrentSanad,
                                             this._a_P_Date, this._a_P_KolNo, " Return" + this._a_P_Sharh + " Doc No " +
                                             _a_P_Madrak, 1, ErzFI, 0, 1, 0, 0, 0,
                                                              this._a_P_NoeSanadTitle, this._a_P_VaznPlastic, this._a_P_Date2, 0, _a_P_id);
                                    else
                                        new _a_C_Moein_db()._a_G_Insert(this._a_P_CurrentSanad,
                                             this._a_P_Date, this._a_P_KolNo, " Return" + this._a_P_Sharh + " Doc No " +
                                             _a_P_Madrak, 0, ErzFI * -1, 0, 1, 0, 0, 0,
                                                              this._a_P_NoeSanadTitle, this._a_P_VaznPlastic, this._a_P_Date2, 0, _a_P_id);
                                }
                                break;
                            }
                        // Mirrors the receive case. The currency loop and the plain totals use the
                        // same flags as receive; only the two return lines swap theirs.
                        case "پرداخت":
                            {
                                try
                                {
                                    // A throw leaves MajorDivazn2 at zeros, exactly as in the
                                    // receive case.
                                    MajorDivazn2 = this._f_getSumMarjoeiVazn("پرداخت");
                                }
                                catch
                                {
                                    MajorDivazn2[0] = 0;
                                }
                                try
                                {
                                    ErzFI = this._f_getSumMarjoeiRial("پرداخت");
                                }
                                catch
                                {
                                    ErzFI = 0;
                                }
                                for (int j = 0; j < MajorDivazn.Length; j++)
                                {
                                    // Each currency row has its own try with an empty catch. A row
                                    // whose amount fails to convert, or whose amount column is
                                    // null, is skipped, and later rows still post.
                                    try
                                    {
                                        if (MajorDivazn[j, 0] == null)
                                            break;
                                        if (MajorDivazn[j, 0] != "")
                                        {
                                            if (MajorDivazn[j, 1] != "0")
                                                new _a_C_Moein_db()._a_G_Insert(this._a_P_CurrentSanad, this._a_P_Date, this._a_P_KolNo,
                                                  MajorDivazn[j, 1].Trim() + cheksArzType + " " + this._a_P_Sharh + " Doc No " +
                                                  _a_P_Madrak, 0, 0, 0, 0, Convert.ToDouble(MajorDivazn[j, 1].Trim()),
                                                            0, 0, this._a_P_NoeSanadTitle, this._a_P_VaznPlastic,
                                                             MajorDivazn[j, 0].Trim(), this._a_P_Date2, 0, _a_P_id);
                                            if (MajorDivazn[j, 2] != "0")
                                                new _a_C_Moein_db()._a_G_Insert(this._a_P_CurrentSanad, this._a_P_Date, this._a_P_KolNo,
                                                 MajorDivazn[j, 2].Trim() + cheksArzType + " " + this._a_P_Sharh + " Doc No " +
                                                 _a_P_Madrak, 1, 0, 0, 0, Convert.ToDouble(MajorDivazn[j, 2].Trim()),
                                                           0, 0, this._a_P_NoeSanadTitle, this._a_P_VaznPlastic,
                                                           MajorDivazn[j, 0].Trim(), this._a_P_Date2, 0, _a_P_id);
                                        }
                                    }
                                    catch
                                    {
                                    }
                                }
                                // As in receive, the two plain totals post identically in both
                                // branches. Only the presence of a return line depends on
                                // MajorDivazn2[0].
                                if (MajorDivazn2[0] == 0)
                                {
                                    if (MablagForoshiDaryaft[0] != 0)
                                        new _a_C_Moein_db()._a_G_Insert(this._a_P_CurrentSanad,
                                      this._a_P_Date, this._a_P_KolNo, this._a_P_Sharh + " Doc No " + _a_P_Madrak, 0,
                                                       0, MablagForoshiDaryaft[0], 0, 0, 0, 0,
                                                        this._a_P_NoeSanadTitle,
                                                         this._a_P_VaznPlastic, this._a_P_Date2, MablagForoshiDaryaft[4], _a_P_id);
                                    if (MablagForoshiDaryaft[2] != 0)
                                        new _a_C_Moein_db()._a_G_Insert(this._a_P_CurrentSanad,
                                         this._a_P_Date, this._a_P_KolNo, this._a_P_Sharh + " Doc No " + _a_P_Madrak, 1,
                                                        0, MablagForoshiDaryaft[2], 0, 0, 0, 0,
                                                         this._a_P_NoeSanadTitle,
                                                          this._a_P_VaznPlastic, this._a_P_Date2, MablagForoshiDaryaft[5], _a_P_id);
                                }
                                else
                                {
                                    if (MablagForoshiDaryaft[0] != 0)
                                        new _a_C_Moein_db()._a_G_Insert(this._a_P_CurrentSanad,
                                      this._a_P_Date, this._a_P_KolNo, this._a_P_Sharh + " Doc No " + _a_P_Madrak, 0,
                                                       0, MablagForoshiDaryaft[0], 0, 0,
                                                       0, 0, this._a_P_NoeSanadTitle, this._a_P_VaznPlastic,
                                                       this._a_P_Date2, MablagForoshiDaryaft[4], _a_P_id);
                                    if (MablagForoshiDaryaft[2] != 0)
                                        new _a_C_Moein_db()._a_G_Insert(this._a_P_CurrentSanad,
                                      this._a_P_Date, this._a_P_KolNo, this._a_P_Sharh + " Doc No " + _a_P_Madrak, 1,
                                       0, MablagForoshiDaryaft[2], 0, 0, 0, 0,
                                 this._a_P_NoeSanadTitle, this._a_P_VaznPlastic, this._a_P_Date2, MablagForoshiDaryaft[5], _a_P_id);
                                    // Opposite of receive: a positive weight return posts with
                                    // flag 0, and a negative one is negated with flag 1. Example:
                                    // MajorDivazn2 = {2, 15} gives 2 with flag 0 and trailing 15.
                                    if (MajorDivazn2[0] > 0)
                                        new _a_C_Moein_db()._a_G_Insert(this._a_P_CurrentSanad,
                                      this._a_P_Date, this._a_P_KolNo, " Return" + this._a_P_Sharh + " Doc No " +
                                      _a_P_Madrak, 0, 0, MajorDivazn2[0], 1, 0, 0, 0,
                                                       this._a_P_NoeSanadTitle, this._a_P_VaznPlastic, this._a_P_Date2, MajorDivazn2[1], _a_P_id);
                                    else
                                        new _a_C_Moein_db()._a_G_Insert(this._a_P_CurrentSanad,
                                      this._a_P_Date, this._a_P_KolNo, " Return" + this._a_P_Sharh + " Doc No " +
                                      _a_P_Madrak, 1, 0, MajorDivazn2[0] * -1, 1, 0, 0, 0,
                                                       this._a_P_NoeSanadTitle, this._a_P_VaznPlastic, this._a_P_Date2, MajorDivazn2[1] * -1, _a_P_id);
                                }
                                // The rial totals follow receive exactly. Only the ErzFI return
                                // line below changes its flag rule.
                                if (ErzFI == 0)
                                {
                                    if (MablagForoshiDaryaft[1] != 0)
                                        new _a_C_Moein_db()._a_G_Insert(this._a_P_CurrentSanad,
                                      this._a_P_Date, this._a_P_KolNo, this._a_P_Sharh + " Doc No " + _a_P_Madrak, 0,
                                                       MablagForoshiDaryaft[1], 0, 0, 0, 0, 0,
                                                        this._a_P_NoeSanadTitle, this._a_P_VaznPlastic, this._a_P_Date2, 0, _a_P_id);
                                    if (MablagForoshiDaryaft[3] != 0)
                                        new _a_C_Moein_db()._a_G_Insert(this._a_P_CurrentSanad,
                                      this._a_P_Date, this._a_P_KolNo, this._a_P_Sharh + " Doc No " + _a_P_Madrak, 1,
                                                        MablagForoshiDaryaft[3], 0, 0, 0, 0, 0,
                                                        this._a_P_NoeSanadTitle, this._a_P_VaznPlastic, this._a_P_Date2, 0, _a_P_id);
                                }
                                else
                                {
                                    if (MablagForoshiDaryaft[1] != 0)
                                        new _a_C_Moein_db()._a_G_Insert(this._a_P_CurrentSanad,
                                      this._a_P_Date, this._a_P_KolNo, this._a_P_Sharh + " Doc No " + _a_P_Madrak, 0,
                                                       MablagForoshiDaryaft[1], 0, 0, 0, 0, 0,
                                                        this._a_P_NoeSanadTitle, this._a_P_VaznPlastic,
                                                         this._a_P_Date2, 0, _a_P_id);
                                    if (MablagForoshiDaryaft[3] != 0)
                                        new _a_C_Moein_db()._a_G_Insert(this._a_P_CurrentSanad,
                                      this._a_P_Date, this._a_P_KolNo, this._a_P_Sharh + " Doc No " + _a_P_Madrak, 1,
                                                        MablagForoshiDaryaft[3], 0, 0, 0, 0, 0,
                                                         this._a_P_NoeSanadTitle, this._a_P_VaznPlastic, this._a_P_Date2, 0, _a_P_id);
                                    // Rial return with flags swapped relative to receive. ErzFI =
                                    // 800 posts 800 with flag 0, and ErzFI = -800 posts 800 with
                                    // flag 1.
                                    if (ErzFI > 0)
                                        new _a_C_Moein_db()._a_G_Insert(this._a_P_CurrentSanad,
                                      this._a_P_Date, this._a_P_KolNo, " Return" + this._a_P_Sharh + " Doc No " +
                                      _a_P_Madrak, 0, ErzFI, 0, 1, 0, 0, 0,
                                                       this._a_P_NoeSanadTitle, this._a_P_VaznPlastic, this._a_P_Date2, 0, _a_P_id);
                                    else
                                        new _a_C_Moein_db()._a_G_Insert(this._a_P_CurrentSanad,
                                      this._a_P_Date, this._a_P_KolNo, " Return" + this._a_P_Sharh + " Doc No " +
                                      _a_P_Madrak, 1, ErzFI * -1, 0, 1, 0, 0, 0,
                                                       this._a_P_NoeSanadTitle, this._a_P_VaznPlastic, this._a_P_Date2, 0, _a_P_id);
                                }
                                break;
                            }
                        // Posts _a_P_SumJam on _a_P_KolNo in the first numeric slot. It goes in
                        // one line when no currency row has columns 4 or 5 set, otherwise it is
                        // split across those rows plus a remainder.
                        case "خريد":
                            {
                                if (!isMashin)
                                {
                                    // A positive total posts with flag 1. Zero or negative takes
                                    // the else branch and is negated with flag 0, so a zero total
                                    // still writes a zero line. The split path below writes
                                    // nothing for a zero remainder.
                                    if (this._a_P_SumJam > 0)
                                        new _a_C_Moein_db()._a_G_Insert(this._a_P_CurrentSanad, this._a_P_Date, this._a_P_KolNo,
                                                   this._a_P_Sharh + " " + this._a_P_NoeSanadTitle + " Doc No " + _a_P_Madrak, 1,
                                                    this._a_P_SumJam, 0, 0, 0, 0, 0,
                                                 this._a_P_NoeSanadTitle, this._a_P_VaznPlastic, this._a_P_Date2, 0, _a_P_id);
                                    else
                                        new _a_C_Moein_db()._a_G_Insert(this._a_P_CurrentSanad, this._a_P_Date, this._a_P_KolNo,
                                                    this._a_P_Sharh + " " + this._a_P_NoeSanadTitle + " Doc No " + _a_P_Madrak, 0,
                                                     this._a_P_SumJam * -1, 0, 0, 0, 0, 0,
                                                  this._a_P_NoeSanadTitle, this._a_P_VaznPlastic, this._a_P_Date2, 0, _a_P_id);
                                }
                                else
                                {
                                    // baghiKol starts at the full total and loses each row's
                                    // difference. Each difference gets its own line and the
                                    // remainder gets a final line. Counting flag 1 as plus and
                                    // flag 0 as minus, the lines add back to _a_P_SumJam.
                                    double BrgZar = 0;
                                    double baghiKol = this._a_P_SumJam;
                                    for (int j = 0; j < MajorDivazn.Length; j++)
                                    {
                                        if (MajorDivazn[j, 0] == null)
                                            break;
                                        if (MajorDivazn[j, 4] != "0" || MajorDivazn[j, 5] != "0")
                                        {
                                            try
                                            {
                                                // Purchase uses column 5 minus column 4. Example:
                                                // _a_P_SumJam = 1,000 with column 4 = 200 and column
                                                // 5 = 500 gives BrgZar = 300, posted with flag 1,
                                                // and baghiKol = 700, also flag 1. If a value fails
                                                // to convert, the subtraction never runs, BrgZar
                                                // becomes 0 and the row posts nothing.
                                                BrgZar = Convert.ToDouble(MajorDivazn[j, 5]) - Convert.ToDouble(MajorDivazn[j, 4]);
                                                baghiKol -= BrgZar;
                                            }
                                            catch
                                            {
                                                BrgZar = 0;
                                            }
                                            // The description starts with the row's column 2 text.
                                            // A difference of exactly zero writes no line.
                                            if (BrgZar > 0)
                                                new _a_C_Moein_db()._a_G_Insert(this._a_P_CurrentSanad, this._a_P_Date,
                                                this._a_P_KolNo, MajorDivazn[j, 2].Trim() + cheksArzType + " " + this._a_P_Sharh + " " + this._a_P_NoeSanadTitle +
                                                " Doc No " + _a_P_Madrak, 1, BrgZar, 0, 0, 0, 0, 0,
                                                this._a_P_NoeSanadTitle, this._a_P_VaznPlastic, this._a_P_Date2, 0, _a_P_id);
                                            else if (BrgZar < 0)
                                                new _a_C_Moein_db()._a_G_Insert(this._a_P_CurrentSanad, this._a_P_Date,
                                                 this._a_P_KolNo, MajorDivazn[j, 2].Trim() + cheksArzType + " " + this._a_P_Sharh + " " + this._a_P_NoeSanadTitle +
                                                 " Doc No " + _a_P_Madrak, 0, BrgZar * -1, 0, 0, 0, 0, 0,
                                                 this._a_P_NoeSanadTitle, this._a_P_VaznPlastic, this._a_P_Date2, 0, _a_P_id);
                                        }
                                    }
                                    // The remainder uses the same sign rule as the rows. When the
                                    // differences add up to _a_P_SumJam exactly, no remainder line
                                    // is written.
                                    if (baghiKol > 0)
                                        new _a_C_Moein_db()._a_G_Insert(this._a_P_CurrentSanad, this._a_P_Date,
                                                     this._a_P_KolNo, this._a_P_Sharh + " " + this._a_P_NoeSanadTitle +
                                                     " Doc No " + _a_P_Madrak, 1, baghiKol, 0, 0, 0, 0, 0,
                                                       this._a_P_NoeSanadTitle, this._a_P_VaznPlastic, this._a_P_Date2, 0, _a_P_id);
                                    else if (baghiKol < 0)
                                        new _a_C_Moein_db()._a_G_Insert(this._a_P_CurrentSanad, this._a_P_Date,
                                                     this._a_P_KolNo, this._a_P_Sharh + " " + this._a_P_NoeSanadTitle +
                                                     " Doc No " + _a_P_Madrak, 0, baghiKol * -1, 0, 0, 0, 0, 0,
                                                       this._a_P_NoeSanadTitle, this._a_P_VaznPlastic, this._a_P_Date2, 0, _a_P_id);
                                }
                                break;
                            }
                        // Mirror of the purchase case. A positive total posts with flag 0, and in
                        // split mode each difference is column 4 minus column 5, described by
                        // column 1.
                        case "فروش":
                            {
                                if (!isMashin)
                                {
                                    // Zero or negative takes the else branch and is negated with
                                    // flag 1, so a zero total still writes a line here too.
                                    if (this._a_P_SumJam > 0)
                                        new _a_C_Moein_db()._a_G_Insert(this._a_P_CurrentSanad, this._a_P_Date, this._a_P_KolNo,
                                                                         this._a_P_Sharh + " " + this._a_P_NoeSanadTitle + " Doc No " + _a_P_Madrak, 0,
                                                                          this._a_P_SumJam, 0, 0, 0, 0, 0,
                                                                           this._a_P_NoeSanadTitle, this._a_P_VaznPlastic, this._a_P_Date2, 0, _a_P_id);
                                    else
                                        new _a_C_Moein_db()._a_G_Insert(this._a_P_CurrentSanad, this._a_P_Date, this._a_P_KolNo,
                                                                         this._a_P_Sharh + " " + this._a_P_NoeSanadTitle + " Doc No " + _a_P_Madrak, 1,
                                                                          this._a_P_SumJam * -1, 0, 0, 0, 0, 0,
                                                                           this._a_P_NoeSanadTitle, this._a_P_VaznPlastic, this._a_P_Date2, 0, _a_P_id);
                                }
                                else
                                {
                                    double BrgZar = 0;
                                    double baghiKol = this._a_P_SumJam;
                                    for (int j = 0; j < MajorDivazn.Length; j++)
                                    {
                                        if (MajorDivazn[j, 0] == null)
                                            break;
                                        if (MajorDivazn[j, 4] != "0" || MajorDivazn[j, 5] != "0")
                                        {
                                            try
                                            {
                                                // Example: _a_P_SumJam = 1,000 with column 4 = 200
                                                // and column 5 = 500 gives BrgZar = -300, posted as
                                                // 300 with flag 1. Then baghiKol = 1,000 - (-300) =
                                                // 1,300, posted with flag 0. Signed, -300 + 1,300
                                                // returns the total.
                                                BrgZar = Convert.ToDouble(MajorDivazn[j, 4]) - Convert.ToDouble(MajorDivazn[j, 5]);
                                                baghiKol -= BrgZar;
                                            }
                                            catch
                                            {
                                                BrgZar = 0;
                                            }
                                            // Positive differences post with flag 0, and negative
                                            // ones are negated with flag 1.
                                            if (BrgZar > 0)
                                                new _a_C_Moein_db()._a_G_Insert(this._a_P_CurrentSanad, this._a_P_Date, this._a_P_KolNo,
                                                    MajorDivazn[j, 1].Trim() + cheksArzType + " " + this._a_P_Sharh + " " + this._a_P_NoeSanadTitle +
                                                " Doc No " + _a_P_Madrak, 0, BrgZar, 0, 0, 0, 0, 0,
                                                this._a_P_NoeSanadTitle, this._a_P_VaznPlastic, this._a_P_Date2, 0, _a_P_id);
                                            else if (BrgZar < 0)
                                                new _a_C_Moein_db()._a_G_Insert(this._a_P_CurrentSanad, this._a_P_Date, this._a_P_KolNo,
                                                 MajorDivazn[j, 1].Trim() + cheksArzType + " " + this._a_P_Sharh + " " + this._a_P_NoeSanadTitle +
                                                " Doc No " + _a_P_Madrak, 1, BrgZar * -1, 0, 0, 0, 0, 0,
                                                this._a_P_NoeSanadTitle, this._a_P_VaznPlastic, this._a_P_Date2, 0, _a_P_id);
                                        }
                                    }
                                    // The remainder follows the same rule. Exactly zero writes
                                    // nothing.
                                    if (baghiKol > 0)
                                        new _a_C_Moein_db()._a_G_Insert(this._a_P_CurrentSanad, this._a_P_Date, this._a_P_KolNo,
                                                               this._a_P_Sharh + " " + this._a_P_NoeSanadTitle + " Doc No " + _a_P_Madrak, 0, baghiKol, 0, 0, 0, 0, 0,
                                                               this._a_P_NoeSanadTitle, this._a_P_VaznPlastic, this._a_P_Date2, 0, _a_P_id);
                                    else if (baghiKol < 0)
                                        new _a_C_Moein_db()._a_G_Insert(this._a_P_CurrentSanad, this._a_P_Date, this._a_P_KolNo,
                                                               this._a_P_Sharh + " " + this._a_P_NoeSanadTitle + " Doc No " + _a_P_Madrak, 1, baghiKol * -1, 0, 0, 0, 0, 0,
                                                               this._a_P_NoeSanadTitle, this._a_P_VaznPlastic, this._a_P_Date2, 0, _a_P_id);
                                }
                                break;
                            }

                        // Posts the currency rows as in the receive case, then the _a_P_SumVazn750
                        // line, then _a_P_SumJam either in one line or split as in the purchase
                        // case.
                        case "پولي خريد":
                            {
                                // No per-row try here, so a non-numeric amount in column 1 or 2
                                // throws to the outer catch and stops all later postings.
                                for (int i = 0; i < MajorDivazn.Length; i++)
                                {
                                    if (MajorDivazn[i, 0] == null)
                                        break;
                                    if (MajorDivazn[i, 0] != "")
                                    {
                                        if (MajorDivazn[i, 1] != "0")
                                            new _a_C_Moein_db()._a_G_Insert(this._a_P_CurrentSanad, this._a_P_Date,
                                         this._a_P_KolNo, MajorDivazn[i, 1].Trim() + cheksArzType + " " + this._a_P_Sharh + " Doc No " + _a_P_Madrak,
                                                  0, 0, 0, 0, Convert.ToDouble(MajorDivazn[i, 1].Trim()), 0, 0, this._a_P_NoeSanadTitle,
                                         this._a_P_VaznPlastic, MajorDivazn[i, 0].Trim(), this._a_P_Date2, 0, _a_P_id);
                                        if (MajorDivazn[i, 2] != "0")
                                            new _a_C_Moein_db()._a_G_Insert(this._a_P_CurrentSanad, this._a_P_Date,
                                         this._a_P_KolNo, MajorDivazn[i, 2].Trim() + cheksArzType + " " + this._a_P_Sharh + " Doc No " + _a_P_Madrak, 1, 0, 0,
                                                          0, Convert.ToDouble(MajorDivazn[i, 2].Trim()), 0, 0, this._a_P_NoeSanadTitle,
                                         this._a_P_VaznPlastic, MajorDivazn[i, 0].Trim(), this._a_P_Date2, 0, _a_P_id);
                                    }
                                }
                                // Written unconditionally in the second numeric slot with flag 0
                                // and trailing _a_P_SumVazn750_2, so a zero total still writes a
                                // line.
                                new _a_C_Moein_db()._a_G_Insert(this._a_P_CurrentSanad, this._a_P_Date, this._a_P_KolNo,
                                            this._a_P_Sharh + " " + this._a_P_NoeSanadTitle + " Doc No " + _a_P_Madrak, 0,
                                            0, this._a_P_SumVazn750, 0, 0, 0, 0,
                                            this._a_P_NoeSanadTitle, this._a_P_VaznPlastic, this._a_P_Date2, this._a_P_SumVazn750_2, _a_P_id);
                                // Without split mode, _a_P_SumJam posts with flag 1 whatever its
                                // sign. The purchase case, by contrast, negates a non-positive
                                // total and flips the flag.
                                if (!isMashin)
                                {
                                    new _a_C_Moein_db()._a_G_Insert(this._a_P_CurrentSanad, this._a_P_Date, this._a_P_KolNo,
                                                this._a_P_Sharh + " " + this._a_P_NoeSanadTitle + " Doc No " + _a_P_Madrak, 1,
                                                this._a_P_SumJam, 0, 0, 0, 0, 0,
                                                this._a_P_NoeSanadTitle, this._a_P_VaznPlastic, this._a_P_Date2, 0, _a_P_id);
                                }
                                else
                                {
                                    // Split mode repeats the purchase case: column 5 minus column
                                    // 4 per row, column 2 in the description, and a remainder line
                                    // when it is nonzero.
                                    double BrgZar = 0;
                                    double baghiKol = this._a_P_SumJam;
                                    for (int j = 0; j < MajorDivazn.Length; j++)
                                    {
                                        if (MajorDivazn[j, 0] == null)
                                            break;
                                        if (MajorDivazn[j, 4] != "0" || MajorDivazn[j, 5] != "0")
                                        {
                                            try
                                            {
                                                // Example: column 4 = 50 and column 5 = 20 give
                                                // BrgZar = -30, posted as 30 with flag 0, and the
                                                // remainder grows by 30.
                                                BrgZar = Convert.ToDouble(MajorDivazn[j, 5]) - Convert.ToDouble(MajorDivazn[j, 4]);
                                                baghiKol -= BrgZar;
                                            }
                                            catch
                                            {
                                                BrgZar = 0;
                                            }
                                            if (BrgZar > 0)
                                                new _a_C_Moein_db()._a_G_Insert(this._a_P_CurrentSanad, this._a_P_Date,
                                                this._a_P_KolNo, MajorDivazn[j, 2].Trim() + cheksArzType + " " + this._a_P_Sharh + " " + this._a_P_NoeSanadTitle +
                                                " Doc No " + _a_P_Madrak, 1, BrgZar, 0, 0, 0, 0, 0,
                                                this._a_P_NoeSanadTitle, this._a_P_VaznPlastic, this._a_P_Date2, 0, _a_P_id);
                                            else if (BrgZar < 0)
                                                new _a_C_Moein_db()._a_G_Insert(this._a_P_CurrentSanad, this._a_P_Date,
                                                 this._a_P_KolNo, MajorDivazn[j, 2].Trim() + cheksArzType + " " + this._a_P_Sharh + " " + this._a_P_NoeSanadTitle +
                                                 " Doc No " + _a_P_Madrak, 0, BrgZar * -1, 0, 0, 0, 0, 0,
                                                 this._a_P_NoeSanadTitle, this._a_P_VaznPlastic, this._a_P_Date2, 0, _a_P_id);
                                        }
                                    }
                                    if (baghiKol > 0)
                                        new _a_C_Moein_db()._a_G_Insert(this._a_P_CurrentSanad, this._a_P_Date,
                                                     this._a_P_KolNo, this._a_P_Sharh + " " + this._a_P_NoeSanadTitle +
                                                     " Doc No " + _a_P_Madrak, 1, baghiKol, 0, 0, 0, 0, 0,
                                                       this._a_P_NoeSanadTitle, this._a_P_VaznPlastic, this._a_P_Date2, 0, _a_P_id);
                                    else if (baghiKol < 0)
                                        new _a_C_Moein_db()._a_G_Insert(this._a_P_CurrentSanad, this._a_P_Date,
                                                     this._a_P_KolNo, this._a_P_Sharh + " " + this._a_P_NoeSanadTitle +
                                                     " Doc No " + _a_P_Madrak, 0, baghiKol * -1, 0, 0, 0, 0, 0,
                                                       this._a_P_NoeSanadTitle, this._a_P_VaznPlastic, this._a_P_Date2, 0, _a_P_id);
                                }
                                break;
                            }
                        // Same as the previous case with the sides reversed. The _a_P_SumVazn750
                        // line uses flag 1, an unsplit _a_P_SumJam uses flag 0, and split mode
                        // follows the sale case.
                        case "پولي فروش":
                            {
                                for (int i = 0; i < MajorDivazn.Length; i++)
                                {
                                    if (MajorDivazn[i, 0] == null)
                                        break;
                                    if (MajorDivazn[i, 0] != "")
                                    {
                                        // Currency rows post column 1 with flag 0 and column 2
                                        // with flag 1, as in the receive and pay cases.
                                        if (MajorDivazn[i, 1] != "0")
                                            new _a_C_Moein_db()._a_G_Insert(this._a_P_CurrentSanad, this._a_P_Date, this._a_P_KolNo,
                                          MajorDivazn[i, 1].Trim() + cheksArzType + " " + this._a_P_Sharh + " Doc No " +
                                          _a_P_Madrak, 0, 0, 0, 0, Convert.ToDouble(MajorDivazn[i, 1].Trim()),
                                                    0, 0, this._a_P_NoeSanadTitle, this._a_P_VaznPlastic,
                                                     MajorDivazn[i, 0].Trim(), this._a_P_Date2, 0, _a_P_id);
                                        if (MajorDivazn[i, 2] != "0")
                                            new _a_C_Moein_db()._a_G_Insert(this._a_P_CurrentSanad, this._a_P_Date, this._a_P_KolNo,
                                         MajorDivazn[i, 2].Trim() + cheksArzType + " " + this._a_P_Sharh + " Doc No " +
                                         _a_P_Madrak, 1, 0, 0, 0, Convert.ToDouble(MajorDivazn[i, 2].Trim()),
                                                   0, 0, this._a_P_NoeSanadTitle, this._a_P_VaznPlastic,
                                                   MajorDivazn[i, 0].Trim(), this._a_P_Date2, 0, _a_P_id);
                                    }
                                }
                                // Unconditional like its counterpart in the previous case, but
                                // with flag 1.
                                new _a_C_Moein_db()._a_G_Insert(this._a_P_CurrentSanad, this._a_P_Date, this._a_P_KolNo,
                                            this._a_P_Sharh + " " + this._a_P_NoeSanadTitle + " Doc No " + _a_P_Madrak, 1,
                                            0, this._a_P_SumVazn750, 0, 0, 0, 0,
                                            this._a_P_NoeSanadTitle, this._a_P_VaznPlastic, this._a_P_Date2, this._a_P_SumVazn750_2, _a_P_id);
                                // Unsplit _a_P_SumJam posts with flag 0 whatever its sign, with no
                                // negation for zero or negative totals.
                                if (!isMashin)
                                {
                                    new _a_C_Moein_db()._a_G_Insert(this._a_P_CurrentSanad, this._a_P_Date, this._a_P_KolNo,
                                                this._a_P_Sharh + " " + this._a_P_NoeSanadTitle + " Doc No " + _a_P_Madrak, 0,
                                                this._a_P_SumJam, 0, 0, 0, 0, 0,
                                                this._a_P_NoeSanadTitle, this._a_P_VaznPlastic, this._a_P_Date2, 0, _a_P_id);
                                }
                                else
                                {
                                    double BrgZar = 0;
                                    double baghiKol = this._a_P_SumJam;
                                    for (int j = 0; j < MajorDivazn.Length; j++)
                                    {
                                        if (MajorDivazn[j, 0] == null)
                                            break;
                                        if (MajorDivazn[j, 4] != "0" || MajorDivazn[j, 5] != "0")
                                        {
                                            try
                                            {
                                                // Example: _a_P_SumJam = 600 with a row of column 4
                                                // = 400 and column 5 = 100 gives BrgZar = 300 with
                                                // flag 0, leaving a remainder of 300, also with flag
                                                // 0.
                                                BrgZar = Convert.ToDouble(MajorDivazn[j, 4]) - Convert.ToDouble(MajorDivazn[j, 5]);
                                                baghiKol -= BrgZar;
                                            }
                                            catch
                                            {
                                                BrgZar = 0;
                                            }
                                            if (BrgZar > 0)
                                                new _a_C_Moein_db()._a_G_Insert(this._a_P_CurrentSanad, this._a_P_Date, this._a_P_KolNo,
                                                    MajorDivazn[j, 1].Trim() + cheksArzType + " " + this._a_P_Sharh + " " + this._a_P_NoeSanadTitle +
                                                " Doc No " + _a_P_Madrak, 0, BrgZar, 0, 0, 0, 0, 0,
                                                this._a_P_NoeSanadTitle, this._a_P_VaznPlastic, this._a_P_Date2, 0, _a_P_id);
                                            else if (BrgZar < 0)
                                                new _a_C_Moein_db()._a_G_Insert(this._a_P_CurrentSanad, this._a_P_Date, this._a_P_KolNo,
                                                 MajorDivazn[j, 1].Trim() + cheksArzType + " " + this._a_P_Sharh + " " + this._a_P_NoeSanadTitle +
                                                " Doc No " + _a_P_Madrak, 1, BrgZar * -1, 0, 0, 0, 0, 0,
                                                this._a_P_NoeSanadTitle, this._a_P_VaznPlastic, this._a_P_Date2, 0, _a_P_id);
                                        }
                                    }
                                    if (baghiKol > 0)
                                        new _a_C_Moein_db()._a_G_Insert(this._a_P_CurrentSanad, this._a_P_Date, this._a_P_KolNo,
                                                               this._a_P_Sharh + " " + this._a_P_NoeSanadTitle + " Doc No " + _a_P_Madrak, 0, baghiKol, 0, 0, 0, 0, 0,
                                                               this._a_P_NoeSanadTitle, this._a_P_VaznPlastic, this._a_P_Date2, 0, _a_P_id);
                                    else if (baghiKol < 0)
                                        new _a_C_Moein_db()._a_G_Insert(this._a_P_CurrentSanad, this._a_P_Date, this._a_P_KolNo,
                                                               this._a_P_Sharh + " " + this._a_P_NoeSanadTitle + " Doc No " + _a_P_Madrak, 1, baghiKol * -1, 0, 0, 0, 0, 0,
                                                               this._a_P_NoeSanadTitle, this._a_P_VaznPlastic, this._a_P_Date2, 0, _a_P_id);
                                }
                                break;
                            }
                    }
                    // Counter accounts for the karmozd block, looked up with the codes "141" and
                    // "146". The lookup happens only when the table's first row is usable.
                    // Otherwise both stay empty, and the block below does not run either.
                    string sandogh = "";
                    string abShofte = "";
                    if (karmozd[0, 4] != null)
                        if (karmozd[0, 4].Trim() != "-")
                        {
                            sandogh = new _a_C_Tala_db()._a_G_GetKolNoKala("141");
                            abShofte = new _a_C_Tala_db()._a_G_GetKolNoKala("146");
                        }
                    // The block runs under the same test as the lookup above, so sandogh and
                    // abShofte are filled whenever it reaches a posting.
                    if (karmozd[0, 4] != null)
                    {
                        if (karmozd[0, 4].Trim() != "-")
                        {
                            // Declared once for the block and reassigned for every table row, each
                            // falling back to 0 or an empty string when its column is missing or
                            // not numeric.
                            double k1 = 0, k2 = 0, k3 = 0, k4 = 0;
                            string tfKala = "";
                            double vFKala = 0;
                            double tv = 0;
                            // Walks karmozd in step with the grid rows. It stops at the first row
                            // whose column 4 is null or "-", so rows past that marker are never
                            // read.
                            for (int k = 0; k < this._o_grid._a_P_DataKey.Rows.Count; k++)
                            {
                                if (karmozd[k, 4] == null)
                                    break;
                                if (karmozd[k, 4].Trim() == "-")
                                    break;
                                try
                                {
                                    // Column 4 becomes the second _a_G_Insert argument, the
                                    // position that other calls fill with _a_P_Date. Each table
                                    // row therefore supplies its own value there.
                                    tfKala = karmozd[k, 4];
                                }
                                catch
                                {
                                    tfKala = "";
                                }
                                try
                                {
                                    // Column order differs from variable order: k1 reads column 0,
                                    // k3 column 1, k2 column 2 and k4 column 3. k1 and k2 post in
                                    // the second numeric slot, and k3 and k4 in the first.
                                    k1 = Convert.ToDouble(karmozd[k, 0]);
                                }
                                catch
                                {
                                    k1 = 0;
                                }
                                try
                                {
                                    k2 = Convert.ToDouble(karmozd[k, 2]);
                                }
                                catch
                                {
                                    k2 = 0;
                                }
                                try
                                {
                                    k3 = Convert.ToDouble(karmozd[k, 1]);
                                }
                                catch
                                {
                                    k3 = 0;
                                }
                                try
                                {
                                    k4 = Convert.ToDouble(karmozd[k, 3]);
                                }
                                catch
                                {
                                    k4 = 0;
                                }
                                try
                                {
                                    // Columns 5 and 6 are only trailing arguments. vFKala travels
                                    // with the k1 pair and tv with the k2 pair, while the k3 and
                                    // k4 pairs pass 0.
                                    vFKala = Convert.ToDouble(karmozd[k, 5]);
                                }
                                catch
                                {
                                    vFKala = 0;
                                }
                                try
                                {
                                    tv = Convert.ToDouble(karmozd[k, 6]);
                                }
                                catch
                                {
                                    tv = 0;
                                }
                                // Each nonzero value writes a balanced pair: one line on
                                // _a_P_KolNo and one on a counter account, with the same amount
                                // and slot but the opposite flag. The counterpart adds
                                // _a_P_OnvanHesab to the description. A negative value is posted
                                // as it is, with no sign flip. Both descriptions start with the
                                // literal " بلوکه ".
                                if (k1 != 0)
                                {
                                    new _a_C_Moein_db()._a_G_Insert(this._a_P_CurrentSanad,
                             tfKala, _a_P_KolNo, " بلوکه " + this._a_P_Sharh + " Doc No " + _a_P_Madrak, 0,
                             0, k1, 0, 0,
                             0, 0, this._a_P_NoeSanadTitle, this._a_P_VaznPlastic, this._a_P_Date2, vFKala, _a_P_id);
                                    new _a_C_Moein_db()._a_G_Insert(this._a_P_CurrentSanad,
                                 tfKala, sandogh, " بلوکه " + this._a_P_Sharh + " Doc No " + _a_P_Madrak + " " +
                                 _a_P_OnvanHesab, 1, 0, k1, 0, 0, 0, 0, this._a_P_NoeSanadTitle, this._a_P_VaznPlastic, this._a_P_Date2, vFKala, _a_P_id);
                                }
                                if (k2 != 0)
                                {
                                    // k2 reverses k1's flags, posting flag 1 on _a_P_KolNo and
                                    // flag 0 on abShofte, with tv as the trailing argument.
                                    new _a_C_Moein_db()._a_G_Insert(this._a_P_CurrentSanad,
                                tfKala, _a_P_KolNo, " بلوکه " + this._a_P_Sharh + " Doc No " + _a_P_Madrak, 1,
                                 0, k2, 0, 0,
                                0, 0, this._a_P_NoeSanadTitle, this._a_P_VaznPlastic, this._a_P_Date2, tv, _a_P_id);
                                    new _a_C_Moein_db()._a_G_Insert(this._a_P_CurrentSanad,
                                tfKala, abShofte, " بلوکه " + this._a_P_Sharh + " Doc No " + _a_P_Madrak + " " +
                                _a_P_OnvanHesab, 0, 0,
                                k2, 0, 0, 0, 0, this._a_P_NoeSanadTitle, this._a_P_VaznPlastic,
                                this._a_P_Date2, tv, _a_P_id);
                                }
                                // k3 follows the k1 pattern against sandogh, and k4 follows the k2
                                // pattern against abShofte, both in the first numeric slot.
                                if (k3 != 0)
                                {
                                    new _a_C_Moein_db()._a_G_Insert(this._a_P_CurrentSanad,
                               tfKala, _a_P_KolNo, " بلوکه " + this._a_P_Sharh + " Doc No " + _a_P_Madrak, 0,
                               k3, 0, 0, 0,
                               0, 0, this._a_P_NoeSanadTitle, this._a_P_VaznPlastic, this._a_P_Date2, 0, _a_P_id);
                                    new _a_C_Moein_db()._a_G_Insert(this._a_P_CurrentSanad,
                                 tfKala, sandogh, " بلوکه " + this._a_P_Sharh + " Doc No " + _a_P_Madrak + " " +
                                 _a_P_OnvanHesab, 1,
                                k3, 0, 0, 0, 0, 0, this._a_P_NoeSanadTitle, this._a_P_VaznPlastic, this._a_P_Date2, 0, _a_P_id);
                                }
                                if (k4 != 0)
                                {
                                    new _a_C_Moein_db()._a_G_Insert(this._a_P_CurrentSanad,
                               tfKala, _a_P_KolNo, " بلوکه " + this._a_P_Sharh + " Doc No " + _a_P_Madrak, 1,
                               k4, 0, 0, 0,
                               0, 0, this._a_P_NoeSanadTitle, this._a_P_VaznPlastic, this._a_P_Date2, 0, _a_P_id);
                                    new _a_C_Moein_db()._a_G_Insert(this._a_P_CurrentSanad,
                                tfKala, abShofte, " بلوکه " + this._a_P_Sharh + " Doc No " + _a_P_Madrak + " " +
                                 _a_P_OnvanHesab, 0,
                                k4, 0, 0, 0, 0, 0, this._a_P_NoeSanadTitle, this._a_P_VaznPlastic, this._a_P_Date2, 0, _a_P_id);
                                }
                            }
                        }
                    }
                    // Posts each grid row against its own accounts. Every numeric column is parsed
                    // inside its own try with a zero fallback. Columns 0 and 3 and the type
                    // lookups at the currency lines have no such guard, so a failure there throws
                    // to the outer catch and stops the remaining rows.
                    for (int i = 0; i < this._o_grid._a_P_DataKey.Rows.Count; i++)
                    {
                        // Rows coded "141" or "146" are skipped by a trimmed string comparison
                        // before parsing. A code written as "0141" passes this test and reaches
                        // the branches that check barg for 141.
                        if (this._o_grid[0, i].Value.ToString().Trim() == "141" || this._o_grid[0, i].Value.ToString().Trim() == "146")
                        {
                            continue;
                        }
                        else
                        {
                            try
                            {
                                // A code that does not parse becomes 0. The row still posts,
                                // taking the branches meant for codes below 110.
                                barg = int.Parse(this._o_grid[0, i].Value.ToString().Trim());
                            }
                            catch
                            {
                                barg = 0;
                            }
                            // Code 105 is tested on the parsed number, so "0105" is skipped as
                            // well.
                            if (barg == 105)
                                continue;
                            try
                            {
                                // ArzType selects the formulas for mandeRialForosh and
                                // mandeRialKhanegi and the currency path of the purchase and sale
                                // rows. A failed lookup leaves it empty, which takes the default
                                // formulas.
                                ArzType = (new _a_C_Tala_db()._a_G_GetTypeKala(barg + ""));
                            }
                            catch
                            {
                                ArzType = "";
                            }
                            try
                            {
                                // Column 2 is the row's main account. The two "پولي" cases post
                                // mandeForoshi and currency lines only on counter accounts, but
                                // still use cash in their rial branches. A missing cell gives an
                                // empty string.
                                cash = this._o_grid[2, i].Value.ToString().Trim();
                            }
                            catch
                            {
                                cash = "";
                            }
                            try
                            {
                                // cheks and cheksarz are the first two characters of the codes for
                                // "145" and "140" with barg appended. For example, a result
                                // starting with "AB" and barg 120 give "AB120". A result shorter
                                // than two characters makes Substring throw, so the string becomes
                                // empty.
                                cheks = new _a_C_Tala_db()._a_G_GetKolNoKala("145").Substring(0, 2) + barg;
                            }
                            catch
                            {
                                cheks = "";
                            }
                            try
                            {
                                cheksarz = new _a_C_Tala_db()._a_G_GetKolNoKala("140").Substring(0, 2) + barg;
                            }
                            catch
                            {
                                cheksarz = "";
                            }
                            try
                            {
                                sumMashinAlat = Convert.ToDouble(
                                                     new AriaFormat()._a_g_DeleteKama(
                                             this._o_grid[5, i].Value.ToString().Trim()));
                            }
                            catch
                            {
                                sumMashinAlat = 0;
                            }
                            try
                            {
                                mandeForoshi = Convert.ToDouble(
                                                    new AriaFormat()._a_g_DeleteKama(
                                             this._o_grid[7, i].Value.ToString().Trim()));
                            }
                            catch
                            {
                                mandeForoshi = 0;
                            }
                            try
                            {
                                mandeForoshArz = Convert.ToDouble(
                                                   new AriaFormat()._a_g_DeleteKama(
                                            this._o_grid[22, i].Value.ToString().Trim()));
                            }
                            catch
                            {
                                mandeForoshArz = 0;
                            }
                            try
                            {
                                // mablaghForoshArz feeds only one branch of mandeRialForosh.
                                // mablaghKhanegiArz also gates the currency lines and the refresh
                                // of cheksArzType.
                                mablaghForoshArz = Convert.ToDouble(
                                    this._o_grid[4, i].Value.ToString().Trim());
                            }
                            catch
                            {
                                mablaghForoshArz = 0;
                            }
                            try
                            {
                                mablaghKhanegiArz = Convert.ToDouble(this._o_grid[18, i].Value.ToString().Trim());
                            }
                            catch
                            {
                                mablaghKhanegiArz = 0;
                            }
                            // Only a nonzero column 18 refreshes cheksArzType from the jFi_TypeArz
                            // column. That read has no try, so a null cell throws to the outer
                            // catch.
                            if (mablaghKhanegiArz != 0)
                                cheksArzType = this._o_grid[(int)EFactorClmn.jFi_TypeArz, i].Value.ToString().Trim();
                            // Codes 101 and 102 load the fields used in the description of their
                            // rial lines, keyed on column 0 of the grid's underlying data row. The
                            // empty catches keep the previous value when a lookup fails.
                            if (barg == 101 || barg == 102)
                            {
                                try
                                {
                                    cheksType = new
                                    _a_C_Cheques_db()._a_G_getChekFactor(Convert.ToDouble(
                                     this._o_grid._a_P_DataKey.Rows[i][0].ToString().Trim()));
                                }
                                catch
                                {
                                }
                                try
                                {
                                    tarafType = this._o_grid[1, i].Value.ToString().Trim();
                                }
                                catch
                                {
                                }
                                try
                                {
                                    cheksarzlow = new
                                    _a_C_Cheques_db()._a_G_getChekStatusCheques(Convert.ToDouble
                                     (this._o_grid._a_P_DataKey.Rows[i][0].ToString().Trim()));
                                }
                                catch
                                {
                                }
                            }
                            try
                            {
                                // mandeRialForosh is a multiple of column 8, with the multiplicand
                                // chosen by type. "کار تعدادي", "سنگ" or codes 150 to 170 use
                                // column 4, and "ارز" uses column 18. Other types use column 5
                                // when FrParameters._isNotKarmozdPooli is set and column 7
                                // otherwise. Example: column 7 = 10 and column 8 = 2,500 give
                                // 25,000 before _a_G_RoundMablagh. Its last argument is the
                                // negation of _a_P_isRial.
                                if (ArzType == "کار تعدادي"
                                    || ArzType == "سنگ"
                                    || (barg >= 150 && barg <= 170))
                                    mandeRialForosh = new AriaFormat()._a_G_RoundMablagh(
                                    mablaghForoshArz * Convert.ToDouble(
                                              new AriaFormat()._a_g_DeleteKama(
                                             this._o_grid[8, i].Value.ToString().Trim())),
                                          true, !this._a_P_isRial);
                                else if (ArzType == "ارز")
                                    mandeRialForosh = new AriaFormat()._a_G_RoundMablagh(
                                    mablaghKhanegiArz * Convert.ToDouble(
                                              new AriaFormat()._a_g_DeleteKama
                                                 (this._o_grid[8, i]
                                                 .Value.ToString().Trim())), true, !this._a_P_isRial);
                                else
                                {
                                    if (FrParameters._isNotKarmozdPooli)
                                        mandeRialForosh = new AriaFormat()._a_G_RoundMablagh(
                                         sumMashinAlat * Convert.ToDouble(
                                                    new AriaFormat()._a_g_DeleteKama(
                                                     this._o_grid[8, i].Value.ToString().Trim())), true, !this._a_P_isRial);
                                    else
                                        mandeRialForosh = new AriaFormat()._a_G_RoundMablagh(
                                                      mandeForoshi * Convert.ToDouble(
                                                      new AriaFormat()._a_g_DeleteKama(
                                                     this._o_grid[8, i].Value.ToString().Trim())), true, !this._a_P_isRial);
                                }
                            }
                            catch
                            {
                                // Any conversion failure, including a non-numeric column 8, zeroes
                                // mandeRialForosh for this row.
                                mandeRialForosh = 0;
                            }
                            try
                            {
                                // Column 10, rounded. It gates every rial posting of the row below
                                // and is the base for two branches of mandeRialKhanegi.
                                mablaghRialForoshArz = new
                                AriaFormat()._a_G_RoundMablagh(
                                            Convert.ToDouble(
                                                 new AriaFormat()._a_g_DeleteKama(
                                                this._o_grid[10, i].Value.ToString().Trim())), true,
                                                  !this._a_P_isRial);
                            }
                            catch
                            {
                                mablaghRialForoshArz = 0;
                            }
                            try
                            {
                                // For codes outside this list, mandeRialKhanegi is column 10 minus
                                // mandeRialForosh, e.g. 30,000 - 25,000 = 5,000. "سنگ" and codes
                                // 150 to 159 subtract from the rounded column 10 instead. For
                                // "ارز", the remainder goes to mablaghRialKhanegiArz, and
                                // mandeRialKhanegi keeps its previous value.
                                if (barg != 140 && barg != 145 && barg != 141 && barg != 146 && barg != 119 && barg != 115)
                                {
                                    if (ArzType == "کار تعدادي")
                                        mandeRialKhanegi = new
                                        AriaFormat()._a_G_RoundMablagh(
                                                     Convert.ToDouble(
                                                    new AriaFormat()._a_g_DeleteKama(
                                                   this._o_grid[10, i].Value.ToString().Trim())) -
                                                   mandeRialForosh, true, !this._a_P_isRial);
                                    else if (ArzType == "سنگ" || (barg >= 150 && barg <= 159))
                                        mandeRialKhanegi = new
                                        AriaFormat()._a_G_RoundMablagh((mablaghRialForoshArz -
                                                     mandeRialForosh), true,
                                                        !this._a_P_isRial);
                                    else if (ArzType == "ارز")
                                        mablaghRialKhanegiArz = new
                                        AriaFormat()._a_G_RoundMablagh((mablaghRialForoshArz -
                                                       mandeRialForosh), true, !this._a_P_isRial);
                                    else
                                    {
                                        mandeRialKhanegi = new
                                        AriaFormat()._a_G_RoundMablagh(
                                                    Convert.ToDouble(
                                                    new AriaFormat()._a_g_DeleteKama(
                                                    this._o_grid[10, i].Value.ToString().Trim())) -
                                                   mandeRialForosh, true, !this._a_P_isRial);
                                    }
                                }
                                else
                                {
                                    // Rows coded 141 and 146 were skipped above, so in practice
                                    // codes 140, 145, 119 and 115 land here. With
                                    // FrParameters._isNotKarmozdPooli set, the whole rounded
                                    // column 10 value is used. Otherwise the remainder is taken
                                    // without a rounding call.
                                    if (FrParameters._isNotKarmozdPooli)
                                        mandeRialKhanegi = new
                                        AriaFormat()._a_G_RoundMablagh(
                                                     Convert.ToDouble(
                                                    new AriaFormat()._a_g_DeleteKama(
                                                    this._o_grid[10, i].Value.ToString().Trim())), true, !this._a_P_isRial);
                                    else
                                        mandeRialKhanegi = mablaghRialForoshArz - mandeRialForosh;
                                }
                            }
                            catch
                            {
                                // A failure zeroes mandeRialKhanegi but leaves
                                // mablaghRialKhanegiArz as it was.
                                mandeRialKhanegi = 0;
                            }
                            try
                            {
                                // mandeKhanegiArz is column 8 rounded, and mandeKhanegi is column
                                // 9 rounded. Both appear only inside descriptions, concatenated
                                // after mablaghKhanegiArz and cheksArzType.
                                mandeKhanegiArz = new
                                AriaFormat()._a_G_RoundMablagh(
                                 Convert.ToDouble(new AriaFormat()._a_g_DeleteKama(
                                               this._o_grid[8, i].Value.ToString().Trim())), true,
                                                !this._a_P_isRial);
                            }
                            catch
                            {
                                mandeKhanegiArz = 0;
                            }
                            try
                            {
                                mandeKhanegi = new
                                AriaFormat()._a_G_RoundMablagh(
                                 Convert.ToDouble(new AriaFormat()._a_g_DeleteKama(
                                                     this._o_grid[9, i].Value.ToString().Trim())),
                                                       true, !this._a_P_isRial);
                            }
                            catch
                            {
                                mandeKhanegi = 0;
                            }
                            // Column 3 picks the posting pattern for this row using the same six
                            // values as the header switch. Any other value posts nothing.
                            string soodzarar = this._o_grid[3, i].Value.ToString().Trim();
                            switch (soodzarar)
                            {
                                case "دريافت":

                                    // A receive row posts mandeForoshi on cash with flag 0 in the
                                    // second numeric slot, with trailing mandeForoshArz. No
                                    // counter line is written for it.
                                    if (mandeForoshi != 0)
                                        new _a_C_Moein_db()._a_G_Insert(this._a_P_CurrentSanad,
                                           this._a_P_Date, cash, this._a_P_Sharh + " Doc No " + _a_P_Madrak + " " +
                                           this._a_P_OnvanHesab, 0, 0, mandeForoshi, 0, 0, 0, 0,
                                   this._a_P_NoeSanadTitle, this._a_P_VaznPlastic, this._a_P_Date2, mandeForoshArz, _a_P_id);
                                    if (mablaghKhanegiArz != 0)
                                    {
                                        // This second _a_G_GetTypeKala lookup has no local try. It
                                        // filters out the currency line for "سنگ" and for both
                                        // spellings of "کار تعدادي" and "کار وزني", each pair
                                        // differing only in its final letter.
                                        string typeKala = new _a_C_Tala_db()._a_G_GetTypeKala(barg + "");
                                        if (typeKala != "کار تعدادي" && typeKala != "کار تعدادی" && typeKala != "سنگ" &&
                                            typeKala != "کار وزنی" && typeKala != "کار وزني")
                                            new _a_C_Moein_db()._a_G_Insert(this._a_P_CurrentSanad,
                                               this._a_P_Date, cash, mablaghKhanegiArz + cheksArzType + " " +
                                              this._a_P_Sharh + " Doc No " + _a_P_Madrak + " " + _a_P_OnvanHesab, 0, 0, 0, 0, mablaghKhanegiArz,
                                               0, 0, this._a_P_NoeSanadTitle, this._a_P_VaznPlastic, cheksArzType, this._a_P_Date2, 0, _a_P_id);
                                    }

                                    // Rial amounts route by code. Codes 110 and above outside the
                                    // excluded list go to the "108" account. Codes 101 and 102 go
                                    // to cash with the cheque description, and 119 and 115 go to
                                    // cash with a separate flag. Everything else goes to cash.
                                    if (mablaghRialForoshArz != 0)
                                    {
                                        // The excluded list repeats the one used for
                                        // mandeRialKhanegi, so the same codes fall through to the
                                        // later branches.
                                        bool isNotTablo = ((barg != 140) && (barg != 145) && (barg != 141) &&
                                      (barg != 146) && (barg != 119) && barg != 115);
                                        if ((barg >= 110) && isNotTablo)
                                        {
                                            // A positive amount posts with flag 0, and a negative
                                            // one is negated with flag 1. With column 18 nonzero,
                                            // a rial document (_a_P_isRial) uses the first numeric
                                            // slot. Otherwise the fourth slot is used, with
                                            // _a_P_TypeArzSanad. Example: -1,200 with column 18 at
                                            // zero posts 1,200 with flag 1.
                                            if (mablaghRialForoshArz > 0)
                                                if (mablaghKhanegiArz == 0)
                                                {
                                                    new _a_C_Moein_db()._a_G_Insert(this._a_P_CurrentSanad,
                                                                    this._a_P_Date, new
                                                                    _a_C_Tala_db()._a_G_GetKolNoKala("108"),
                                                                       this._a_P_Sharh + " Doc No " + _a_P_Madrak + " " +
                                                                        _a_P_OnvanHesab, 0, mablaghRialForoshArz, 0, 0, 0, 0,
                                              0, this._a_P_NoeSanadTitle
                                              , this._a_P_VaznPlastic, this._a_P_Date2, 0, _a_P_id);
                                                }
                                                else
                                                {
                                                    if (this._a_P_isRial)
                                                        new _a_C_Moein_db()._a_G_Insert(this._a_P_CurrentSanad,
                                                                      this._a_P_Date, new
                                                                      _a_C_Tala_db()._a_G_GetKolNoKala("108"),
                                                                      mablaghKhanegiArz + cheksArzType + " " +
                                                                     this._a_P_Sharh + " Doc No " + _a_P_Madrak + " " +
                                                                      _a_P_OnvanHesab, 0, mablaghRialForoshArz,
                                                                      0, 0, 0, 0, 0, this._a_P_NoeSanadTitle,
                                                                       this._a_P_VaznPlastic,
                                            this._a_P_TypeArzSanad, this._a_P_Date2, 0, _a_P_id);
                                                    else
                                                        new _a_C_Moein_db()._a_G_Insert(this._a_P_CurrentSanad,
                                                                      this._a_P_Date, new
                                                                     _a_C_Tala_db()._a_G_GetKolNoKala("108"),
                                                                      mablaghKhanegiArz + cheksArzType + " " +
                                                                      this._a_P_Sharh + " Doc No " + _a_P_Madrak + " " +
                                                                      _a_P_OnvanHesab, 0,
                                                                       0, 0, 0, mablaghRialForoshArz,
                                                                      0, 0, this._a_P_NoeSanadTitle,
                                                                       this._a_P_VaznPlastic, this._a_P_TypeArzSanad, this._a_P_Date2, 0, _a_P_id);
                                                }
                                            else if (mablaghKhanegiArz == 0)
                                            {
                                                // The description omits mablaghKhanegiArz here
                                                // because column 18 is zero.
                                                new _a_C_Moein_db()._a_G_Insert(this._a_P_CurrentSanad,
                                                                      this._a_P_Date, new
                                                                     _a_C_Tala_db()._a_G_GetKolNoKala("108"),
                                                                       this._a_P_Sharh + " Doc No " + _a_P_Madrak + " " +
                                                                       _a_P_OnvanHesab, 1,
                                                                        mablaghRialForoshArz * (-1),
                                                                      0, 0, 0, 0, 0, this._a_P_NoeSanadTitle,
                                                                       this._a_P_VaznPlastic,
                                            this._a_P_Date2, 0, _a_P_id);
                                            }
                                            else
                                            {
                                                if (this._a_P_isRial)
                                                    new _a_C_Moein_db()._a_G_Insert(this._a_P_CurrentSanad,
                                                                      this._a_P_Date, new
                                                                     _a_C_Tala_db()._a_G_GetKolNoKala("108"),
                                                                       mablaghKhanegiArz + cheksArzType + " " +
                                                                      this._a_P_Sharh + " Doc No " + _a_P_Madrak + " " +
                                                                       _a_P_OnvanHesab, 1,
                                                                       mablaghRialForoshArz * (-1), 0, 0, 0,
                                                                           0, 0, this._a_P_NoeSanadTitle,
                                                                       this._a_P_VaznPlastic,
                                                   this._a_P_Date2, 0, _a_P_id);
                                                else
                                                    new _a_C_Moein_db()._a_G_Insert(this._a_P_CurrentSanad,
                                                                      this._a_P_Date, new
                                                                     _a_C_Tala_db()._a_G_GetKolNoKala("108"),
                                                                       mablaghKhanegiArz + cheksArzType + " " +
                                                                      this._a_P_Sharh + " Doc No " + _a_P_Madrak + " " +
                                                                       _a_P_OnvanHesab, 1,
                                                                       0, 0, 0, mablaghRialForoshArz * (-1),
                                                                             0, 0,
                                               this._a_P_NoeSanadTitle, this._a_P_VaznPlastic, this._a_P_Date2, 0, _a_P_id);
                                            }
                                        }
                                        else if (barg == 101 || barg == 102)
                                        {
                                            // Cheque codes post the whole amount to cash with flag
                                            // 0, described by cheksarzlow and tarafType. There is
                                            // no sign test, so a negative amount is posted as it
                                            // is.
                                            new _a_C_Moein_db()._a_G_Insert(this._a_P_CurrentSanad,
                                                  this._a_P_Date, cash, cheksarzlow + " " + tarafType + " Doc No " +
                                                  _a_P_Madrak + " " + _a_P_OnvanHesab, 0,
                                                 mablaghRialForoshArz, 0, 0, 0, 0, 0, this._a_P_NoeSanadTitle, this._a_P_VaznPlastic, this._a_P_Date2, 0, _a_P_id);
                                        }
                                        else if (barg == 119 || barg == 115)
                                        {
                                            // Codes 119 and 115 post with flag 1 on a receive row,
                                            // unlike the other cash lines of this case. Rial
                                            // documents use the first numeric slot, and the rest
                                            // use the fourth with _a_P_TypeArzSanad.
                                            if (this._a_P_isRial)
                                                new _a_C_Moein_db()._a_G_Insert(this._a_P_CurrentSanad,
                                          this._a_P_Date, cash, this._a_P_OnvanHesab + " " +
                                          this._a_P_Sharh + " Doc No " + _a_P_Madrak, 1, mablaghRialForoshArz, 0, 0, 0, 0, 0,
                                                     this._a_P_NoeSanadTitle, this._a_P_VaznPlastic, this._a_P_Date2, 0, _a_P_id);
                                            else
                                                new _a_C_Moein_db()._a_G_Insert(this._a_P_CurrentSanad,
                                          this._a_P_Date, cash, this._a_P_OnvanHesab + " " +
                                          this._a_P_Sharh + " Doc No " + _a_P_Madrak, 1, 0, 0, 0, mablaghRialForoshArz, 0, 0,
                                                     this._a_P_NoeSanadTitle, this._a_P_VaznPlastic, this._a_P_TypeArzSanad, this._a_P_Date2, 0, _a_P_id);
                                        }
                                        else
                                        {
                                            // Remaining codes post to cash with flag 0: below 110
                                            // except 101 and 102, plus 140 and 145, and a code
                                            // that failed to parse. Rial documents use the first
                                            // slot, and others the fourth slot with
                                            // _a_P_TypeArzSanad.
                                            if (this._a_P_isRial)
                                                new _a_C_Moein_db()._a_G_Insert(this._a_P_CurrentSanad,
                                          this._a_P_Date, cash, this._a_P_Sharh + " Doc No " + _a_P_Madrak + " " +
                                           _a_P_OnvanHesab, 0, mablaghRialForoshArz, 0, 0, 0, 0, 0,
                                                     this._a_P_NoeSanadTitle, this._a_P_VaznPlastic, this._a_P_Date2, 0, _a_P_id);
                                            else
                                                new _a_C_Moein_db()._a_G_Insert(this._a_P_CurrentSanad,
                                          this._a_P_Date, cash, this._a_P_Sharh + " Doc No " + _a_P_Madrak + " " +
                                           _a_P_OnvanHesab, 0, 0, 0, 0, mablaghRialForoshArz, 0, 0,
                                                     this._a_P_NoeSanadTitle, this._a_P_VaznPlastic, this._a_P_TypeArzSanad, this._a_P_Date2, 0, _a_P_id);
                                        }
                                    }
                                    break;

                                // Mirror of the receive row with every flag inverted. mandeForoshi
                                // and the currency line post with flag 1. In the rial block, a
                                // positive "108" amount takes flag 1 and a negative one flag 0,
                                // while 119 and 115 take flag 0.
                                case "پرداخت":
                                    if (mandeForoshi != 0)
                                        new _a_C_Moein_db()._a_G_Insert(this._a_P_CurrentSanad,
                                          this._a_P_Date, cash, this._a_P_Sharh + " Doc No " + _a_P_Madrak + " " +
                                          _a_P_OnvanHesab, 1, 0, mandeForoshi, 0, 0, 0, 0,
                                                    this._a_P_NoeSanadTitle, this._a_P_VaznPlastic, this._a_P_Date2, mandeForoshArz, _a_P_id);
                                    if (mablaghKhanegiArz != 0)
                                    {
                                        // Same type filter as the receive row, again with no local
                                        // try around the lookup.
                                        string typeKala = new _a_C_Tala_db()._a_G_GetTypeKala(barg + "");
                                        if (typeKala != "کار تعدادي" && typeKala != "کار تعدادی" && typeKala != "سنگ" &&
                                            typeKala != "کار وزنی" && typeKala != "کار وزني")
                                            new _a_C_Moein_db()._a_G_Insert(this._a_P_CurrentSanad,
                                               this._a_P_Date, cash, mablaghKhanegiArz + cheksArzType + " " +
                                              this._a_P_Sharh + " Doc No " + _a_P_Madrak + " " + _a_P_OnvanHesab, 1,
                                               0, 0, 0, mablaghKhanegiArz, 0, 0, this._a_P_NoeSanadTitle, this._a_P_VaznPlastic, cheksArzType,
                                                this._a_P_Date2, 0, _a_P_id);
                                    }

                                    if (mablaghRialForoshArz != 0)
                                    {
                                        bool isNotTablo = ((barg != 140) && (barg != 145) && (barg != 141) &&
                                      (barg != 146) && (barg != 119) && barg != 115);
                                        if ((barg >= 110) && isNotTablo)
                                        {
                                            // Example: mablaghRialForoshArz = 4,000 with column 18
                                            // at zero posts 4,000 to the "108" account with flag
                                            // 1. With -4,000, it posts 4,000 with flag 0.
                                            if (mablaghRialForoshArz > 0)
                                                if (mablaghKhanegiArz == 0)
                                                {
                                                    new _a_C_Moein_db()._a_G_Insert(this._a_P_CurrentSanad,
                                                                    this._a_P_Date, new
                                                                    _a_C_Tala_db()._a_G_GetKolNoKala("108"),
                                                                       this._a_P_Sharh + " Doc No " + _a_P_Madrak + " " +
                                                                        _a_P_OnvanHesab, 1, mablaghRialForoshArz, 0, 0, 0, 0,
                                              0, this._a_P_NoeSanadTitle
                                              , this._a_P_VaznPlastic, this._a_P_Date2, 0, _a_P_id);
                                                }
                                                else
                                                {
                                                    if (this._a_P_isRial)
                                                        new _a_C_Moein_db()._a_G_Insert(this._a_P_CurrentSanad,
                                                                      this._a_P_Date, new
                                                                      _a_C_Tala_db()._a_G_GetKolNoKala("108"),
                                                                      mablaghKhanegiArz + cheksArzType + " " +
                                                                     this._a_P_Sharh + " Doc No " + _a_P_Madrak + " " +
                                                                      _a_P_OnvanHesab, 1, mablaghRialForoshArz,
                                                                      0, 0, 0, 0, 0, this._a_P_NoeSanadTitle,
                                                                       this._a_P_VaznPlastic,
                                            this._a_P_TypeArzSanad, this._a_P_Date2, 0, _a_P_id);
                                                    else
                                                        new _a_C_Moein_db()._a_G_Insert(this._a_P_CurrentSanad,
                                                                      this._a_P_Date, new
                                                                     _a_C_Tala_db()._a_G_GetKolNoKala("108"),
                                                                      mablaghKhanegiArz + cheksArzType + " " +
                                                                      this._a_P_Sharh + " Doc No " + _a_P_Madrak + " " +
                                                                      _a_P_OnvanHesab, 1,
                                                                       0, 0, 0, mablaghRialForoshArz,
                                                                      0, 0, this._a_P_NoeSanadTitle,
                                                                       this._a_P_VaznPlastic, this._a_P_TypeArzSanad, this._a_P_Date2, 0, _a_P_id);
                                                }
                                            else if (mablaghKhanegiArz == 0)
                                            {
                                                new _a_C_Moein_db()._a_G_Insert(this._a_P_CurrentSanad,
                                                                      this._a_P_Date, new
                                                                     _a_C_Tala_db()._a_G_GetKolNoKala("108"),
                                                                       this._a_P_Sharh + " Doc No " + _a_P_Madrak + " " +
                                                                       _a_P_OnvanHesab, 0,
                                                                        mablaghRialForoshArz * (-1),
                                                                      0, 0, 0, 0, 0, this._a_P_NoeSanadTitle,
                                                                       this._a_P_VaznPlastic,
                                            this._a_P_Date2, 0, _a_P_id);
                                            }
                                            else
                                            {
                                                if (this._a_P_isRial)
                                                    new _a_C_Moein_db()._a_G_Insert(this._a_P_CurrentSanad,
                                                                      this._a_P_Date, new
                                                                     _a_C_Tala_db()._a_G_GetKolNoKala("108"),
                                                                       mablaghKhanegiArz + cheksArzType + " " +
                                                                      this._a_P_Sharh + " Doc No " + _a_P_Madrak + " " +
                                                                       _a_P_OnvanHesab, 0,
                                                                       mablaghRialForoshArz * (-1), 0, 0, 0,
                                                                           0, 0, this._a_P_NoeSanadTitle,
                                                                       this._a_P_VaznPlastic, this._a_P_TypeArzSanad,
                                                   this._a_P_Date2, 0, _a_P_id);
                                                else
                                                    new _a_C_Moein_db()._a_G_Insert(this._a_P_CurrentSanad,
                                                                      this._a_P_Date, new
                                                                     _a_C_Tala_db()._a_G_GetKolNoKala("108"),
                                                                       mablaghKhanegiArz + cheksArzType + " " +
                                                                      this._a_P_Sharh + " Doc No " + _a_P_Madrak + " " +
                                                                       _a_P_OnvanHesab, 0,
                                                                       0, 0, 0, mablaghRialForoshArz * (-1),
                                                                             0, 0,
                                               this._a_P_NoeSanadTitle, this._a_P_VaznPlastic, this._a_P_TypeArzSanad, this._a_P_Date2, 0, _a_P_id);
                                            }
                                        }
                                        else if (barg == 101 || barg == 102)
                                        {
                                            // Cheque codes on a pay row post to cash with flag 1,
                                            // again without a sign test.
                                            new _a_C_Moein_db()._a_G_Insert(this._a_P_CurrentSanad,
                                                  this._a_P_Date, cash, cheksarzlow + " " + tarafType + " Doc No " +
                                                  _a_P_Madrak + " " + _a_P_OnvanHesab, 1,
                                                 mablaghRialForoshArz, 0, 0, 0, 0, 0, this._a_P_NoeSanadTitle, this._a_P_VaznPlastic, this._a_P_Date2, 0, _a_P_id);
                                        }
                                        else if (barg == 119 || barg == 115)
                                        {
                                            // On a rial document this line also passes
                                            // _a_P_TypeArzSanad, which the matching receive line
                                            // does not.
                                            if (this._a_P_isRial)
                                                new _a_C_Moein_db()._a_G_Insert(this._a_P_CurrentSanad,
                                          this._a_P_Date, cash, this._a_P_OnvanHesab + " " +
                                          this._a_P_Sharh + " Doc No " + _a_P_Madrak, 0, mablaghRialForoshArz, 0, 0, 0, 0, 0,
                                                     this._a_P_NoeSanadTitle, this._a_P_VaznPlastic, this._a_P_TypeArzSanad, this._a_P_Date2, 0, _a_P_id);
                                            else
                                                new _a_C_Moein_db()._a_G_Insert(this._a_P_CurrentSanad,
                                          this._a_P_Date, cash, this._a_P_OnvanHesab + " " +
                                          this._a_P_Sharh + " Doc No " + _a_P_Madrak, 0, 0, 0, 0, mablaghRialForoshArz, 0, 0,
                                                     this._a_P_NoeSanadTitle, this._a_P_VaznPlastic, this._a_P_TypeArzSanad, this._a_P_Date2, 0, _a_P_id);
                                        }
                                        else
                                        {
                                            if (this._a_P_isRial)
                                                new _a_C_Moein_db()._a_G_Insert(this._a_P_CurrentSanad,
                                          this._a_P_Date, cash, this._a_P_Sharh + " Doc No " + _a_P_Madrak + " " +
                                          _a_P_OnvanHesab, 1, mablaghRialForoshArz, 0, 0, 0, 0, 0,
                                                     this._a_P_NoeSanadTitle, this._a_P_VaznPlastic, this._a_P_Date2, 0, _a_P_id);
                                            else
                                                new _a_C_Moein_db()._a_G_Insert(this._a_P_CurrentSanad,
                                          this._a_P_Date, cash, this._a_P_Sharh + " Doc No " + _a_P_Madrak + " " +
                                          _a_P_OnvanHesab, 1, 0, 0, 0, mablaghRialForoshArz, 0, 0,
                                                     this._a_P_NoeSanadTitle, this._a_P_VaznPlastic, this._a_P_TypeArzSanad, this._a_P_Date2, 0, _a_P_id);
                                        }
                                    }
                                    break;

                                // mandeForoshi posts a balanced pair in the second slot with
                                // trailing mandeForoshArz: flag 0 on cash and flag 1 on a counter
                                // account. Otherwise, a nonzero column 18 posts a currency pair:
                                // cash with flag 0 and cheks with flag 1.
                                case "خريد":

                                    if (mandeForoshi != 0)
                                    {
                                        new _a_C_Moein_db()._a_G_Insert(this._a_P_CurrentSanad,
                                          this._a_P_Date, cash, this._a_P_Sharh + " Doc No " + _a_P_Madrak + " " +
                                           _a_P_OnvanHesab, 0, 0, mandeForoshi, 0, 0, 0, 0,
                                         this._a_P_NoeSanadTitle, this._a_P_VaznPlastic, this._a_P_Date2, mandeForoshArz, _a_P_id);
                                        // When _f_IsSekeNot115 accepts the code and
                                        // FrParameters._isNotSekeForoshJoda is false, the counter
                                        // account is built from the "145" code: its first two
                                        // characters, then "0", then barg. Code 120 thus ends in
                                        // "0120", unlike cheks, which ends in "120". Otherwise the
                                        // "145" code itself is used.
                                        if (_f_IsSekeNot115(barg + "") && !FrParameters._isNotSekeForoshJoda)
                                            new _a_C_Moein_db()._a_G_Insert(this._a_P_CurrentSanad,
                                                  this._a_P_Date, new
                                                   _a_C_Tala_db()._a_G_GetKolNoKala("145").Substring(0, 2) + "0" + barg,
                                                    this._a_P_Sharh + " Doc No " + _a_P_Madrak + " " + _a_P_OnvanHesab,
                                                     1, 0, mandeForoshi, 0,
                                                           0, 0, 0, this._a_P_NoeSanadTitle, this._a_P_VaznPlastic, this._a_P_Date2, mandeForoshArz, _a_P_id);
                                        else
                                            new _a_C_Moein_db()._a_G_Insert(this._a_P_CurrentSanad,
                                           this._a_P_Date, new _a_C_Tala_db()._a_G_GetKolNoKala("145"),
                                               this._a_P_Sharh + " Doc No " + _a_P_Madrak + " " + _a_P_OnvanHesab,
                                              1, 0, mandeForoshi, 0, 0,
                                                      0, 0, this._a_P_NoeSanadTitle, this._a_P_VaznPlastic, this._a_P_Date2, mandeForoshArz, _a_P_id);
                                    }
                                    else if (mablaghKhanegiArz != 0)
                                    {
                                        // This is an else-if, so a row with both mandeForoshi and
                                        // column 18 nonzero posts only the mandeForoshi pair.
                                        new _a_C_Moein_db()._a_G_Insert(this._a_P_CurrentSanad,
                               this._a_P_Date, cash, mablaghKhanegiArz + cheksArzType + mandeKhanegi + " " +
                              this._a_P_Sharh + " Doc No " + _a_P_Madrak + " " + _a_P_OnvanHesab, 0,
                               0, 0, 0, mablaghKhanegiArz, 0, 0, this._a_P_NoeSanadTitle, this._a_P_VaznPlastic, cheksArzType,
                                this._a_P_Date2, 0, _a_P_id);
                                        new _a_C_Moein_db()._a_G_Insert(this._a_P_CurrentSanad,
                             this._a_P_Date, cheks, mablaghKhanegiArz + cheksArzType + mandeKhanegi + " " +
                             this._a_P_Sharh + " Doc No " + _a_P_Madrak + " " + _a_P_OnvanHesab,
                              1, 0, 0, 0, mablaghKhanegiArz, 0, 0, this._a_P_NoeSanadTitle, this._a_P_VaznPlastic, cheksArzType,
                              this._a_P_Date2, 0, _a_P_id);
                                    }

                                    if (mablaghRialForoshArz != 0)
                                    {
                                        bool isNotTablo = ((barg != 140) && (barg != 145) && (barg != 141) &&
                                      (barg != 146) && (barg != 119) && barg != 115);
                                        if ((barg >= 110) && isNotTablo)
                                        {
                                            // Non-currency types split the rial amount:
                                            // mandeRialForosh goes to "108", and mandeRialKhanegi
                                            // goes to the counter account chosen as above, both
                                            // with flag 0. "ارز" sends mandeRialForosh to "108"
                                            // and mablaghRialKhanegiArz to cheks.
                                            if (ArzType != "ارز")
                                            {
                                                // Each part is tested on its own, so a split with
                                                // one zero part writes only the other line.
                                                if (mandeRialForosh != 0)
                                                    new _a_C_Moein_db()._a_G_Insert(this._a_P_CurrentSanad,
                                                                    this._a_P_Date, new
                                                                    _a_C_Tala_db()._a_G_GetKolNoKala("108"),
                                                                       this._a_P_Sharh + " Doc No " + _a_P_Madrak + " " +
                                                                        _a_P_OnvanHesab, 0, mandeRialForosh, 0, 0, 0, 0,
                                              0, this._a_P_NoeSanadTitle
                                              , this._a_P_VaznPlastic, this._a_P_Date2, 0, _a_P_id);
                                                if (mandeRialKhanegi != 0)
                                                {
                                                    if (_f_IsSekeNot115(barg + "") && !FrParameters._isNotSekeForoshJoda)
                                                        new _a_C_Moein_db()._a_G_Insert(this._a_P_CurrentSanad,
                                                              this._a_P_Date, new
                                                               _a_C_Tala_db()._a_G_GetKolNoKala("145").Substring(0, 2) + "0" + barg,
                                                                this._a_P_Sharh + " Doc No " + _a_P_Madrak + " " + _a_P_OnvanHesab,
                                                                 0, mandeRialKhanegi, 0, 0, 0, 0, 0,
                                                                 this._a_P_NoeSanadTitle, this._a_P_VaznPlastic, this._a_P_Date2, 0, _a_P_id);
                                                    else
                                                        new _a_C_Moein_db()._a_G_Insert(this._a_P_CurrentSanad,
                                                       this._a_P_Date, new _a_C_Tala_db()._a_G_GetKolNoKala("145"),
                                                           this._a_P_Sharh + " Doc No " + _a_P_Madrak + " " + _a_P_OnvanHesab,
                                                          0, mandeRialKhanegi, 0, 0, 0, 0, 0,
                                                          this._a_P_NoeSanadTitle, this._a_P_VaznPlastic, this._a_P_Date2, 0, _a_P_id);
                                                }
                                            }
                                            else
                                            {
                                                // The currency description adds mandeKhanegiArz
                                                // after cheksArzType, while the cheks line below
                                                // uses mandeKhanegi.
                                                if (mandeRialForosh != 0)
                                                    new _a_C_Moein_db()._a_G_Insert(this._a_P_CurrentSanad,
                                                                      this._a_P_Date, new
                                                                     _a_C_Tala_db()._a_G_GetKolNoKala("108"),
                                                                      mablaghKhanegiArz + cheksArzType + mandeKhanegiArz + " " +
                                                                      this._a_P_Sharh + " Doc No " + _a_P_Madrak + " " +
                                                                      _a_P_OnvanHesab, 0, mandeRialForosh, 0, 0, 0, 0, 0,
                                                                      this._a_P_NoeSanadTitle, this._a_P_VaznPlastic, this._a_P_Date2, 0, _a_P_id);
                                                if (mablaghRialKhanegiArz != 0)
                                                    new _a_C_Moein_db()._a_G_Insert(this._a_P_CurrentSanad,
                                                                      this._a_P_Date, cheks,
                                                                      mablaghKhanegiArz + cheksArzType + mandeKhanegi + " " +
                                                                      this._a_P_Sharh + " Doc No " + _a_P_Madrak + " " +
                                                                      _a_P_OnvanHesab, 0, mablaghRialKhanegiArz, 0, 0, 0, 0, 0,
                                                                      this._a_P_NoeSanadTitle, this._a_P_VaznPlastic, this._a_P_Date2, 0, _a_P_id);
                                            }
                                        }
                                        else if (barg == 101 || barg == 102)
                                        {
                                            // Purchase rows have no separate branch for 119 and
                                            // 115. Those codes fall to the last branch and post
                                            // the whole amount to cash with flag 0, with the
                                            // general description.
                                            new _a_C_Moein_db()._a_G_Insert(this._a_P_CurrentSanad,
                                                  this._a_P_Date, cash, cheksarzlow + " " + tarafType + " Doc No " +
                                                  _a_P_Madrak + " " + _a_P_OnvanHesab, 0,
                                                 mablaghRialForoshArz, 0, 0, 0, 0, 0, this._a_P_NoeSanadTitle, this._a_P_VaznPlastic, this._a_P_Date2, 0, _a_P_id);
                                        }
                                        else
                                        {
                                            new _a_C_Moein_db()._a_G_Insert(this._a_P_CurrentSanad,
                                          this._a_P_Date, cash, this._a_P_Sharh + " Doc No " + _a_P_Madrak + " " +
                                          _a_P_OnvanHesab, 0, mablaghRialForoshArz, 0, 0, 0, 0, 0,
                                                     this._a_P_NoeSanadTitle, this._a_P_VaznPlastic, this._a_P_Date2, 0, _a_P_id);
                                        }
                                    }
                                    break;

                                // mandeForoshi posts a balanced pair with the sides reversed from
                                // purchase: flag 0 on the counter account built from the "140"
                                // code and flag 1 on cash. A currency-only row posts cheksarz with
                                // flag 0 and cash with flag 1.
                                case "فروش":
                                    if (mandeForoshi != 0)
                                    {
                                        // Same prefix rule as purchase, but from the "140" code:
                                        // its first two characters, then "0", then barg.
                                        if (_f_IsSekeNot115(barg + "") && !FrParameters._isNotSekeForoshJoda)
                                            new _a_C_Moein_db()._a_G_Insert(this._a_P_CurrentSanad,
                                                                              this._a_P_Date, new
                                                                              _a_C_Tala_db()._a_G_GetKolNoKala("140").Substring(0, 2) + "0" + barg,
                                                                               this._a_P_Sharh + " Doc No " + _a_P_Madrak + " " +
                                                                                _a_P_OnvanHesab, 0,
                                                                               0, mandeForoshi, 0, 0, 0, 0, this._a_P_NoeSanadTitle,
                                                                               this._a_P_VaznPlastic, this._a_P_Date2, mandeForoshArz, _a_P_id);
                                        else
                                            new _a_C_Moein_db()._a_G_Insert(this._a_P_CurrentSanad,
                                                                          this._a_P_Date, new _a_C_Tala_db()._a_G_GetKolNoKala("140"),
                                                                           this._a_P_Sharh + " Doc No " + _a_P_Madrak + " " +
                                                                            _a_P_OnvanHesab, 0,
                                                                           0, mandeForoshi, 0, 0, 0, 0, this._a_P_NoeSanadTitle,
                                                                           this._a_P_VaznPlastic, this._a_P_Date2, mandeForoshArz, _a_P_id);
                                        new _a_C_Moein_db()._a_G_Insert(this._a_P_CurrentSanad,
                                                                      this._a_P_Date, cash, this._a_P_Sharh + " Doc No " + _a_P_Madrak + " " +
                                                                       _a_P_OnvanHesab, 1,
                                                                      0, mandeForoshi, 0, 0, 0, 0, this._a_P_NoeSanadTitle, this._a_P_VaznPlastic, this._a_P_Date2, mandeForoshArz, _a_P_id);
                                    }
                                    else if (mablaghKhanegiArz != 0)
                                    {
                                        new _a_C_Moein_db()._a_G_Insert(this._a_P_CurrentSanad,
                               this._a_P_Date, cheksarz, mablaghKhanegiArz + cheksArzType + mandeKhanegi + " " +
                              this._a_P_Sharh + " Doc No " + _a_P_Madrak + " " + _a_P_OnvanHesab, 0,
                               0, 0, 0, mablaghKhanegiArz, 0, 0, this._a_P_NoeSanadTitle, this._a_P_VaznPlastic, cheksArzType,
                                this._a_P_Date2, 0, _a_P_id);
                                        new _a_C_Moein_db()._a_G_Insert(this._a_P_CurrentSanad,
                             this._a_P_Date, cash, mablaghKhanegiArz + cheksArzType + mandeKhanegi + " " +
                             this._a_P_Sharh + " Doc No " + _a_P_Madrak + " " + _a_P_OnvanHesab,
                              1, 0, 0, 0, mablaghKhanegiArz, 0, 0, this._a_P_NoeSanadTitle, this._a_P_VaznPlastic,
                              cheksArzType,
                              this._a_P_Date2, 0, _a_P_id);
                                    }

                                    if (mablaghRialForoshArz != 0)
                                    {

                                        bool isNotTablo = ((barg != 140) && (barg != 145) && (barg != 141) &&
                                      (barg != 146) && (barg != 119) && barg != 115);

                                        // Same rial split as purchase, with flag 1.
                                        // mandeRialForosh goes to "108", and mandeRialKhanegi goes
                                        // to the "140" based account. For "ارز",
                                        // mablaghRialKhanegiArz goes to cheksarz.
                                        if ((barg >= 110) && isNotTablo)
                                        {
                                            if (ArzType != "ارز")
                                            {
                                                if (mandeRialForosh != 0)
                                                    new _a_C_Moein_db()._a_G_Insert(this._a_P_CurrentSanad,
                                                                    this._a_P_Date, new
                                                                    _a_C_Tala_db()._a_G_GetKolNoKala("108"),
                                                                       this._a_P_Sharh + " Doc No " + _a_P_Madrak + " " +
                                                                        _a_P_OnvanHesab, 1, mandeRialForosh, 0, 0, 0, 0,
                                              0, this._a_P_NoeSanadTitle
                                              , this._a_P_VaznPlastic, this._a_P_Date2, 0, _a_P_id);
                                                // The account choice repeats the rule used for
                                                // mandeForoshi above, so both lines of a row land on
                                                // the same counter account.
                                                if (mandeRialKhanegi != 0)
                                                {
                                                    if (_f_IsSekeNot115(barg + "") && !FrParameters._isNotSekeForoshJoda)
                                                        new _a_C_Moein_db()._a_G_Insert(this._a_P_CurrentSanad,
                                                              this._a_P_Date, new
                                                               _a_C_Tala_db()._a_G_GetKolNoKala("140").Substring(0, 2) + "0" + barg,
                                                                this._a_P_Sharh + " Doc No " + _a_P_Madrak + " " + _a_P_OnvanHesab,
                                                                 1, mandeRialKhanegi, 0, 0, 0, 0, 0,
                                                                 this._a_P_NoeSanadTitle, this._a_P_VaznPlastic, this._a_P_Date2, 0, _a_P_id);
                                                    else
                                                        new _a_C_Moein_db()._a_G_Insert(this._a_P_CurrentSanad,
                                                       this._a_P_Date, new _a_C_Tala_db()._a_G_GetKolNoKala("140"),
                                                           this._a_P_Sharh + " Doc No " + _a_P_Madrak + " " + _a_P_OnvanHesab,
                                                          1, mandeRialKhanegi, 0, 0, 0, 0, 0,
                                                          this._a_P_NoeSanadTitle, this._a_P_VaznPlastic, this._a_P_Date2, 0, _a_P_id);
                                                }
                                            }
                                            else
                                            {
                                                if (mandeRialForosh != 0)
                                                    new _a_C_Moein_db()._a_G_Insert(this._a_P_CurrentSanad,
                                                                      this._a_P_Date, new
                                                                     _a_C_Tala_db()._a_G_GetKolNoKala("108"),
                                                                      mablaghKhanegiArz + cheksArzType + mandeKhanegiArz + " " +
                                                                      this._a_P_Sharh + " Doc No " + _a_P_Madrak + " " +
                                                                      _a_P_OnvanHesab, 1, mandeRialForosh, 0, 0, 0, 0, 0,
                                                                      this._a_P_NoeSanadTitle, this._a_P_VaznPlastic, this._a_P_Date2, 0, _a_P_id);
                                                if (mablaghRialKhanegiArz != 0)
                                                    new _a_C_Moein_db()._a_G_Insert(this._a_P_CurrentSanad,
                                                                      this._a_P_Date, cheksarz,
                                                                      mablaghKhanegiArz + cheksArzType + mandeKhanegi + " " +
                                                                      this._a_P_Sharh + " Doc No " + _a_P_Madrak + " " +
                                                                      _a_P_OnvanHesab, 1, mablaghRialKhanegiArz, 0, 0, 0, 0, 0,
                                                                      this._a_P_NoeSanadTitle, this._a_P_VaznPlastic, this._a_P_Date2, 0, _a_P_id);
                                            }
                                        }
                                        else if (barg == 101 || barg == 102)
                                        {
                                            // Cheque codes and all remaining codes post the whole
                                            // amount to cash with flag 1.
                                            new _a_C_Moein_db()._a_G_Insert(this._a_P_CurrentSanad,
                                                  this._a_P_Date, cash, cheksarzlow + " " + tarafType + " Doc No " +
                                                  _a_P_Madrak + " " + _a_P_OnvanHesab, 1,
                                                 mablaghRialForoshArz, 0, 0, 0, 0, 0, this._a_P_NoeSanadTitle, this._a_P_VaznPlastic, this._a_P_Date2, 0, _a_P_id);
                                        }
                                        else
                                        {
                                            new _a_C_Moein_db()._a_G_Insert(this._a_P_CurrentSanad,
                                          this._a_P_Date, cash, this._a_P_Sharh + " Doc No " + _a_P_Madrak + " " +
                                          _a_P_OnvanHesab, 1, mablaghRialForoshArz, 0, 0, 0, 0, 0,
                                                     this._a_P_NoeSanadTitle, this._a_P_VaznPlastic, this._a_P_Date2, 0, _a_P_id);
                                        }
                                    }
                                    break;

                                // Posts only the counter side of the purchase pattern.
                                // mandeForoshi goes to the "145" based account with flag 1, or a
                                // currency line goes to cheks with flag 1, with no cash line.
                                case "پولي خريد":

                                    if (mandeForoshi != 0)
                                    {
                                        if (_f_IsSekeNot115(barg + "") && !FrParameters._isNotSekeForoshJoda)
                                            new _a_C_Moein_db()._a_G_Insert(this._a_P_CurrentSanad,
                                              this._a_P_Date, new _a_C_Tala_db()._a_G_GetKolNoKala(
                                                  "145").Substring(0, 2) + "0" + barg, this._a_P_Sharh +
                                                  " Doc No " + _a_P_Madrak + " " +
                                               _a_P_OnvanHesab, 1, 0, mandeForoshi, 0, 0, 0, 0,
                                             this._a_P_NoeSanadTitle, this._a_P_VaznPlastic, this._a_P_Date2, mandeForoshArz, _a_P_id);
                                        else
                                            new _a_C_Moein_db()._a_G_Insert(this._a_P_CurrentSanad,
                                              this._a_P_Date, new _a_C_Tala_db()._a_G_GetKolNoKala("145"),
                                              this._a_P_Sharh + " Doc No " + _a_P_Madrak + " " +
                                               _a_P_OnvanHesab, 1, 0, mandeForoshi, 0, 0, 0, 0,
                                             this._a_P_NoeSanadTitle, this._a_P_VaznPlastic, this._a_P_Date2, mandeForoshArz, _a_P_id);
                                    }
                                    else if (mablaghKhanegiArz != 0)
                                    {
                                        new _a_C_Moein_db()._a_G_Insert(this._a_P_CurrentSanad,
                             this._a_P_Date, cheks, mablaghKhanegiArz + cheksArzType + mandeKhanegi + " " +
                             this._a_P_Sharh + " Doc No " + _a_P_Madrak + " " + _a_P_OnvanHesab, 1,
                              0, 0, 0, mablaghKhanegiArz, 0, 0, this._a_P_NoeSanadTitle, this._a_P_VaznPlastic,
                              cheksArzType,
                              this._a_P_Date2, 0, _a_P_id);
                                    }

                                    // The rial block matches the purchase row exactly, cash lines
                                    // for 101, 102 and other codes included.
                                    if (mablaghRialForoshArz != 0)
                                    {
                                        bool isNotTablo = ((barg != 140) && (barg != 145) && (barg != 141) &&
                                      (barg != 146) && (barg != 119) && barg != 115);

                                        if ((barg >= 110) && isNotTablo)
                                        {
                                            if (ArzType != "ارز")
                                            {
                                                if (mandeRialForosh != 0)
                                                    new _a_C_Moein_db()._a_G_Insert(this._a_P_CurrentSanad,
                                                                    this._a_P_Date, new
                                                                    _a_C_Tala_db()._a_G_GetKolNoKala("108"),
                                                                       this._a_P_Sharh + " Doc No " + _a_P_Madrak + " " +
                                                                        _a_P_OnvanHesab, 0, mandeRialForosh, 0, 0, 0, 0,
                                              0, this._a_P_NoeSanadTitle
                                              , this._a_P_VaznPlastic, this._a_P_Date2, 0, _a_P_id);
                                                if (mandeRialKhanegi != 0)
                                                {
                                                    if (_f_IsSekeNot115(barg + "") && !FrParameters._isNotSekeForoshJoda)
                                                        new _a_C_Moein_db()._a_G_Insert(this._a_P_CurrentSanad,
                                                              this._a_P_Date, new
                                                               _a_C_Tala_db()._a_G_GetKolNoKala("145").Substring(0, 2) + "0" + barg,
                                                                this._a_P_Sharh + " Doc No " + _a_P_Madrak + " " + _a_P_OnvanHesab,
                                                                 0, mandeRialKhanegi, 0, 0, 0, 0, 0,
                                                                 this._a_P_NoeSanadTitle, this._a_P_VaznPlastic, this._a_P_Date2, 0, _a_P_id);
                                                    else
                                                        new _a_C_Moein_db()._a_G_Insert(this._a_P_CurrentSanad,
                                                       this._a_P_Date, new _a_C_Tala_db()._a_G_GetKolNoKala("145"),
                                                           this._a_P_Sharh + " Doc No " + _a_P_Madrak + " " + _a_P_OnvanHesab,
                                                          0, mandeRialKhanegi, 0, 0, 0, 0, 0,
                                                          this._a_P_NoeSanadTitle, this._a_P_VaznPlastic, this._a_P_Date2, 0, _a_P_id);
                                                }
                                            }
                                            else
                                            {
                                                // Currency types send mandeRialForosh to "108" and
                                                // mablaghRialKhanegiArz to cheks, both with flag 0,
                                                // as in the purchase row.
                                                if (mandeRialForosh != 0)
                                                    new _a_C_Moein_db()._a_G_Insert(this._a_P_CurrentSanad,
                                                                      this._a_P_Date, new
                                                                     _a_C_Tala_db()._a_G_GetKolNoKala("108"),
                                                                      mablaghKhanegiArz + cheksArzType + mandeKhanegiArz + " " +
                                                                      this._a_P_Sharh + " Doc No " + _a_P_Madrak + " " +
                                                                      _a_P_OnvanHesab, 0, mandeRialForosh, 0, 0, 0, 0, 0,
                                                                      this._a_P_NoeSanadTitle, this._a_P_VaznPlastic, this._a_P_Date2, 0, _a_P_id);
                                                if (mablaghRialKhanegiArz != 0)
                                                    new _a_C_Moein_db()._a_G_Insert(this._a_P_CurrentSanad,
                                                                      this._a_P_Date, cheks,
                                                                      mablaghKhanegiArz + cheksArzType + mandeKhanegi + " " +
                                                                      this._a_P_Sharh + " Doc No " + _a_P_Madrak + " " +
                                                                      _a_P_OnvanHesab, 0, mablaghRialKhanegiArz, 0, 0, 0, 0, 0,
                                                                      this._a_P_NoeSanadTitle, this._a_P_VaznPlastic, this._a_P_Date2, 0, _a_P_id);
                                            }
                                        }
                                        else if (barg == 101 || barg == 102)
                                        {
                                            new _a_C_Moein_db()._a_G_Insert(this._a_P_CurrentSanad,
                                                  this._a_P_Date, cash, cheksarzlow + " " + tarafType + " Doc No " +
                                                  _a_P_Madrak + " " + _a_P_OnvanHesab, 0,
                                                 mablaghRialForoshArz, 0, 0, 0, 0, 0, this._a_P_NoeSanadTitle, this._a_P_VaznPlastic, this._a_P_Date2, 0, _a_P_id);
                                        }
                                        else
                                        {
                                            new _a_C_Moein_db()._a_G_Insert(this._a_P_CurrentSanad,
                                          this._a_P_Date, cash, this._a_P_Sharh + " Doc No " + _a_P_Madrak + " " +
                                          _a_P_OnvanHesab, 0, mablaghRialForoshArz, 0, 0, 0, 0, 0,
                                                     this._a_P_NoeSanadTitle, this._a_P_VaznPlastic, this._a_P_Date2, 0, _a_P_id);
                                        }
                                    }
                                    break;

                                // Posts only the counter side of the sale pattern. mandeForoshi
                                // goes to the "140" based account with flag 0, or a currency line
                                // goes to cheksarz with flag 0, with no cash line.
                                case "پولي فروش":

                                    if (mandeForoshi != 0)
                                    {
                                        if (_f_IsSekeNot115(barg + "") && !FrParameters._isNotSekeForoshJoda)
                                            new _a_C_Moein_db()._a_G_Insert(this._a_P_CurrentSanad,
                                              this._a_P_Date, new _a_C_Tala_db()._a_G_GetKolNoKala(
                                                  "140").Substring(0, 2) + "0" +
                                                  barg, this._a_P_Sharh + " Doc No " + _a_P_Madrak + " " +
                                               _a_P_OnvanHesab, 0, 0, mandeForoshi, 0, 0, 0, 0,
                                             this._a_P_NoeSanadTitle, this._a_P_VaznPlastic, this._a_P_Date2, mandeForoshArz, _a_P_id);
                                        else
                                            new _a_C_Moein_db()._a_G_Insert(this._a_P_CurrentSanad,
                                              this._a_P_Date, new _a_C_Tala_db()._a_G_GetKolNoKala("140"),
                                              this._a_P_Sharh + " Doc No " + _a_P_Madrak + " " +
                                               _a_P_OnvanHesab, 0, 0, mandeForoshi, 0, 0, 0, 0,
                                             this._a_P_NoeSanadTitle, this._a_P_VaznPlastic, this._a_P_Date2, mandeForoshArz, _a_P_id);
                                    }
                                    else if (mablaghKhanegiArz != 0)
                                    {
                                        new _a_C_Moein_db()._a_G_Insert(this._a_P_CurrentSanad,
                               this._a_P_Date, cheksarz, mablaghKhanegiArz + cheksArzType + mandeKhanegi + " " +
                              this._a_P_Sharh + " Doc No " + _a_P_Madrak + " " + _a_P_OnvanHesab, 0,
                               0, 0, 0, mablaghKhanegiArz, 0, 0, this._a_P_NoeSanadTitle, this._a_P_VaznPlastic, cheksArzType,
                                this._a_P_Date2, 0, _a_P_id);
                                    }

                                    // The rial block matches the sale row, all with flag 1.
                                    if (mablaghRialForoshArz != 0)
                                    {
                                        bool isNotTablo = ((barg != 140) && (barg != 145) && (barg != 141) &&
                                      (barg != 146) && (barg != 119) && barg != 115);
                                        if ((barg >= 110) && isNotTablo)
                                        {
                                            if (ArzType != "ارز")
                                            {
                                                if (mandeRialForosh != 0)
                                                    new _a_C_Moein_db()._a_G_Insert(this._a_P_CurrentSanad,
                                                                    this._a_P_Date, new
                                                                    _a_C_Tala_db()._a_G_GetKolNoKala("108"),
                                                                       this._a_P_Sharh + " Doc No " + _a_P_Madrak + " " +
                                                                        _a_P_OnvanHesab, 1, mandeRialForosh, 0, 0, 0, 0,
                                              0, this._a_P_NoeSanadTitle
                                              , this._a_P_VaznPlastic, this._a_P_Date2, 0, _a_P_id);
                                                if (mandeRialKhanegi != 0)
                                                {
                                                    if (_f_IsSekeNot115(barg + "") && !FrParameters._isNotSekeForoshJoda)
                                                        new _a_C_Moein_db()._a_G_Insert(this._a_P_CurrentSanad,
                                                              this._a_P_Date, new
                                                               _a_C_Tala_db()._a_G_GetKolNoKala("140").Substring(0, 2) + "0" + barg,
                                                                this._a_P_Sharh + " Doc No " + _a_P_Madrak + " " + _a_P_OnvanHesab,
                                                                 1, mandeRialKhanegi, 0, 0, 0, 0, 0,
                                                                 this._a_P_NoeSanadTitle, this._a_P_VaznPlastic, this._a_P_Date2, 0, _a_P_id);
                                                    else
                                                        new _a_C_Moein_db()._a_G_Insert(this._a_P_CurrentSanad,
                                                       this._a_P_Date, new _a_C_Tala_db()._a_G_GetKolNoKala("140"),
                                                           this._a_P_Sharh + " Doc No " + _a_P_Madrak + " " + _a_P_OnvanHesab,
                                                          1, mandeRialKhanegi, 0, 0, 0, 0, 0,
                                                          this._a_P_NoeSanadTitle, this._a_P_VaznPlastic, this._a_P_Date2, 0, _a_P_id);
                                                }
                                            }
                                            else
                                            {
                                                if (mandeRialForosh != 0)
                                                    new _a_C_Moein_db()._a_G_Insert(this._a_P_CurrentSanad,
                                                                      this._a_P_Date, new
                                                                     _a_C_Tala_db()._a_G_GetKolNoKala("108"),
                                                                      mablaghKhanegiArz + cheksArzType + mandeKhanegiArz + " " +
                                                                      this._a_P_Sharh + " Doc No " + _a_P_Madrak + " " +
                                                                      _a_P_OnvanHesab, 1, mandeRialForosh, 0, 0, 0, 0, 0,
                                                                      this._a_P_NoeSanadTitle, this._a_P_VaznPlastic, this._a_P_Date2, 0, _a_P_id);
                                                if (mablaghRialKhanegiArz != 0)
                                                    new _a_C_Moein_db()._a_G_Insert(this._a_P_CurrentSanad,
                                                                      this._a_P_Date, cheksarz,
                                                                      mablaghKhanegiArz + cheksArzType + mandeKhanegi + " " +
                                                                      this._a_P_Sharh + " Doc No " + _a_P_Madrak + " " +
                                                                      _a_P_OnvanHesab, 1, mablaghRialKhanegiArz, 0, 0, 0, 0, 0,
                                                                      this._a_P_NoeSanadTitle, this._a_P_VaznPlastic, this._a_P_Date2, 0, _a_P_id);
                                            }
                                        }
                                        else if (barg == 101 || barg == 102)
                                        {
                                            new _a_C_Moein_db()._a_G_Insert(this._a_P_CurrentSanad,
                                                  this._a_P_Date, cash, cheksarzlow + " " + tarafType + " Doc No " +
                                                  _a_P_Madrak + " " + _a_P_OnvanHesab, 1,
                                                 mablaghRialForoshArz, 0, 0, 0, 0, 0, this._a_P_NoeSanadTitle, this._a_P_VaznPlastic, this._a_P_Date2, 0, _a_P_id);
                                        }
                                        else
                                        {
                                            new _a_C_Moein_db()._a_G_Insert(this._a_P_CurrentSanad,
                                          this._a_P_Date, cash, this._a_P_Sharh + " Doc No " + _a_P_Madrak + " " +
                                          _a_P_OnvanHesab, 1, mablaghRialForoshArz, 0, 0, 0, 0, 0,
                                                     this._a_P_NoeSanadTitle, this._a_P_VaznPlastic, this._a_P_Date2, 0, _a_P_id);
                                        }
                                    }
                                    break;
                                // Any other column 3 value, such as an empty cell, posts nothing
                                // for the row.
                                default:
                                    break;
                            }
                        }
                    }
                    // Reached only after every row has posted without an uncaught exception. It
                    // marks the document for _a_P_id.
                    new _a_C_Users_db()._a_G_EnterUserSanad(this._a_P_id, this._a_P_CurrentSanad);
                }
                catch
                {
                    // Swallows the exception, so the caller gets no error. Lines inserted before
                    // the failure stay, since nothing here removes them.
                    new _a_C_Users_db()._a_G_ExitUserSanad(this._a_P_id, this._a_P_CurrentSanad);
                }
                // Runs after both outcomes, so _a_P_TypeArzSanad is written for the document even
                // when posting stopped part way through.
                new _a_C_Moein_db()._a_G_EditNoeArzSanad(this._a_P_CurrentSanad, this._a_P_TypeArzSanad);
            }
            else
            {
                // Empty grid path: _a_G_Delete receives the header values, _a_P_SumJam,
                // _a_P_SumVazn and the title. No user-document call is made on this path.
                new _a_C_Moein_db()._a_G_Delete(this._a_P_CurrentSanad, this._a_P_Date, this._a_P_KolNo, this._a_P_Sharh, 0,
                    this._a_P_SumJam, this._a_P_SumVazn, 0, 0, 0, 0,
                    this._a_P_NoeSanadTitle, this._a_P_id);
            }
        }
    }
}
