/*
 * Moves the factor editor between documents and grid rows, fills the prior gold and money
 * balances, loads one cheque's details, and checks credit and fee rules before saving. The
 * document view methods have two modes. One steps _a_P_CurrentSanad by one against the highest ID.
 * The other searches _o_dsSho_sanad for the next listed number. Either way they then call
 * _f_setTopSnd and, if access is allowed, _f_setData. The balance properties are cleared at the
 * end unless the method returned earlier. _f_EnterGrid locks the header fields and calls
 * _f_setMandeGhablFactor before rows are edited. The check methods return false to block and true
 * otherwise, and a zero credit limit skips its check.
 */
using WelriBex;
using Telbelio.Classes.Db.Cheks;
using Telbelio.Classes.Db.Cheks.Cheques;
using Telbelio.Classes.Db.Daftar;
using Telbelio.Classes.Db.Daftar.Taraz;
using Telbelio.Classes.Db.Onvan.Hesab;
using Telbelio.Classes.Db.Onvan.Kala;
using Telbelio.Classes.Db.Sanad;
using Telbelio.Classes.Db.Sanad.Factor;
using Telbelio.Classes.Db.Sanad.Sanad;
using Telbelio.Classes.PUB.CTRL;
using Telbelio.Classes.Public;
using Telbelio.Classes.Public.Db;
using Telbelio.Menu.Report;
using Telbelio.Menu.Utils;
using System;
using System.ComponentModel;
using System.Windows.Forms;

namespace Telbelio.Menu.Editor.Sanad
{
    public partial class FrFactor : Form
    {
        private void _f_EnterGrid()
        {
            // Switches the form into row-editing mode: header fields are locked so the document
            // header can't change while rows are entered, and the row insert, edit, delete and
            // save buttons are opened.
            _exitEnterGrid = true;
            _o_cmbTypeSnd.Enabled = false;
            _o_TxTTafNo.Enabled = false;
            _o_TxTDate.Enabled = false;
            _o_TxTDateSabt.Enabled = false;
            _o_TxTMadrak.Enabled = false;
            _o_TxTSharh.Enabled = false;
            _o_TxTNerkh.Enabled = false;
            _o_btnAddTafzil.Enabled = false;
            _o_BtnInsFact.Enabled = true;
            _o_BtnEditFact.Enabled = true;
            _o_BtnDelFact.Enabled = true;
            _o_btnSabt.Enabled = true;
            // The prior balances must be computed here, after the header fields (account number
            // and currency) are fixed.
            _f_setMandeGhablFactor();
            _f_setMandeMoshtari();
            // The call fills _kolNoPartner, _percentPartner and _karmozdPartner through ref
            // parameters. When it returns false those fields keep whatever values they already
            // had, and only _isPartnerHesab is reset.
            if (new _a_C_OnvJoz_db()._a_G_isOnvJozHasPartner(_a_P_KolNo, ref _kolNoPartner, ref _percentPartner, ref _karmozdPartner))
            {
                _isPartnerHesab = true;
                _kolOnvPartner = new _a_C_OnvJoz_db()._a_G_GetOnvJoz(_kolNoPartner);
            }
            else
                _isPartnerHesab = false;
        }

        private void _f_SanadViewButtom()
        {
            try
            {
                // Near the end of the grid the target becomes the last row: the expression reduces
                // to RowCount - 1. Otherwise _currentRow4View, not the current row, is advanced by
                // four.
                if (_o_grid._a_P_CurrentRow + 4 > _o_grid._a_p_RowCount)
                  _currentRow4View = _o_grid._a_p_RowCount - 1 - _o_grid._a_P_CurrentRow + _o_grid._a_P_CurrentRow;
                else
                    _currentRow4View += 4;
            }
            catch { }

            // Failures from the grid lookup are swallowed, so a bad target row leaves the view
            // unchanged.
            try
            {
                _o_grid._a_g_FindRows(_currentRow4View);
            }
            catch { }
        }

        private void _f_SanadViewTop()
        {
            try
            {
                // Mirrors the downward jump: when fewer than four rows lie above the current row
                // the view goes to row 0, otherwise _currentRow4View moves up four.
                if (_o_grid._a_P_CurrentRow - 4 < 0)
                    _currentRow4View = 0;
                else
                    _currentRow4View -= 4;
            }
            catch { }

            try
            {
                _o_grid._a_g_FindRows(_currentRow4View);
            }
            catch { }
        }

