/*
 * Works out the invoice form's totals and balances from the grid, the database and the user's
 * account and item picks, and rewrites the grid's description column before printing.
 * _f_setSumBedBes fills the _a_P_Sum* fields first and then calls _f_setMandeMoshtari, which reads
 * _a_P_SumVazn750 and _a_P_SumJam, so the sums must be current before the balances are derived.
 * _f_getMandeForoshSakhte calls _f_getSumDarsadMojod once per row of a list, and each call clears
 * and refills the shared table _o_ds._a_C_KardexKol. _f_getTafzil replaces _o_ds with a new
 * DataSet when a different account is accepted. _f_setValue4SharhFactor changes the rows of
 * _o_ds._a_C_FactGrid in place.
 */
using System;

namespace Telbelio.Menu.Editor.Sanad
{
    public partial class FrFactor : System.Windows.Forms.Form
    {
        /// <summary>
        /// Fills the form's total fields and labels. Every grid sum sits in its own try block, so
        /// one failing sum becomes 0 without stopping the others. It ends with the current customer
        /// balance, two account balances and the factor time label.
        /// </summary>
        private void _f_setSumBedBes()
        {
            // The four enter/exit totals are read from the grid only when _isAccessSum is set;
            // otherwise all four are zeroed.
            if (_isAccessSum)
            {
                try
                {
                    // The enter and exit pair differ only in the fourth argument, true for enter
                    // and false for exit; both use column index 5.
                    _a_P_SumEnter = _o_grid._a_g_SumGridTalaEnterExit(0, 3, 5, true, _a_P_isKore);
                }
                catch
                {
                    _a_P_SumEnter = 0;
                }
                try
                {
                    _a_P_SumExit = _o_grid._a_g_SumGridTalaEnterExit(0, 3, 5, false, _a_P_isKore);
                }
                catch
                {
                    _a_P_SumExit = 0;
                }

                try
                {
                    // The same enter/exit pair as above, read with 7 in place of 5 as the third
                    // argument.
                    _a_P_SumEnter750 = _o_grid._a_g_SumGridTalaEnterExit(0, 3, 7, true, _a_P_isKore);
                }
                catch
                {
                    _a_P_SumEnter750 = 0;
                }
                try
                {
                    _a_P_SumExit750 = _o_grid._a_g_SumGridTalaEnterExit(0, 3, 7, false, _a_P_isKore);
                }
                catch
                {
                    _a_P_SumExit750 = 0;
                }
            }
            else
            {
                _a_P_SumEnter = 0;
                _a_P_SumExit = 0;
                _a_P_SumEnter750 = 0;
                _a_P_SumExit750 = 0;
            }

            try
            {
                // _a_P_SumTedad is summed from column 4 and is not rounded, unlike the weight
                // totals below.
                _a_P_SumTedad = _o_grid._a_g_SumGridTala(4, 3, 0, _a_P_NoeSanadTitle, true, true, _a_P_isKore, false);
            }
            catch
            {
                _a_P_SumTedad = 0;
            }
            try
            {
                // _a_P_SumVaznAll and _a_P_SumVazn are read from the same column 5 and differ only
                // in the last argument, true here and false below. Both are rounded with
                // Frm1._s_round.
                _a_P_SumVaznAll = new WelriBex.AriaFormat()._a_G_Rounding(_o_grid._a_g_SumGridTala(5, 3, 0, _a_P_NoeSanadTitle, true, true, _a_P_isKore, true), Frm1._s_round);
            }
            catch
            {
                _a_P_SumVaznAll = 0;
            }
            try
            {
                _a_P_SumVazn = new WelriBex.AriaFormat()._a_G_Rounding(_o_grid._a_g_SumGridTala(5, 3, 0, _a_P_NoeSanadTitle, true, true, _a_P_isKore, false), Frm1._s_round);
            }
            catch
            {
                _a_P_SumVazn = 0;
            }
            try
            {
                // Passes false in place of _a_P_isKore. This total is the weight fed to
                // _f_getAvgAyar below.
                _a_P_SumVaznNot120 = new WelriBex.AriaFormat()._a_G_Rounding(_o_grid._a_g_SumGridTala(5, 3, 0, _a_P_NoeSanadTitle, true, true, false, false), Frm1._s_round);
            }
            catch
            {
                _a_P_SumVaznNot120 = 0;
            }

            try
            {
                // _a_P_SumVazn750 and _a_P_SumVazn750_2 use columns 7 and 22 with false as the
                // sixth argument. _f_setMandeMoshtari reads _a_P_SumVazn750.
                _a_P_SumVazn750 = new WelriBex.AriaFormat()._a_G_Rounding(_o_grid._a_g_SumGridTala(7, 3, 0, _a_P_NoeSanadTitle, true, false, _a_P_isKore, false), Frm1._s_round);
            }
            catch
            {
                _a_P_SumVazn750 = 0;
            }
            try
            {
                _a_P_SumVazn750_2 = new WelriBex.AriaFormat()._a_G_Rounding(_o_grid._a_g_SumGridTala(22, 3, 0, _a_P_NoeSanadTitle, true, false, _a_P_isKore, false), Frm1._s_round);
            }
            catch
            {
                _a_P_SumVazn750_2 = 0;
            }
            try
            {
                // _a_P_SumJam passes false as the fifth argument and is not rounded.
                // _f_setMandeMoshtari uses it for the rial balance.
                _a_P_SumJam = _o_grid._a_g_SumGridTala(10, 3, 0, _a_P_NoeSanadTitle, false, false, _a_P_isKore, false);
            }
            catch
            {
                _a_P_SumJam = 0;
            }
            // The average is compared as text, so either the "-1" or the "NaN" text makes the
            // label show "---" in place of a number.
            string prm_AvgAyar = _f_getAvgAyar(6, 5, _a_P_SumVaznNot120, _a_P_NoeSanadTitle).ToString();
            if (prm_AvgAyar != "-1" && prm_AvgAyar != "NaN") _o_lblSumAvgAyar.Text = prm_AvgAyar;
            else _o_lblSumAvgAyar.Text = "---";

            _a_P_MandeKharid = 0;
            _a_P_MandeKharidKar = 0;
            // Must run after the sums above, because it reads _a_P_SumVazn750 and _a_P_SumJam to
            // derive the current balances.
            _f_setMandeMoshtari();

            // Overwrites the value zeroed a few lines up with the stored balance of account
            // "160001" and shows it in _o_lblForosh.
            _a_P_MandeKharid = new Telbelio.Classes.Db.Onvan.Hesab._a_C_OnvJoz_db()._a_G_GetMandeJoz("160001");
            _o_lblForosh.Text = _a_P_MandeKharid.ToString() + " مانده خرید";

            // The second balance, for "160150" with "150", is read only when _isNotSekeForoshJoda
            // is false; otherwise its label is cleared.
            if (!Telbelio.Menu.Utils.FrParameters._isNotSekeForoshJoda)
            {
                _a_P_MandeKharid150 = new Telbelio.Classes.Db.Onvan.Hesab._a_C_OnvJoz_db()._a_G_GetMandeJozTedad("160150", "150");
                _o_lblForoshSeke.Text = _a_P_MandeKharid150.ToString() + " خرید سکه";
            }
            else
            {
                _o_lblForoshSeke.Text = "";
            }
            // The time label is read again from the database for _a_P_CurrentID on every call.
            _o_LblTime.Text = new Telbelio.Classes.Db.Sanad.Factor._a_C_Factor_db()._a_G_getTimeRizFactor(_a_P_CurrentID);
        }
        /// <summary>
        /// Returns false only when three things hold: the type index is 0 or 2, the database
        /// reports the current factor ID through _a_G_isTalaKhroj, and the user answers No. Every
        /// other case, including all other type indices, returns true.
        /// </summary>
        private bool _f_isCheckTalaKhroj()
        {
            if (_a_P_CurrentTypeFactorIndex == 0 || _a_P_CurrentTypeFactorIndex == 2)
            {
                if (new Telbelio.Classes.Db.Sanad.Factor._a_C_Factor_db()._a_G_isTalaKhroj(_a_P_CurrentID.ToString()))
                {
                    // The message box blocks until the user answers. Only a No result cancels; Yes
                    // lets the caller go on.
                    if (new WelriBex.MsgBox().ShowMessage(Handle.ToInt32(), "طلای فوق گردش دارد آیا حذف شود؟", "اصلاح", "بلی", "خیر", "", System.Windows.Forms.MessageBoxButtons.YesNo, System.Windows.Forms.MessageBoxIcon.Question, System.Windows.Forms.MessageBoxDefaultButton.Button1, System.Windows.Forms.MessageBoxOptions.RightAlign) == System.Windows.Forms.DialogResult.No)
                    {
                        return false;
                    }
                }
            }
            return true;
        }

        /// <summary>
        /// Adds the balances of accounts "160001" and "120000" to the index-0 total of
        /// _f_getSumDarsadMojod for each row of the list from _a_G_GetArzList. The rounded sum is
        /// stored in _a_P_MandeKharidKar and returned with a Persian suffix.
        /// </summary>
        private string _f_getMandeForoshSakhte()
        {
            double sumKala = 0;
            double sumMandeKhrid = 0;
            double MandeEjraat = 0;

            sumMandeKhrid = new Telbelio.Classes.Db.Onvan.Hesab._a_C_OnvJoz_db()._a_G_GetMandeJoz("160001");
            sumKala = new Telbelio.Classes.Db.Onvan.Hesab._a_C_OnvJoz_db()._a_G_GetMandeJoz("120000");

            System.Data.DataTable dtKala = new System.Data.DataTable();
            // Column 1 of each returned row, trimmed, is the value passed to _f_getSumDarsadMojod
            // as TypeArz.
            new Telbelio.Classes.Db.Onvan.Kala._a_C_Tala_db()._a_G_GetArzList(dtKala);
            for (int i = 0; i < dtKala.Rows.Count; i++)
            {
                // Only element 0 (the rounded sumMabLojrat) is used here. For example, two rows
                // whose calls return 3.5 and 1.5 give MandeEjraat = 5. Each call reloads the whole
                // kardex table for that value.
                MandeEjraat = MandeEjraat + _f_getSumDarsadMojod(dtKala.Rows[i][1].ToString().Trim())[0];
            }

            _a_P_MandeKharidKar = new WelriBex.AriaFormat()._a_G_Rounding((sumMandeKhrid + sumKala) + MandeEjraat, Telbelio.Menu.Utils.FrParameters._isNotRounding);
            return _a_P_MandeKharidKar.ToString() + " انباشته فروش ";
        }
        /// <summary>
        /// Returns three rounded totals over the kardex rows for TypeArz: [0] is sumMabLojrat, [1]
        /// is sumMabKala and [2] is sumTedKala. Rows whose item type is not one of the listed
        /// values add nothing. With no rows, all three are 0.
        /// </summary>
        private double[] _f_getSumDarsadMojod(string TypeArz)
        {
            double[] retVal = new double[3];

            string typeKala = "";
            double sumMabLojrat = 0;
            double sumMabKala = 0;
            double sumTedKala = 0;
            // Clears the shared table first, so rows from an earlier call, for another TypeArz,
            // are not summed again.
            _o_ds._a_C_KardexKol.Rows.Clear();
            // The date bounds "0000/01/01" and "9999/12/30" take in all dated rows; "10" and
            // TypeArz are passed on to the query as they are.
            new WelriBex.BelvaTro()._a_G_setTables(_o_ds._a_C_KardexKol,
                new Telbelio.Classes.Db.Report.Kardex._a_C_Kardex_db()._a_G_ListKardexKolKhazaneWithJew("0000/01/01", "9999/12/30", "10", TypeArz));
            for (int i = 0; i < _o_ds._a_C_KardexKol.Rows.Count; i++)
            {
                // Looks up the item type in the database for each row, using the code in column 0.
                typeKala = new Telbelio.Classes.Db.Onvan.Kala._a_C_Tala_db()._a_G_GetTypeKala(_o_ds._a_C_KardexKol.Rows[i][0].ToString().Trim());
                // Each type is matched in two spellings, ending in Persian "ی" or Arabic "ي", so
                // rows stored either way are counted.
                if (typeKala == "کار وزنی" || typeKala == "کار وزني" || typeKala == "کار تعدادی" || typeKala == "کار تعدادي" || typeKala == "سنگ")
                {
                    if (typeKala == "سنگ")
                    {
                        try
                        {
                            // For "سنگ" rows only sumTedKala grows, by column 5 times column 6. A
                            // row whose values fail to parse is skipped by the empty catch.
                            sumTedKala = sumTedKala +
                                (Convert.ToDouble(_o_ds._a_C_KardexKol.Rows[i][5].ToString().Trim()) *
                                Convert.ToDouble(_o_ds._a_C_KardexKol.Rows[i][6].ToString().Trim()));
                        }
                        catch
                        {
                        }
                    }
                    else if (typeKala == "کار وزنی" || typeKala == "کار وزني")
                    {
                        try
                        {
                            // Weight rows add column 4 × column 6 to sumMabKala. Each product has
                            // its own try block, so a bad column 7 still leaves this product
                            // counted.
                            sumMabKala = sumMabKala +
                                (Convert.ToDouble(_o_ds._a_C_KardexKol.Rows[i][4].ToString().Trim()) *
                                Convert.ToDouble(_o_ds._a_C_KardexKol.Rows[i][6].ToString().Trim()));
                        }
                        catch
                        {
                        }
                        try
                        {
                            // Adds a percentage of column 4: column 4 × column 7 / 100. For
                            // example, 10 and 5 add 0.5 to sumMabLojrat.
                            sumMabLojrat = sumMabLojrat +
                                (Convert.ToDouble(_o_ds._a_C_KardexKol.Rows[i][4].ToString().Trim()) *
                                Convert.ToDouble(_o_ds._a_C_KardexKol.Rows[i][7].ToString().Trim()) / 100);
                        }
                        catch
                        {
                        }
                    }
                    else if (typeKala == "کار تعدادی" || typeKala == "کار تعدادي")
                    {
                        try
                        {
                            // Count rows use column 5 in place of column 4 for sumMabKala; the
                            // sumMabLojrat term below still uses column 4 × column 7 / 100.
                            sumMabKala = sumMabKala +
                                (Convert.ToDouble(_o_ds._a_C_KardexKol.Rows[i][5].ToString().Trim()) *
                                Convert.ToDouble(_o_ds._a_C_KardexKol.Rows[i][6].ToString().Trim()));
                        }
                        catch
                        {
                        }
                        try
                        {
                            sumMabLojrat = sumMabLojrat +
                                (Convert.ToDouble(_o_ds._a_C_KardexKol.Rows[i][4].ToString().Trim()) *
                                Convert.ToDouble(_o_ds._a_C_KardexKol.Rows[i][7].ToString().Trim()) / 100);

                        }
                        catch
                        {
                        }
                    }
                }
            }

            // All three totals are rounded with the same _isNotRounding flag before being
            // returned.
            retVal[0] = new WelriBex.AriaFormat()._a_G_Rounding(sumMabLojrat, Telbelio.Menu.Utils.FrParameters._isNotRounding);
            retVal[1] = new WelriBex.AriaFormat()._a_G_Rounding(sumMabKala, Telbelio.Menu.Utils.FrParameters._isNotRounding);
            retVal[2] = new WelriBex.AriaFormat()._a_G_Rounding(sumTedKala, Telbelio.Menu.Utils.FrParameters._isNotRounding);
            return retVal;
        }