        private void _f_SanadViewDown(bool isNotCtrl)
        {
            // Because | binds tighter than &&, this reads as (_isNotSepEnterExit or isNotCtrl) and
            // the form was not opened from a report form.
            if (FrParameters._isNotSepEnterExit | isNotCtrl && !_a_P_isFormCallOnReportForm)
            {
                // The highest ID is treated as one past the last document. For example, with
                // _a_G_getIDSnd returning 11, document 9 moves to 10, while at document 10 the
                // end-of-list message is shown and the controls are reset.
                if (_a_P_CurrentSanad < new _a_C_Factor_db()._a_G_getIDSnd() - 1)
                {
                    _a_P_CurrentSanad++;
                    // _f_setTopSnd decides access. On refusal, the message depends on
                    // _isAccessDisplayFactor, focus goes to the account field, and the method
                    // returns before the balance fields below are cleared.
                    if (!_f_setTopSnd())
                    {
                        _isAcessThisHesab = false;
                        if (_isAccessDisplayFactor)
                            new MsgBox().ShowMessage(Handle.ToInt32(), "عنوان حساب انتخابی دسترسی ندارید ", "! مشکل دسترسی کاربری ", "تایید", "", "", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                        else
                            new MsgBox().ShowMessage(Handle.ToInt32(), "کاربر جاری مجوز مشاهده سند ندارد", "! عدم مجوز دسترسی ", "تایید", "", "", MessageBoxButtons.OK, MessageBoxIcon.Exclamation, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                        _o_TxTTafNo.Focus();
                        return;
                    }
                    _isAcessThisHesab = true;
                    _f_setData();
                }
                else
                {
                    new MsgBox().ShowMessage(Handle.ToInt32(), "انتهای لیست", "! اخطار ", "تایید", "", "", MessageBoxButtons.OK, MessageBoxIcon.Exclamation, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                    _f_initCtrls();
                }
            }
            else
            {
                // Search mode: candidate numbers f run from the next document up to, but not
                // including, the ID from _a_G_getID, and each candidate is looked up in the
                // _o_dsSho_sanad list.
                int f, ss;
                f = -1;
                ss = Convert.ToInt32(new _a_C_Moein_db()._a_G_getID());
                f = _a_P_CurrentSanad + 1;
                for (int n = _a_P_CurrentSanad + 1; n < ss; n++)
                {
                    // Scanning from the last row, the loop stops at the first number below f. With
                    // rows in ascending order, every row that could equal f has already been
                    // checked by then.
                    for (int j = _o_dsSho_sanad._a_C_ShoSanad.Rows.Count - 1; j >= 0; j--)
                    {
                        if (f == int.Parse(_o_dsSho_sanad._a_C_ShoSanad[j][0].ToString().Trim()))
                        {
                            _a_P_CurrentSanad = f;
                            if (!_f_setTopSnd())
                            {
                                _isAcessThisHesab = false;
                                if (_isAccessDisplayFactor)
                                    new MsgBox().ShowMessage(Handle.ToInt32(), "عنوان حساب انتخابی دسترسی ندارید ", "! مشکل دسترسی کاربری ", "تایید", "", "", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                                else
                                    new MsgBox().ShowMessage(Handle.ToInt32(), "کاربر جاری مجوز مشاهده سند ندارد", "! عدم مجوز دسترسی ", "تایید", "", "", MessageBoxButtons.OK, MessageBoxIcon.Exclamation, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                                _o_TxTTafNo.Focus();
                                return;
                            }
                            _isAcessThisHesab = true;
                            _f_setData();
                            // A successful jump returns here, so the balance fields below are only
                            // cleared when no document was found.
                            return;
                        }
                        if (f > int.Parse(_o_dsSho_sanad._a_C_ShoSanad[j][0].ToString().Trim()))
                        {
                            break;
                        }
                    }
                    f++;
                }
                // Reached only when no candidate matched: the end-of-list message is shown and the
                // controls are reset.
                new MsgBox().ShowMessage(Handle.ToInt32(), "انتهای لیست", "! اخطار ", "تایید", "", "", MessageBoxButtons.OK, MessageBoxIcon.Exclamation, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                _f_initCtrls();
            }
            // Clears the current and prior balance values and their tags so stale figures from the
            // previous document aren't shown.
            _a_P_MandeRialAlan = 0;
            _a_P_MandeRialGhabl = 0;
            _a_P_MandeTalaAlan = 0;
            _a_P_MandeTalaGhabl = 0;
            _a_P_MandeRialAlanTashkhis = "";
            _a_P_MandeRialGhablTashkhis = "";
            _a_P_MandeTalaAlanTashkhis = "";
            _a_P_MandeTalaGhablTashkhis = "";
        }

        private void _f_SanadViewUp(bool isNotCtrl)
        {
            if (FrParameters._isNotSepEnterExit | isNotCtrl && !_a_P_isFormCallOnReportForm)
            {
                // Document 1 is the lowest; stepping stops there with the start-of-list message,
                // and the controls are not reset.
                if (_a_P_CurrentSanad > 1)
                {
                    _a_P_CurrentSanad--;
                    if (!_f_setTopSnd())
                    {
                        _isAcessThisHesab = false;
                        if (_isAccessDisplayFactor)
                            new MsgBox().ShowMessage(Handle.ToInt32(), "عنوان حساب انتخابی دسترسی ندارید ", "! مشکل دسترسی کاربری ", "تایید", "", "", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                        else
                            new MsgBox().ShowMessage(Handle.ToInt32(), "کاربر جاری مجوز مشاهده سند ندارد", "! عدم مجوز دسترسی ", "تایید", "", "", MessageBoxButtons.OK, MessageBoxIcon.Exclamation, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                        _o_TxTTafNo.Focus();
                        return;
                    }
                    _isAcessThisHesab = true;
                    _f_setData();
                }
                else
                {
                    new MsgBox().ShowMessage(Handle.ToInt32(), "ابتدای لیست", "! اخطار ", "تایید", "", "", MessageBoxButtons.OK, MessageBoxIcon.Exclamation, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                }
            }
            else
            {
                // Search mode downward: candidates run from the previous number toward 1, using
                // the same backward scan and early break as the downward search.
                int ff = -1;
                ff = _a_P_CurrentSanad - 1;
                for (int n = _a_P_CurrentSanad - 1; n > 0; n--)
                {
                    for (int j = _o_dsSho_sanad._a_C_ShoSanad.Rows.Count - 1; j >= 0; j--)
                    {
                        if (ff == int.Parse(_o_dsSho_sanad._a_C_ShoSanad[j][0].ToString().Trim()))
                        {
                            _a_P_CurrentSanad = ff;
                            if (!_f_setTopSnd())
                            {
                                _isAcessThisHesab = false;
                                if (_isAccessDisplayFactor)
                                    new MsgBox().ShowMessage(Handle.ToInt32(), "عنوان حساب انتخابی دسترسی ندارید ", "! مشکل دسترسی کاربری ", "تایید", "", "", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                                else
                                    new MsgBox().ShowMessage(Handle.ToInt32(), "کاربر جاری مجوز مشاهده سند ندارد", "! عدم مجوز دسترسی ", "تایید", "", "", MessageBoxButtons.OK, MessageBoxIcon.Exclamation, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                                _o_TxTTafNo.Focus();
                                return;
                            }
                            _isAcessThisHesab = true;
                            _f_setData();
                            return;
                        }
                        if (ff > int.Parse(_o_dsSho_sanad._a_C_ShoSanad[j][0].ToString().Trim()))
                        {
                            break;
                        }
                    }
                    ff--;
                }
                // Unlike the downward search, no control reset follows the start-of-list message.
                new MsgBox().ShowMessage(Handle.ToInt32(), "ابتدای لیست", "! اخطار ", "تایید", "", "", MessageBoxButtons.OK, MessageBoxIcon.Exclamation, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
            }
            _a_P_MandeRialAlan = 0;
            _a_P_MandeRialGhabl = 0;
            _a_P_MandeTalaAlan = 0;
            _a_P_MandeTalaGhabl = 0;
            _a_P_MandeRialAlanTashkhis = "";
            _a_P_MandeRialGhablTashkhis = "";
            _a_P_MandeTalaAlanTashkhis = "";
            _a_P_MandeTalaGhablTashkhis = "";
        }

        private void _f_setMandeGhablFactor()
        {
            try
            {
                // Sums grid columns 10 and 7 through _a_g_SumGridTala. Any exception leaves the
                // matching total at 0 rather than stopping entry.
                _SumJamGhable = _o_grid._a_g_SumGridTala(10, 3, 0, _a_P_NoeSanadTitle, false, false, _a_P_isKore, false);
            }
            catch
            {
                _SumJamGhable = 0;
            }

            try
            {
                _SumVaznGhabl = _o_grid._a_g_SumGridTala(7, 3, 0, _a_P_NoeSanadTitle, true, false, _a_P_isKore, false);
            }
            catch
            {
                _SumVaznGhabl = 0;
            }

            // The signed balance is split into a magnitude and a side tag. For example, -250 is
            // stored as 250 tagged "بس", 250 as 250 tagged "بد", and 0 as 0 tagged "-".
            _MandeTalaGhablFact = new _a_C_Daftar_db()._a_G_GetMandeTala(_a_P_KolNo);

            if (_MandeTalaGhablFact > 0)
            {
                _a_P_MandeTalaGhabl = _MandeTalaGhablFact;
                _a_P_MandeTalaGhablTashkhis = "بد";
            }
            else if (_MandeTalaGhablFact < 0)
            {
                _a_P_MandeTalaGhabl = _MandeTalaGhablFact * -1;
                _a_P_MandeTalaGhablTashkhis = "بس";
            }
            else
            {
                _a_P_MandeTalaGhabl = 0;
                _a_P_MandeTalaGhablTashkhis = "-";
            }

            // Both spellings of ریال are accepted and select the rial balance. Any other value of
            // _a_P_TypeArzSanad is passed on as the currency code for _a_G_GetMandeArz.
            if (_a_P_TypeArzSanad == "ریال" || _a_P_TypeArzSanad == "ريال")
                _MandeRialGhablFact = new _a_C_Daftar_db()._a_G_GetMandeRial(_a_P_KolNo);
            else
                _MandeRialGhablFact = new _a_C_Daftar_db()._a_G_GetMandeArz(_a_P_KolNo, _a_P_TypeArzSanad);


            if (_MandeRialGhablFact > 0)
            {
                _a_P_MandeRialGhabl = _MandeRialGhablFact;
                _a_P_MandeRialGhablTashkhis = "بد";
            }
            else if (_MandeRialGhablFact < 0)
            {
                _a_P_MandeRialGhabl = _MandeRialGhablFact * -1;
                _a_P_MandeRialGhablTashkhis = "بس";
            }
            else
            {
                _a_P_MandeRialGhabl = 0;
                _a_P_MandeRialGhablTashkhis = "-";
            }
        }

        private void _f_setChekList(string ShoChek)
        {
            try
            {
                // A fresh DataSet is made on each call, so rows from an earlier cheque lookup
                // can't leak into this one.
                _o_ds = new DataSet();
                new _a_C_Cheques_db()._a_G_ListChek(ShoChek, _o_ds._a_C_Cheks);
                // Only the first matching cheque row is read. If nothing matches, Rows[0] throws
                // and the catch clears every cheque field.
                _a_P_BankCode = _o_ds._a_C_Cheks.Rows[0][7].ToString().Trim();
                _a_P_Shobe = _o_ds._a_C_Cheks.Rows[0][2].ToString().Trim();
                _a_P_Jari = _o_ds._a_C_Cheks.Rows[0][3].ToString().Trim();
                _a_P_Sarresid = _o_ds._a_C_Cheks.Rows[0][4].ToString();
                // If the amount can't be parsed, the catch also blanks the fields already set
                // above, so the cheque fields are either all filled or all cleared.
                _a_P_Jam = Convert.ToDouble(_o_ds._a_C_Cheks.Rows[0][5].ToString().Trim());
                _a_P_StatusChek = _o_ds._a_C_Cheks.Rows[0][8].ToString().Trim();
            }
            catch
            {
                _a_P_BankCode = "";
                _a_P_Shobe = "";
                _a_P_Jari = "";
                _a_P_Sarresid = "";
                _a_P_Jam = 0.0;
                _a_P_StatusChek = "";
            }

        }

        private bool _f_CtrlCreditsRialKol()
        {
            double c = 0;

            // Checks only when the current rial balance is tagged "بد" and a limit is set. The
            // label text is parsed after its thousands separators are removed. For example, with a
            // limit of 1,000,000, a label of "1,200,000" returns false. Unparsable text counts as
            // 0 and passes.
            if (_o_lblTashkhisAlanRial.Text.Trim() == "بد")
            {
                if (_CRialKol != 0)
                {
                    try
                    {
                        c = Convert.ToDouble(new AriaFormat()._a_g_DeleteKama(_o_lblAlanRial.Text.Trim()));
                    }
                    catch
                    {
                        c = 0;
                    }

                    if (c != 0)
                        if (c > _CRialKol)
                            return false;

                }
            }
            return true;
        }

        private bool _f_CtrlCreditsVaznKol()
        {
            double c = 0;
            // Same rule as the rial check, applied to the current gold balance label against
            // _CVaznKol.
            if (_o_lblTashkhisAlanTala.Text.Trim() == "بد")
            {
                if (_CVaznKol != 0)
                {
                    try
                    {
                        c = Convert.ToDouble(new AriaFormat()._a_g_DeleteKama(_o_lblAlanTala.Text.Trim()));
                    }
                    catch
                    {
                        c = 0;
                    }
                    if (c != 0)
                        if (c > _CVaznKol)
                            return false;

                }
            }
            return true;
        }

        private bool _f_CtrlCreditsRialFactor()
        {
            // Odd factor type indexes compare the total directly with the limit. Even ones check
            // only a negative total, by its absolute value. For example, with an even index, a
            // total of -500 and a limit of 400, the check returns false, while a total of +500
            // passes.
            if (_a_P_CurrentTypeFactorIndex % 2 == 1)
            {
                if (_CRialFactor != 0)
                {
                    if (_a_P_SumJam > _CRialFactor)
                        return false;
                }
            }
            else
            {
                if (_CRialFactor != 0)
                {
                    if (_a_P_SumJam < 0)
                    {
                        if (_a_P_SumJam * -1 > _CRialFactor)
                            return false;
                    }
                }
            }
            return true;
        }

        private bool _f_IsSekeNot115(string Code)
        {
            try
            {
                // Accepts codes from 150 to 170 inclusive. A null or non-numeric code makes
                // int.Parse throw, and the catch returns false.
                if (int.Parse(Code) >= 150 && int.Parse(Code) <= 170)
                    return true;
                return false;
            }
            catch { return false; }
        }

        private bool _f_CtrlCreditsGrmFactor()
        {
            // Same odd/even rule as the rial factor check, applied to _a_P_SumVazn750 against
            // _CVaznFactor.
            if (_a_P_CurrentTypeFactorIndex % 2 == 1)
            {
                if (_CVaznFactor != 0)
                {
                    if (_a_P_SumVazn750 > _CVaznFactor)
                        return false;
                }
            }
            else
            {
                if (_CVaznFactor != 0)
                {
                    if (_a_P_SumVazn750 < 0)
                    {
                        if (_a_P_SumVazn750 * -1 > _CVaznFactor)
                            return false;
                    }
                }
            }
            return true;
        }

        private bool _f_CtrlKarmozd()
        {
            // Blocks at the first row whose column 0 code is above 1299 and whose column 3 is one
            // of the three receive or pay labels (both spellings of دریافت count). The row must
            // also have a column 8 value of zero once separators are removed, and a goods type
            // other than "کارگاه". The database type lookup only runs when the earlier conditions
            // hold.
            for (int n = 0; n < _o_grid._a_p_RowCount; n++)
            {
                try
                {
                    if (int.Parse(_o_grid[0, n].Value.ToString().Trim()) > 1299 && (_o_grid[3, n].Value.ToString().Trim() == "دريافت" || _o_grid[3, n].Value.ToString().Trim() == "دریافت" || _o_grid[3, n].Value.ToString().Trim() == "پرداخت") &&
                      Convert.ToDouble(new AriaFormat()._a_g_DeleteKama(_o_grid[8, n].Value.ToString().Trim())) == 0 && new _a_C_Tala_db()._a_G_GetTypeKala(_o_grid[0, n].Value.ToString().Trim()) != "کارگاه")
                        return false;
                }
                catch { continue; }
            }
            return true;
        }

        private bool _f_CtrlKarmozdDarsad()
        {
            // Same row rule as _f_CtrlKarmozd, except that the zero test is on column 11 instead
            // of column 8.
            for (int n = 0; n < _o_grid._a_p_RowCount; n++)
            {
                try
                {
                    if (int.Parse(_o_grid[0, n].Value.ToString().Trim()) > 1299 && (_o_grid[3, n].Value.ToString().Trim() == "دريافت" || _o_grid[3, n].Value.ToString().Trim() == "دریافت" || _o_grid[3, n].Value.ToString().Trim() == "پرداخت") &&
                      Convert.ToDouble(new AriaFormat()._a_g_DeleteKama(_o_grid[11, n].Value.ToString().Trim())) == 0 && new _a_C_Tala_db()._a_G_GetTypeKala(_o_grid[0, n].Value.ToString().Trim()) != "کارگاه")
                        return false;
                }
                catch { continue; }
            }
            return true;
        }
    }
}