        private void _f_setMandeMoshtari()
        {
            //برای بدست آوردن مانده حساب مشتری در هنگام تسویه نوشته شده
            double mandeTalaAlan = 0;
            // Each document type below derives the balance from the balance before this factor
            // (_MandeTalaGhablFact, _MandeRialGhablFact) plus or minus the change since it was
            // loaded (current sum minus _SumVaznGhabl or _SumJamGhable). Titles not listed leave
            // the _a_P_Mande*Alan fields unchanged.
            double mandeRialAlan = 0;

            // Both spellings of the title are matched. Here both the gold and the rial change are
            // subtracted from the earlier balance.
            if (_a_P_NoeSanadTitle == "دریافت" || _a_P_NoeSanadTitle == "دريافت")
            {
                // Example: _MandeTalaGhablFact 10, _a_P_SumVazn750 4 and _SumVaznGhabl 1 give 10 −
                // (4 − 1) = 7, which is stored as 7 with "بد".
                mandeTalaAlan = _MandeTalaGhablFact - ((_a_P_SumVazn750 - _SumVaznGhabl));
                 
                mandeRialAlan = _MandeRialGhablFact - ((_a_P_SumJam - _SumJamGhable));

                // Sign rule used in every branch: a positive value is stored as is with "بد", a
                // negative one is stored as its absolute value with "بس", and zero becomes 0 with
                // "-".
                if (mandeTalaAlan > 0)
                {
                    _a_P_MandeTalaAlan = mandeTalaAlan;
                    _a_P_MandeTalaAlanTashkhis = "بد";
                }
                else if (mandeTalaAlan < 0)
                {
                    _a_P_MandeTalaAlan = mandeTalaAlan * -1;
                    _a_P_MandeTalaAlanTashkhis = "بس";
                }
                else
                {
                    _a_P_MandeTalaAlan = 0;
                    _a_P_MandeTalaAlanTashkhis = "-";
                }
                    
                if (mandeRialAlan > 0)
                {
                    _a_P_MandeRialAlan = mandeRialAlan;
                    _a_P_MandeRialAlanTashkhis = "بد";
                }
                else if (mandeRialAlan < 0)
                {
                    _a_P_MandeRialAlan = mandeRialAlan * -1;
                    _a_P_MandeRialAlanTashkhis = "بس";
                }
                else
                {
                    _a_P_MandeRialAlan = 0;
                    _a_P_MandeRialAlanTashkhis = "-";
                }
            }
            else if (_a_P_NoeSanadTitle == "پرداخت")
            {
                // The reverse of the branch above: both changes are added to the earlier balances.
                mandeTalaAlan = _MandeTalaGhablFact + ((_a_P_SumVazn750 - _SumVaznGhabl));
                mandeRialAlan = _MandeRialGhablFact + ((_a_P_SumJam - _SumJamGhable));
                if (mandeTalaAlan > 0)
                {
                    _a_P_MandeTalaAlan = mandeTalaAlan;
                    _a_P_MandeTalaAlanTashkhis = "بد";
                }
                else if (mandeTalaAlan < 0)
                {
                    _a_P_MandeTalaAlan = mandeTalaAlan * -1;
                    _a_P_MandeTalaAlanTashkhis = "بس";
                }
                else
                {
                    _a_P_MandeTalaAlan = 0;
                    _a_P_MandeTalaAlanTashkhis = "-";
                }
                if (mandeRialAlan > 0)
                {
                    _a_P_MandeRialAlan = mandeRialAlan;
                    _a_P_MandeRialAlanTashkhis = "بد";
                }
                else if (mandeRialAlan < 0)
                {
                    _a_P_MandeRialAlan = mandeRialAlan * -1;
                    _a_P_MandeRialAlanTashkhis = "بس";
                }
                else
                {
                    _a_P_MandeRialAlan = 0;
                    _a_P_MandeRialAlanTashkhis = "-";
                }
            }
            else if (_a_P_NoeSanadTitle == "خريد" || _a_P_NoeSanadTitle == "خرید")
            {
                // For this title the gold balance stays at its earlier value and only the rial
                // change is subtracted.
                mandeTalaAlan = _MandeTalaGhablFact;
                mandeRialAlan = _MandeRialGhablFact - ((_a_P_SumJam - _SumJamGhable));
                if (mandeTalaAlan > 0)
                {
                    _a_P_MandeTalaAlan = mandeTalaAlan;
                    _a_P_MandeTalaAlanTashkhis = "بد";
                }
                else if (mandeTalaAlan < 0)
                {
                    _a_P_MandeTalaAlan = mandeTalaAlan * -1;
                    _a_P_MandeTalaAlanTashkhis = "بس";
                }
                else
                {
                    _a_P_MandeTalaAlan = 0;
                    _a_P_MandeTalaAlanTashkhis = "-";
                }
                if (mandeRialAlan > 0)
                {
                    _a_P_MandeRialAlan = mandeRialAlan;
                    _a_P_MandeRialAlanTashkhis = "بد";
                }
                else if (mandeRialAlan < 0)
                {
                    _a_P_MandeRialAlan = mandeRialAlan * -1;
                    _a_P_MandeRialAlanTashkhis = "بس";
                }
                else
                {
                    _a_P_MandeRialAlan = 0;
                    _a_P_MandeRialAlanTashkhis = "-";
                }
            }
            else if (_a_P_NoeSanadTitle == "فروش")
            {
                // The gold balance stays at its earlier value and the rial change is added.
                mandeTalaAlan = _MandeTalaGhablFact;
                mandeRialAlan = _MandeRialGhablFact + ((_a_P_SumJam - _SumJamGhable));
                if (mandeTalaAlan > 0)
                {
                    _a_P_MandeTalaAlan = mandeTalaAlan;
                    _a_P_MandeTalaAlanTashkhis = "بد";
                }
                else if (mandeTalaAlan < 0)
                {
                    _a_P_MandeTalaAlan = mandeTalaAlan * -1;
                    _a_P_MandeTalaAlanTashkhis = "بس";
                }
                else
                {
                    _a_P_MandeTalaAlan = 0;
                    _a_P_MandeTalaAlanTashkhis = "-";
                }
                if (mandeRialAlan > 0)
                {
                    _a_P_MandeRialAlan = mandeRialAlan;
                    _a_P_MandeRialAlanTashkhis = "بد";
                }
                else if (mandeRialAlan < 0)
                {
                    _a_P_MandeRialAlan = mandeRialAlan * -1;
                    _a_P_MandeRialAlanTashkhis = "بس";
                }
                else
                {
                    _a_P_MandeRialAlan = 0;
                    _a_P_MandeRialAlanTashkhis = "-";
                }
            }
            else if (_a_P_NoeSanadTitle == "پولي فروش" || _a_P_NoeSanadTitle == "پولی فروش")
            {
                // Gold change subtracted and rial change added; both spellings of the title are
                // matched.
                mandeTalaAlan = _MandeTalaGhablFact - ((_a_P_SumVazn750 - _SumVaznGhabl));
                mandeRialAlan = _MandeRialGhablFact + ((_a_P_SumJam - _SumJamGhable));
                if (mandeTalaAlan > 0)
                {
                    _a_P_MandeTalaAlan = mandeTalaAlan;
                    _a_P_MandeTalaAlanTashkhis = "بد";
                }
                else if (mandeTalaAlan < 0)
                {
                    _a_P_MandeTalaAlan = mandeTalaAlan * -1;
                    _a_P_MandeTalaAlanTashkhis = "بس";
                }
                else
                {
                    _a_P_MandeTalaAlan = 0;
                    _a_P_MandeTalaAlanTashkhis = "-";
                }
                if (mandeRialAlan > 0)
                {
                    _a_P_MandeRialAlan = mandeRialAlan;
                    _a_P_MandeRialAlanTashkhis = "بد";
                }
                else if (mandeRialAlan < 0)
                {
                    _a_P_MandeRialAlan = mandeRialAlan * -1;
                    _a_P_MandeRialAlanTashkhis = "بس";
                }
                else
                {
                    _a_P_MandeRialAlan = 0;
                    _a_P_MandeRialAlanTashkhis = "-";
                }
            }
            else if (_a_P_NoeSanadTitle == "پولي خريد")
            {
                // Only the spelling with Arabic "ي" and "ك"-free letters shown here is matched.
                // Gold change added and rial change subtracted.
                mandeTalaAlan = _MandeTalaGhablFact + ((_a_P_SumVazn750 - _SumVaznGhabl));
                mandeRialAlan = _MandeRialGhablFact - ((_a_P_SumJam - _SumJamGhable));
                if (mandeTalaAlan > 0)
                {
                    _a_P_MandeTalaAlan = mandeTalaAlan;
                    _a_P_MandeTalaAlanTashkhis = "بد";
                }
                else if (mandeTalaAlan < 0)
                {
                    _a_P_MandeTalaAlan = mandeTalaAlan * -1;
                    _a_P_MandeTalaAlanTashkhis = "بس";
                }
                else
                {
                    _a_P_MandeTalaAlan = 0;
                    _a_P_MandeTalaAlanTashkhis = "-";
                }
                if (mandeRialAlan > 0)
                {
                    _a_P_MandeRialAlan = mandeRialAlan;
                    _a_P_MandeRialAlanTashkhis = "بد";
                }
                else if (mandeRialAlan < 0)
                {
                    _a_P_MandeRialAlan = mandeRialAlan * -1;
                    _a_P_MandeRialAlanTashkhis = "بس";
                }
                else
                {
                    _a_P_MandeRialAlan = 0;
                    _a_P_MandeRialAlanTashkhis = "-";
                }

            }
        }

        /// <summary>
        /// Runs only when _isGetNameSrch is false. It zeroes the current and earlier balances and
        /// their sign labels before the picker opens, so they stay reset even if nothing is picked.
        /// </summary>
        private void _f_getTafzil()
        {
            if (_isGetNameSrch == false)
            {
                string[] _a_Strs = new string[2];
                _a_P_MandeRialAlan = 0;
                _a_P_MandeRialAlanTashkhis = "";
                _a_P_MandeRialGhabl = 0;
                _a_P_MandeRialGhablTashkhis = "";

                _a_P_MandeTalaAlan = 0;
                _a_P_MandeTalaAlanTashkhis = "";
                _a_P_MandeTalaGhabl = 0;
                _a_P_MandeTalaGhablTashkhis = "";


                // _isJozBJoz picks the first list-level argument; the rest of the picker call is
                // the same, seeded with _a_P_KolNo.
                if (Telbelio.Menu.Utils.FrParameters._isJozBJoz)
                    _a_Strs = new Telbelio.Classes.PUB.List._a_C_showList()._f_ListHesab(Telbelio.Classes.PUB.List._a_C_showList._a_TypeHesab.کل, Telbelio.Classes.PUB.List._a_C_showList._a_TypeHesab.تفصیل, _a_P_KolNo, false, 2);
                else
                    _a_Strs = new Telbelio.Classes.PUB.List._a_C_showList()._f_ListHesab(Telbelio.Classes.PUB.List._a_C_showList._a_TypeHesab.تفصیل, Telbelio.Classes.PUB.List._a_C_showList._a_TypeHesab.تفصیل, _a_P_KolNo, false, 2);
                // An empty code in element 0 leaves the account unchanged, apart from the balances
                // already reset above.
                if (_a_Strs[0].Trim() != "")
                {
                    // Picking the account already held in _OldCodeKolNo reloads nothing.
                    if (_OldCodeKolNo != _a_Strs[0].Trim())
                    {
                        // The access check runs against _o_dtUserPermisions with "H2". Only when
                        // it passes are the code, title and account details taken.
                        _isAcessThisHesab = new Telbelio.Classes.Db.Admin._a_C_Authentication()._a_G_isAccessHesab(_a_Strs[0], "H2", _o_dtUserPermisions);
                        if (_isAcessThisHesab)
                        {
                            _a_P_KolNo = _a_Strs[0];
                            _a_P_OnvanHesab = _a_Strs[1];
                            //** set inf hesab
                            _o_ds = new Telbelio.Classes.Public.Db.DataSet();
                            // _o_ds was just replaced by a new DataSet, so any table filled in the
                            // old one, such as the grid, starts empty from here on. The account
                            // description fills _a_C_OnvJoz, whose row 0 is read below.
                            new Telbelio.Classes.Db.Onvan.Hesab._a_C_OnvJoz_db()._a_G_DescHesab(_a_P_KolNo, _o_ds._a_C_OnvJoz);
                            try
                            {
                                // The form title joins columns 7, 6, 8 and 9 of row 0. If that row
                                // is missing, the empty catch keeps the old title.
                                Text = _o_ds._a_C_OnvJoz[0][7].ToString().Trim() + "    " + _o_ds._a_C_OnvJoz[0][6].ToString().Trim() + "   " + _o_ds._a_C_OnvJoz[0][8].ToString() + "  " + _o_ds._a_C_OnvJoz[0][9].ToString() + " ";
                            }
                            catch
                            {
                            }
                            try
                            {
                                // Each column is parsed in its own try block, so a missing or
                                // non-numeric value sets just that field to 0 and does not affect
                                // the others.
                                _CRialFactor = Convert.ToDouble(_o_ds._a_C_OnvJoz[0][3].ToString());
                            }
                            catch
                            {
                                _CRialFactor = 0;
                            }
                            try
                            {
                                _CRialKol = Convert.ToDouble(_o_ds._a_C_OnvJoz[0][16].ToString());
                            }
                            catch
                            {
                                _CRialKol = 0;
                            }
                            try
                            {
                                _CRooz = Convert.ToDouble(_o_ds._a_C_OnvJoz[0][4].ToString());
                            }
                            catch
                            {
                                _CRooz = 0;
                            }
                            try
                            {
                                _CVaznFactor = Convert.ToDouble(_o_ds._a_C_OnvJoz[0][2].ToString());
                            }
                            catch
                            {
                                _CVaznFactor = 0;
                            }
                            try
                            {
                                _CVaznKol = Convert.ToDouble(_o_ds._a_C_OnvJoz[0][15].ToString());
                            }
                            catch
                            {
                                _CVaznKol = 0;
                            }
                            try
                            {
                                _DarsadMazad = Convert.ToDouble(_o_ds._a_C_OnvJoz[0][5].ToString());
                            }
                            catch
                            {
                                _DarsadMazad = 0;
                            }
                            try
                            {
                                _OjratMazad = Convert.ToDouble(_o_ds._a_C_OnvJoz[0][11].ToString());
                            }
                            catch
                            {
                                _OjratMazad = 0;
                            }
                            try
                            {
                                // Column 29 gives the picture value; it falls back to an empty
                                // string.
                                _a_P_Pic = _o_ds._a_C_OnvJoz[0][29].ToString().Trim();
                            }
                            catch
                            {
                                _a_P_Pic = "";
                            }

                        }
                        else
                        {
                            // When access is denied, a message is shown and focus goes back to
                            // _o_TxTTafNo; _a_P_KolNo and the account fields keep their earlier
                            // values.
                            new WelriBex.MsgBox().ShowMessage(Handle.ToInt32(), "عدم دسترسی به حساب انتخابی", "!  عدم دسترسی ", "تایید", "", "", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Exclamation, System.Windows.Forms.MessageBoxDefaultButton.Button1, System.Windows.Forms.MessageBoxOptions.RightAlign);
                            _o_TxTTafNo.Focus();
                        }
                    }
                }
            }
        }
        /// <summary>
        /// Opens the item picker seeded with _a_P_CodeKala and takes the chosen code and name, or
        /// leaves both unchanged when the returned code is empty.
        /// </summary>
        private void _f_getKala()
        {
            string[] _a_Strs = new string[2];
            string _a_P_CodeKalaOld = _a_P_CodeKala;
            _a_Strs = new Telbelio.Classes.PUB.List._a_C_showList()._f_ListKala(Telbelio.Classes.PUB.List._a_C_showList._a_TypeKala.کالا1, Telbelio.Classes.PUB.List._a_C_showList._a_TypeKala.کالا3, _a_P_CodeKala, false, 2);
            if (_a_Strs[0].Trim() != "")
            {
                // The old and new codes are compared after trimming. A new code takes the picker's
                // code and name; the same code only refreshes the name from the database.
                if (_a_P_CodeKalaOld != _a_Strs[0].Trim())
                {
                    _a_P_CodeKala = _a_Strs[0];
                    _a_P_SharhKala = _a_Strs[1];
                }
                else
                {
                    _a_P_SharhKala = new Telbelio.Classes.Db.Onvan.Kala._a_C_Tala_db()._a_G_GetNameKala(_a_Strs[0]);
                }
            }
        }

        /// <summary>
        /// Returns the number text with commas removed and its fraction shortened. The first
        /// non-zero fractional digit ends the trimming, and a third leading zero cuts off the whole
        /// fraction. A value for which _a_gToleReshteAdadi returns 0 comes back as given.
        /// </summary>
        private string _f_remove_0_FloatNumberZero(string Value)
        {
            string _a_S_NumbString4Show = "";
            int _a_DotIndex = 0;
            int _a_LenBefDot = 0;
            int _a_LenAftDotNot_0 = 0;
            if (new WelriBex.AriaFormat()._a_gToleReshteAdadi(Value) == 0)
            {
                return Value;
            }
            else
            {
                Value = new WelriBex.AriaFormat()._a_g_DeleteKama(Value);
                /// Find Dot(.)
                for (int i = 0; i < Value.Length; i++)
                {
                    // _a_DotIndex stays 0 before the dot and then counts the dot plus the
                    // fractional digits read. _a_LenAftDotNot_0 counts digits read from the first
                    // non-zero one onward.
                    if (_a_DotIndex > 0)
                    {
                        /// Read Adadaz Bad Az Dot
                        if (Value[i].ToString() == "0" && (_a_DotIndex == 1 || _a_DotIndex == 2) && _a_LenAftDotNot_0 == 0)
                        {
                            // Up to two leading fractional zeros are passed over without being
                            // counted as significant.
                            _a_DotIndex++;
                        }
                        else
                        {
                            if (Value[i].ToString() == "0" && _a_DotIndex == 3 && _a_LenAftDotNot_0 == 0)
                            {
                                // A third leading zero stops the scan with nothing significant, so
                                // "12.000" and "12.0005" both give "12".
                                break;
                            }
                            // After a non-zero digit every later digit is kept, zeros included.
                            // For example, "12.500" stays "12.500" and "12.05" stays "12.05".
                            _a_DotIndex++;
                            _a_LenAftDotNot_0++;
                        }
                    }
                    else
                    {
                        if (Value[i].ToString() == ".")
                        {
                            _a_DotIndex = 1;
                        }
                        else
                            _a_LenBefDot++;
                    }
                }
                // With no significant fractional digit, only the integer part is kept, which is
                // also the whole text when there is no dot. Otherwise the dot and the _a_DotIndex
                // − 1 digits read after it are added back.
                if (_a_LenAftDotNot_0 == 0)
                    _a_S_NumbString4Show = Value.Substring(0, _a_LenBefDot);
                else
                    _a_S_NumbString4Show = Value.Substring(0, _a_LenBefDot) + "." + Value.Substring(_a_LenBefDot + 1, _a_DotIndex - 1);

                return _a_S_NumbString4Show;
            }
        }

        /// <summary>
        /// Rewrites column 1 of each row of _o_ds._a_C_FactGrid into its printable description and
        /// sets column 13 to the row number; some rows also get column 9 rescaled. The text is
        /// built onto what column 1 already holds, so each call adds to the text left by an earlier
        /// one.
        /// </summary>
        private void _f_setValue4SharhFactor(bool isPrnNameHavale, bool isPrnTaraf)
        {
            double _a_Mablagh = 0;
            string _a_Sharh = "";
            string _a_TakhfifiSharh = "";
            double _a_Fi = 0;
            double _a_Darsad = 0;
            double _a_Ayar = 0;
            double _a_Adad = 0;
            string _a_Noe = "";
            string _a_Type = "";
            string _a_BarCode = "";
            string _a_CodeTaraf = "";
            for (int i = 0; i < _o_ds._a_C_FactGrid.Rows.Count; i++)
            {
                try
                {
                    // Column 9 with commas removed is the row amount; it decides below whether a
                    // price is shown.
                    _a_Mablagh = Convert.ToDouble(new WelriBex.AriaFormat()._a_g_DeleteKama(_o_ds._a_C_FactGrid.Rows[i][9].ToString()));
                }
                catch
                {
                    _a_Mablagh = 0;
                }
                int _a_Code = 0;
                try
                {
                    // A column-0 value that is not an integer becomes −1, which matches none of
                    // the code checks below.
                    _a_Code = int.Parse(_o_ds._a_C_FactGrid.Rows[i][0].ToString().Trim());
                }
                catch
                {
                    _a_Code = -1;
                }
                try
                {
                    _a_CodeTaraf = _o_ds._a_C_FactGrid.Rows[i][2].ToString().Trim();
                }
                catch
                {
                    _a_CodeTaraf = "";
                }
                try
                {
                    // The item type is looked up in the database for each row; only the "ارز"
                    // value is tested later.
                    _a_Type = new Telbelio.Classes.Db.Onvan.Kala._a_C_Tala_db()._a_G_GetTypeKala(_a_Code.ToString());
                }
                catch
                {
                    _a_Type = "";
                }
                try
                {
                    _a_BarCode = _o_ds._a_C_FactGrid.Rows[i][25].ToString().Trim();
                }
                catch
                {
                    _a_BarCode = "";
                }
                _a_Sharh = "";
                // Codes 10, 115, 117 and 119, and rows that _f_isTarafHavaleCode accepts, have
                // column 1 replaced by their direction word plus " حواله", unless isPrnNameHavale
                // is set.
                if ((_a_Code == 10 ||
                    _a_Code == 115 ||
                    _a_Code == 117 ||
                    _a_Code == 119 ||
                    _f_isTarafHavaleCode(_a_Code.ToString(), _a_CodeTaraf)) &&
                    !isPrnNameHavale)
                {
                    _a_Noe = _o_ds._a_C_FactGrid.Rows[i][3].ToString().Trim();
                    // With isPrnTaraf, the two direction words swap, so the text reads from the
                    // other party's side; any other value is kept as it is.
                    if (isPrnTaraf)
                    {
                        if (_a_Noe == "دریافت" || _a_Noe == "دريافت")
                        {
                            _a_Noe = "پرداخت";
                        }
                        else
                        {
                            if (_a_Noe == "پرداخت")
                            {
                                _a_Noe = "دریافت";
                            }
                        }
                    }
                    _o_ds._a_C_FactGrid.Rows[i][1] = _a_Noe + " حواله";
                }
                else
                {
                    // The detailed text is built only when _typeFactor is "00" or "00000", or when
                    // _typeFactorForosh or _typeFactor starts with "2", or when _typeFactor starts
                    // with "9".
                    if ((Telbelio.Menu.Utils.FrParameters._typeFactor == "00" ||
                        Telbelio.Menu.Utils.FrParameters._typeFactor == "00000" ||
                            Telbelio.Menu.Utils.FrParameters._typeFactorForosh.Substring(0, 1) == "2" ||
                                Telbelio.Menu.Utils.FrParameters._typeFactor.Substring(0, 1) == "2") ||
                                    Telbelio.Menu.Utils.FrParameters._typeFactor.Substring(0, 1) == "9")
                    {
                        try
                        {
                            _a_Fi = Convert.ToDouble(new WelriBex.AriaFormat()._a_g_DeleteKama(_o_ds._a_C_FactGrid.Rows[i][8].ToString().Trim()));
                        }
                        catch
                        {
                            _a_Fi = 0;
                        }

                        try
                        {
                            _a_Adad = Convert.ToDouble(_o_ds._a_C_FactGrid.Rows[i][4].ToString().Trim());
                        }
                        catch
                        {
                            _a_Adad = 0;
                        }

                        try
                        {
                            _a_Darsad = Convert.ToDouble(_o_ds._a_C_FactGrid.Rows[i][11].ToString().Trim());
                        }
                        catch
                        {
                            _a_Darsad = 0;
                        }

                        try
                        {
                            _a_Ayar = Convert.ToDouble(_o_ds._a_C_FactGrid.Rows[i][6].ToString().Trim());

                        }
                        catch
                        {
                            _a_Ayar = 0;
                        }

                        // Codes 110–114, 116 and 130 whose column-6 value differs from _ayarMabna
                        // get a weight note. Types "00" and "00000" add column 5 and column 6; a
                        // type starting with "9" adds only column 5.
                        if ((_a_Code >= 110 && _a_Code < 115 || _a_Code == 116 || _a_Code == 130) &&
                            _a_Ayar != Telbelio.Menu.Utils.FrParameters._ayarMabna && (Telbelio.Menu.Utils.FrParameters._typeFactor == "00" || Telbelio.Menu.Utils.FrParameters._typeFactor == "00000"))
                            _a_Sharh = _a_Sharh + "وزن" + _o_ds._a_C_FactGrid.Rows[i][5].ToString().Trim() + "عیار" + _o_ds._a_C_FactGrid.Rows[i][6].ToString().Trim();
                        else
                            if ((_a_Code >= 110 && _a_Code < 115 || _a_Code == 116 || _a_Code == 130) &&
                            _a_Ayar != Telbelio.Menu.Utils.FrParameters._ayarMabna && Telbelio.Menu.Utils.FrParameters._typeFactor.Substring(0, 1) == "9")
                            _a_Sharh = _a_Sharh + "وزن" + _o_ds._a_C_FactGrid.Rows[i][5].ToString().Trim();

                        // A non-zero column-11 value is appended as " %" plus the value, but only
                        // when _isPrnDarsadInSharhFactor is set.
                        if (!(_a_Darsad == 0))
                        {
                            if (Telbelio.Menu.Utils.FrParameters._isPrnDarsadInSharhFactor)
                                _a_Sharh = _a_Sharh + " %" + _a_Darsad.ToString();
                        }
                        // Unit price and count are added only for types "00" and "00000", and each
                        // one only when it is non-zero.
                        if (Telbelio.Menu.Utils.FrParameters._typeFactor == "00" || Telbelio.Menu.Utils.FrParameters._typeFactor == "00000")
                        {
                            if (!(_a_Fi == 0))
                                _a_Sharh = _a_Sharh + " فی " + new WelriBex.AriaFormat()._a_g_SetSeprator(_a_Fi.ToString());
                            if (!(_a_Adad == 0))
                                _a_Sharh = _a_Sharh + "عدد " + _a_Adad.ToString();
                        }
                        if (_a_Sharh != "")
                            _o_ds._a_C_FactGrid.Rows[i][1] = _o_ds._a_C_FactGrid.Rows[i][1].ToString() + " " + _a_Sharh;

                    }

                    // Rows whose column 14 reads "True" get a Persian prefix, except code "122".
                    if (_o_ds._a_C_FactGrid.Rows[i][14].ToString() == "True" && _o_ds._a_C_FactGrid.Rows[i][0].ToString().Trim() != "122")
                        _o_ds._a_C_FactGrid.Rows[i][1] = _o_ds._a_C_FactGrid.Rows[i][1] = "مرجوعی/" + _o_ds._a_C_FactGrid.Rows[i][1].ToString().Trim();

                    // Column 13 receives the 1-based row position; for example, the third row gets
                    // "3".
                    _a_TakhfifiSharh = Convert.ToString(i + 1);
                    _o_ds._a_C_FactGrid.Rows[i][13] = _a_TakhfifiSharh;

                    // The direction word is swapped here the same way as for the transfer rows
                    // above.
                    _a_Noe = _o_ds._a_C_FactGrid.Rows[i][3].ToString().Trim();
                    if (isPrnTaraf)
                    {
                        if (_a_Noe == "دریافت" || _a_Noe == "دريافت")
                        {
                            _a_Noe = "پرداخت";
                        }
                        else
                        {
                            if (_a_Noe == "پرداخت")
                            {
                                _a_Noe = "دریافت";
                            }
                        }
                    }
                    // A zero amount prefixes only the direction word, or the barcode and then the
                    // direction word when column 25 is not empty.
                    if (_a_Mablagh == 0)
                    {
                        if (_a_BarCode == "")
                            _o_ds._a_C_FactGrid.Rows[i][1] = _a_Noe + " " +
                                _o_ds._a_C_FactGrid.Rows[i][1].ToString();
                        else
                            _o_ds._a_C_FactGrid.Rows[i][1] = _a_BarCode + " " + _a_Noe + " " +
                                _o_ds._a_C_FactGrid.Rows[i][1].ToString();
                    }
                    else
                    {
                        // Rows of type "ارز" append the price from column 9 and leave column 9 as
                        // it is.
                        if (_a_Type == "ارز")
                            _o_ds._a_C_FactGrid.Rows[i][1] = _a_Noe + " " + _o_ds._a_C_FactGrid.Rows[i][1].ToString() + " فی" + _o_ds._a_C_FactGrid.Rows[i][9].ToString();
                        else
                            if (_o_cmbTypeSnd.SelectedIndex < 2 ||
                                (_o_cmbTypeSnd.SelectedIndex > 1 && Telbelio.Menu.Utils.FrParameters._isMesghal && (_a_Code < 150 || _a_Code > 170)))
                        {
                            // This branch is taken when _o_cmbTypeSnd's index is 0 or 1, or when
                            // the index is higher, _isMesghal is set and the code is outside
                            // 150–170. Codes 140, 141, 145 and 146 omit the direction word.
                            if (!(_a_Code == 140 || _a_Code == 145 || _a_Code == 141 || _a_Code == 146))
                                _o_ds._a_C_FactGrid.Rows[i][1] = _a_Noe + " " + _o_ds._a_C_FactGrid.Rows[i][1].ToString() + " فی" + _o_ds._a_C_FactGrid.Rows[i][9].ToString();
                            else
                                _o_ds._a_C_FactGrid.Rows[i][1] = _o_ds._a_C_FactGrid.Rows[i][1].ToString() + " فی" + _o_ds._a_C_FactGrid.Rows[i][9].ToString();

                            // Column 9 is replaced after column 1 has already taken its old text.
                            // The new value is the amount × _ayarMabna / 705 / 4.6083, rounded by
                            // _a_G_RoundMablagh with _isNotRounding and !_a_P_isRial, then shown
                            // with separators.
                            if (_a_Code < 150 || _a_Code > 170)
                                _o_ds._a_C_FactGrid.Rows[i][9] = new WelriBex.AriaFormat()._a_g_SetSeprator(new WelriBex.AriaFormat()._a_G_RoundMablagh((Convert.ToDouble(new WelriBex.AriaFormat()._a_g_DeleteKama(_o_ds._a_C_FactGrid.Rows[i][9].ToString())) * Telbelio.Menu.Utils.FrParameters._ayarMabna / 705 / 4.6083), Telbelio.Menu.Utils.FrParameters._isNotRounding, !_a_P_isRial).ToString());
                        }
                        else
                        {
                            // Codes 150–170 append the price. Other codes are prefixed with their
                            // barcode only when one exists and _isPrnBarcodeInSharhFactor is set;
                            // otherwise column 1 is left as it is.
                            if (_a_Code >= 150 && _a_Code <= 170)
                                _o_ds._a_C_FactGrid.Rows[i][1] = _a_Noe + " " + _o_ds._a_C_FactGrid.Rows[i][1].ToString() + " فی" + _o_ds._a_C_FactGrid.Rows[i][9].ToString();
                            else if (_a_BarCode != "")
                                if (Telbelio.Menu.Utils.FrParameters._isPrnBarcodeInSharhFactor)
                                    _o_ds._a_C_FactGrid.Rows[i][1] = _a_BarCode + " " + _a_Noe + " " + _o_ds._a_C_FactGrid.Rows[i][1].ToString();
                        }
                    }
                }
            }
        }
    }
}
