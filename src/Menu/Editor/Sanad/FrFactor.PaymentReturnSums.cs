/*
 * Sums the amounts on the document grid `_o_grid` in four ways, each walking every grid row and
 * reading cells by fixed column index. `_f_getSumDaryaftPardakhtArz` builds a per-currency table
 * from the `_a_C_Tala_db` currency list. It adds in the amounts of rows not flagged in column 14,
 * splitting them between two opposite columns by the operation label in column 3 and by sign. The
 * three `_f_getSumMarjoei` methods take only rows flagged in column 14 and return signed totals:
 * receive rows add and pay rows subtract for a receive document, and the reverse for a pay
 * document. The methods share only the grid and `_a_P_isRial`, and can be called in any order.
 */
using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using Telbelio.Classes.PUB.CTRL;
using Telbelio.Classes.Db.Onvan.Kala;
using WelriBex;
namespace Telbelio.Menu.Editor.Sanad
{
	public partial class FrFactor : Form
	{
        /// <summary>
        /// Returns a 100-by-6 string table with one row per currency, in the order
        /// `_a_G_GetArzList` gives them. Column 0 holds the currency's column-1 value (its name)
        /// and column 3 its column-0 value (the key matched against grid column 0). Columns 1, 2, 4
        /// and 5 are running totals kept as numeric strings. Columns 4 and 5 receive rial amounts
        /// only when `_a_P_isRial` is true. Table rows past the currency count stay null.
        /// </summary>
        private string[,] _f_getSumDaryaftPardakhtArz(string TypeSanad)
		{
            // The currency list must have at most 100 rows, or the fill loop below throws
            // `IndexOutOfRangeException`.
            string[,] result = new string[100, 6];
            bool isFound = false;
			bool isArzLine = false;
			string ArzName = "";
			int row = 0;
			DataTable tblArz = new DataTable();
			// Fills `tblArz` from the database. Its column 0 is matched against grid column 0 and
			// its column 1 against grid column 19 and against the names stored in the result
			// table.
			new _a_C_Tala_db()._a_G_GetArzList(tblArz);
			int i = 0;
			while (i < tblArz.Rows.Count)
            {
                result[i, 0] = tblArz.Rows[i][1].ToString();
                result[i, 1] = "0";
                result[i, 2] = "0";
                result[i, 3] = tblArz.Rows[i][0].ToString();
                result[i, 4] = "0";
                result[i, 5] = "0";
                i++;
            }
            int j = 0;
			// Each grid row is matched to at most one currency and then added into that currency's
			// totals. The flags are reset first so a previous row's match does not carry over.
			while (j < this._o_grid._a_p_RowCount)
			{
				isFound = false;
				isArzLine = false;
				row = -1;
				ArzName = "";
				for (int k = 0; k < tblArz.Rows.Count; k++)
				{
					// A match on column 0 against the currency code takes priority and sets isArzLine,
					// so the row is treated by the first branch below. The name match on column 19
					// is tried only when _a_P_isRial is false, and it leaves isArzLine false.
					if (this._o_grid[0, j].Value.ToString().Trim() == tblArz.Rows[k][0].ToString().Trim())
					{
						isFound = true;
						ArzName = tblArz.Rows[k][1].ToString().Trim();
						isArzLine = true;
						break;
					}
					else if (this._o_grid[19, j].Value.ToString().Trim() == tblArz.Rows[k][1].ToString().Trim() && !this._a_P_isRial)
					{
						isFound = true;
						isArzLine = false;
						ArzName = tblArz.Rows[k][1].ToString().Trim();
						break;
					}
				}
				// Rows with column 14 set are left out here, while the `_f_getSumMarjoei` methods
				// count only those rows. `Convert.ToBoolean` of a null cell gives false, so an
				// empty cell counts as not flagged.
				bool isReturned = Convert.ToBoolean(this._o_grid[14, j].Value);
				if (isFound && !isReturned)
				{
					// The loop has no break, so if two currency rows share a name the last index
					// wins. row stays -1 only if the name was not found, which then throws on the
					// array index.
					for (int l = 0; l < tblArz.Rows.Count; l++)
					{
						if (ArzName == result[l, 0].Trim())
						{
							row = l;
						}
					}
                    if (isArzLine)
                    {
                        string arzAmount = new AriaFormat()._a_g_DeleteKama(this._o_grid[18, j].Value.ToString());
                        string sameArzAmount = new AriaFormat()._a_g_DeleteKama(this._o_grid[18, j].Value.ToString());
                        string rialAmount = new AriaFormat()._a_g_DeleteKama(this._o_grid[10, j].Value.ToString());
                        // Column 3 is compared against each label in turn; the receive check
                        // accepts two spellings of the word.
                        if (this._o_grid[3, j].Value.ToString().Trim() == "دريافت" || this._o_grid[3, j].Value.ToString().Trim() == "دریافت")
                        {
                            // The sign decides the column. A positive amount is added to [row,2];
                            // a negative one is negated and added to [row,1]. For example, -500
                            // adds 500 to [row,1]. Zero falls to the else branch and adds 0.
                            if (Convert.ToDouble(arzAmount) > 0.0)
                            {
                                result[row, 1] = Convert.ToString(0.0 + Convert.ToDouble(result[row, 1]));
                                result[row, 2] = Convert.ToString(Convert.ToDouble(arzAmount) + Convert.ToDouble(result[row, 2]));
                            }
                            else
                            {
                                result[row, 1] = Convert.ToString(Convert.ToDouble(arzAmount) * -1.0 + Convert.ToDouble(result[row, 1]));
                                result[row, 2] = Convert.ToString(0.0 + Convert.ToDouble(result[row, 2]));
                            }
                            // With `_a_P_isRial` true, the rial amount goes to columns 4 and 5
                            // under the same sign rule. Otherwise it is added into columns 1 and 2
                            // alongside the currency amount. A zero rial amount matches neither
                            // branch. For example, a receive row with currency 10, rial 500 and
                            // `_a_P_isRial` false adds 510 to column 2.
                            if (_a_P_isRial)
                            {
                                if (Convert.ToDouble(rialAmount) > 0.0)
                                {
                                    result[row, 4] = Convert.ToString(0.0 + Convert.ToDouble(result[row, 4]));
                                    result[row, 5] = Convert.ToString(Convert.ToDouble(rialAmount) + Convert.ToDouble(result[row, 5]));
                                }
                                else if (Convert.ToDouble(rialAmount) < 0.0)
                                {
                                    result[row, 4] = Convert.ToString(Convert.ToDouble(rialAmount) * -1.0 + Convert.ToDouble(result[row, 4]));
                                    result[row, 5] = Convert.ToString(0.0 + Convert.ToDouble(result[row, 5]));
                                }
                            }
                            else
                            {
                                if (Convert.ToDouble(rialAmount) > 0.0)
                                {
                                    result[row, 1] = Convert.ToString(0.0 + Convert.ToDouble(result[row, 1]));
                                    result[row, 2] = Convert.ToString(Convert.ToDouble(rialAmount) + Convert.ToDouble(result[row, 2]));
                                }
                                else if (Convert.ToDouble(rialAmount) < 0.0)
                                {
                                    result[row, 1] = Convert.ToString(Convert.ToDouble(rialAmount) * -1.0 + Convert.ToDouble(result[row, 1]));
                                    result[row, 2] = Convert.ToString(0.0 + Convert.ToDouble(result[row, 2]));
                                }
                            }
                        }
                        else if (this._o_grid[3, j].Value.ToString().Trim() == "پرداخت" || this._o_grid[3, j].Value.ToString().Trim() == "پرداخت")
                        {
                            // Pay reverses the receive mapping: a positive amount goes to column 1
                            // and a negative one, negated, to column 2. For example, -300 adds 300
                            // to column 2; zero falls to the else and adds 0.
                            if (Convert.ToDouble(arzAmount) > 0.0)
                            {
                                result[row, 1] = Convert.ToString(Convert.ToDouble(arzAmount) + Convert.ToDouble(result[row, 1]));
                                result[row, 2] = Convert.ToString(0.0 + Convert.ToDouble(result[row, 2]));
                            }
                            else
                            {
                                result[row, 1] = Convert.ToString(0.0 + Convert.ToDouble(result[row, 1]));
                                result[row, 2] = Convert.ToString(Convert.ToDouble(arzAmount) * -1.0 + Convert.ToDouble(result[row, 2]));
                            }
                            if (_a_P_isRial)
                            {
                                if (Convert.ToDouble(rialAmount) > 0.0)
                                {
                                    result[row, 4] = Convert.ToString(Convert.ToDouble(rialAmount) + Convert.ToDouble(result[row, 4]));
                                    result[row, 5] = Convert.ToString(0.0 + Convert.ToDouble(result[row, 5]));
                                }
                                else if (Convert.ToDouble(rialAmount) < 0.0)
                                {
                                    result[row, 4] = Convert.ToString(0.0 + Convert.ToDouble(result[row, 4]));
                                    result[row, 5] = Convert.ToString(Convert.ToDouble(rialAmount) * -1.0 + Convert.ToDouble(result[row, 5]));
                                }
                            }
                            else
                            {
                                if (Convert.ToDouble(rialAmount) > 0.0)
                                {
                                    result[row, 1] = Convert.ToString(Convert.ToDouble(rialAmount) + Convert.ToDouble(result[row, 1]));
                                    result[row, 2] = Convert.ToString(0.0 + Convert.ToDouble(result[row, 2]));
                                }
                                else if (Convert.ToDouble(rialAmount) < 0.0)
                                {
                                    result[row, 1] = Convert.ToString(0.0 + Convert.ToDouble(result[row, 1]));
                                    result[row, 2] = Convert.ToString(Convert.ToDouble(rialAmount) * -1.0 + Convert.ToDouble(result[row, 2]));
                                }
                            }
                        }
                        else if (this._o_grid[3, j].Value.ToString().Trim() == "خرید" || this._o_grid[3, j].Value.ToString().Trim() == "خريد")
                        {
                            if (_a_P_isRial)
                            {
                                result[row, 4] = Convert.ToString(0.0 + Convert.ToDouble(result[row, 4]));
                                result[row, 5] = Convert.ToString(Convert.ToDouble(rialAmount) + Convert.ToDouble(result[row, 5]));
                            }
                            else
                            {
                                result[row, 1] = Convert.ToString(0.0 + Convert.ToDouble(result[row, 1]));
                                result[row, 2] = Convert.ToString(Convert.ToDouble(sameArzAmount) + Convert.ToDouble(result[row, 2]));
                            }
                        }
                        else if (this._o_grid[3, j].Value.ToString().Trim() == "فروش")
                        {
                            if (_a_P_isRial)
                            {
                                result[row, 4] = Convert.ToString(Convert.ToDouble(rialAmount) + Convert.ToDouble(result[row, 4]));
                                result[row, 5] = Convert.ToString(0.0 + Convert.ToDouble(result[row, 5]));
                            }
                            else
                            {
                                result[row, 1] = Convert.ToString(Convert.ToDouble(sameArzAmount) + Convert.ToDouble(result[row, 1]));
                                result[row, 2] = Convert.ToString(0.0 + Convert.ToDouble(result[row, 2]));
                            }
                        }
                        else if (this._o_grid[3, j].Value.ToString().Trim() == "پولی خرید" || this._o_grid[3, j].Value.ToString().Trim() == "پولي خريد")
                        {
                            result[row, 1] = Convert.ToString(Convert.ToDouble(sameArzAmount) + Convert.ToDouble(result[row, 1]));
                            result[row, 2] = Convert.ToString(0.0 + Convert.ToDouble(result[row, 2]));
                            if (_a_P_isRial)
                            {
                                result[row, 4] = Convert.ToString(0.0 + Convert.ToDouble(result[row, 4]));
                                result[row, 5] = Convert.ToString(Convert.ToDouble(rialAmount) + Convert.ToDouble(result[row, 5]));
                            }
                            else
                            {
                                result[row, 1] = Convert.ToString(0.0 + Convert.ToDouble(result[row, 1]));
                                result[row, 2] = Convert.ToString(Convert.ToDouble(sameArzAmount) + Convert.ToDouble(result[row, 2]));
                            }
                        }
                        else if (this._o_grid[3, j].Value.ToString().Trim() == "پولی فروش" || this._o_grid[3, j].Value.ToString().Trim() == "پولي فروش")
                        {
                            result[row, 1] = Convert.ToString(0.0 + Convert.ToDouble(result[row, 1]));
                            result[row, 2] = Convert.ToString(Convert.ToDouble(sameArzAmount) + Convert.ToDouble(result[row, 2]));
                            if (_a_P_isRial)
                            {
                                result[row, 4] = Convert.ToString(Convert.ToDouble(rialAmount) + Convert.ToDouble(result[row, 4]));
                                result[row, 5] = Convert.ToString(0.0 + Convert.ToDouble(result[row, 5]));
                            }
                            else
                            {
                                result[row, 1] = Convert.ToString(Convert.ToDouble(sameArzAmount) + Convert.ToDouble(result[row, 1]));
                                result[row, 2] = Convert.ToString(0.0 + Convert.ToDouble(result[row, 2]));
                            }
                        }
                    }
					else
					{
						// Rows matched only by name in column 19 land here, and that match is made
						// only when `_a_P_isRial` reads false. The rial amount in column 10 is
						// still parsed, so a non-numeric cell throws. Every branch below adds only
						// the column-18 currency amount.
						string arzAmount = new AriaFormat()._a_g_DeleteKama(this._o_grid[18, j].Value.ToString());
						string sameArzAmount = new AriaFormat()._a_g_DeleteKama(this._o_grid[18, j].Value.ToString());
						string rialAmount = new AriaFormat()._a_g_DeleteKama(this._o_grid[10, j].Value.ToString());
						if (this._o_grid[3, j].Value.ToString().Trim() == "دريافت" || this._o_grid[3, j].Value.ToString().Trim() == "دریافت")
						{
							// In this path, a zero amount goes to the else and adds 0 to column 1,
							// whereas the path below skips zero; either way the totals are
							// unchanged.
							if (_a_P_isRial)
							{
								if (Convert.ToDouble(arzAmount) > 0.0)
								{
									result[row, 1] = Convert.ToString(0.0 + Convert.ToDouble(result[row, 1]));
									result[row, 2] = Convert.ToString(Convert.ToDouble(arzAmount) + Convert.ToDouble(result[row, 2]));
								}
								else
								{
									result[row, 1] = Convert.ToString(Convert.ToDouble(arzAmount) * -1.0 + Convert.ToDouble(result[row, 1]));
									result[row, 2] = Convert.ToString(0.0 + Convert.ToDouble(result[row, 2]));
								}
							}
							else
							{
								// The sign is tested on the currency amount (column 18), and the
								// value added is the currency amount. A zero currency amount
								// adds nothing.
								if (Convert.ToDouble(sameArzAmount) > 0.0)
								{
									result[row, 1] = Convert.ToString(0.0 + Convert.ToDouble(result[row, 1]));
									result[row, 2] = Convert.ToString(Convert.ToDouble(sameArzAmount) + Convert.ToDouble(result[row, 2]));
								}
								else if (Convert.ToDouble(sameArzAmount) < 0.0)
								{
									result[row, 1] = Convert.ToString(Convert.ToDouble(sameArzAmount) * -1.0 + Convert.ToDouble(result[row, 1]));
									result[row, 2] = Convert.ToString(0.0 + Convert.ToDouble(result[row, 2]));
								}
							}
						}
						else if (this._o_grid[3, j].Value.ToString().Trim() == "پرداخت" || this._o_grid[3, j].Value.ToString().Trim() == "پرداخت")
						{
							// Pay mirrors receive here: a positive amount goes to column 1, and a
							// negative one, negated, goes to column 2.
							if (_a_P_isRial)
							{
								if (Convert.ToDouble(arzAmount) > 0.0)
								{
									result[row, 1] = Convert.ToString(Convert.ToDouble(arzAmount) + Convert.ToDouble(result[row, 1]));
									result[row, 2] = Convert.ToString(0.0 + Convert.ToDouble(result[row, 2]));
								}
								else
								{
									result[row, 1] = Convert.ToString(0.0 + Convert.ToDouble(result[row, 1]));
									result[row, 2] = Convert.ToString(Convert.ToDouble(arzAmount) * -1.0 + Convert.ToDouble(result[row, 2]));
								}
							}
							else
							{
								// As in the receive branch above, the currency amount is tested
								// and added.
								if (Convert.ToDouble(sameArzAmount) > 0.0)
								{
									result[row, 1] = Convert.ToString(Convert.ToDouble(sameArzAmount) + Convert.ToDouble(result[row, 1]));
									result[row, 2] = Convert.ToString(0.0 + Convert.ToDouble(result[row, 2]));
								}
								else if (Convert.ToDouble(sameArzAmount) < 0.0)
								{
									result[row, 1] = Convert.ToString(0.0 + Convert.ToDouble(result[row, 1]));
									result[row, 2] = Convert.ToString(Convert.ToDouble(sameArzAmount) * -1.0 + Convert.ToDouble(result[row, 2]));
								}
							}
						}
						else if (this._o_grid[3, j].Value.ToString().Trim() == "خرید" || this._o_grid[3, j].Value.ToString().Trim() == "خريد")
						{
							// With `_a_P_isRial` true, buy and sell add nothing here. Otherwise
							// they add the currency amount with no sign test: buy to column 2,
							// sell to column 1.
							if (_a_P_isRial)
							{
							}
							else
							{
								result[row, 1] = Convert.ToString(0.0 + Convert.ToDouble(result[row, 1]));
								result[row, 2] = Convert.ToString(Convert.ToDouble(sameArzAmount) + Convert.ToDouble(result[row, 2]));
							}
						}
						else if (this._o_grid[3, j].Value.ToString().Trim() == "فروش")
						{
							if (_a_P_isRial)
							{
							}
							else
							{
								result[row, 1] = Convert.ToString(Convert.ToDouble(sameArzAmount) + Convert.ToDouble(result[row, 1]));
								result[row, 2] = Convert.ToString(0.0 + Convert.ToDouble(result[row, 2]));
							}
						}
						else if (this._o_grid[3, j].Value.ToString().Trim() == "پولی خرید" || this._o_grid[3, j].Value.ToString().Trim() == "پولي خريد")
						{
							// Both money-prefixed labels follow the plain buy and sell pattern in
							// this path: buy adds to column 2 and sell to column 1.
							if (_a_P_isRial)
							{
							}
							else
							{
								result[row, 1] = Convert.ToString(0.0 + Convert.ToDouble(result[row, 1]));
								result[row, 2] = Convert.ToString(Convert.ToDouble(sameArzAmount) + Convert.ToDouble(result[row, 2]));
							}
						}
						else if (this._o_grid[3, j].Value.ToString().Trim() == "پولی فروش" || this._o_grid[3, j].Value.ToString().Trim() == "پولي فروش")
						{
							if (_a_P_isRial)
							{
							}
							else
							{
								result[row, 1] = Convert.ToString(Convert.ToDouble(sameArzAmount) + Convert.ToDouble(result[row, 1]));
								result[row, 2] = Convert.ToString(0.0 + Convert.ToDouble(result[row, 2]));
							}
						}
					}
				}
				j++;
			}
			return result;
		}

		/// <summary>
		/// Returns two signed totals over rows flagged in column 14: index 0 from column 7 and
		/// index 1 from column 22. TypeSanad is matched against two spellings of receive and one of
		/// pay; any other value leaves both totals at 0.
		/// </summary>
		private double[] _f_getSumMarjoeiVazn(string TypeSanad)
		{
			double[] MarjoeiReturn = new double[2];
			if (TypeSanad == "دریافت" || TypeSanad == "دريافت")
			{
				for (int i = 0; i < this._o_grid._a_p_RowCount; i++)
				{
					// A row counts only if its trimmed label matches exactly and its flag is set.
					// These checks sit outside the try blocks, so a null cell in column 3 throws;
					// only amount parsing is guarded.
					if ((this._o_grid[3, i].Value.ToString().Trim() == "دریافت" || this._o_grid[3, i].Value.ToString().Trim() == "دريافت") && Convert.ToBoolean(this._o_grid[14, i].Value))
					{
						// Each cell parses in its own try, so a bad or empty column-7 value is
						// skipped without losing column 22, and the reverse. Example: flagged
						// receive rows with 10 and 4 in column 7 and a flagged pay row with 3 give
						// index 0 = 11.
						try
						{
							MarjoeiReturn[0] += Convert.ToDouble(new AriaFormat()._a_g_DeleteKama(new AriaFormat()._a_g_DeleteKama(this._o_grid[7, i].Value.ToString())));
						}
						catch
						{
						}
						try
						{
							MarjoeiReturn[1] += Convert.ToDouble(new AriaFormat()._a_g_DeleteKama(new AriaFormat()._a_g_DeleteKama(this._o_grid[22, i].Value.ToString())));
						}
						catch
						{
						}
					}
					else if (this._o_grid[3, i].Value.ToString().Trim() == "پرداخت" && Convert.ToBoolean(this._o_grid[14, i].Value))
					{
						// Flagged pay rows subtract, so in a receive document they offset flagged
						// receive rows.
						try
						{
							MarjoeiReturn[0] -= Convert.ToDouble(new AriaFormat()._a_g_DeleteKama(this._o_grid[7, i].Value.ToString()));
						}
						catch
						{
						}
						try
						{
							MarjoeiReturn[1] -= Convert.ToDouble(new AriaFormat()._a_g_DeleteKama(this._o_grid[22, i].Value.ToString()));
						}
						catch
						{
						}
					}
				}
			}
			else if (TypeSanad == "پرداخت")
			{
				// Same rows and columns as above with opposite signs, so the example above gives
				// -11 here.
				for (int j = 0; j < this._o_grid._a_p_RowCount; j++)
				{
					if ((this._o_grid[3, j].Value.ToString().Trim() == "دریافت" || this._o_grid[3, j].Value.ToString().Trim() == "دريافت") && Convert.ToBoolean(this._o_grid[14, j].Value))
					{
						try
						{
							MarjoeiReturn[0] -= Convert.ToDouble(new AriaFormat()._a_g_DeleteKama(this._o_grid[7, j].Value.ToString()));
						}
						catch
						{
						}
						try
						{
							MarjoeiReturn[1] -= Convert.ToDouble(new AriaFormat()._a_g_DeleteKama(this._o_grid[22, j].Value.ToString()));
						}
						catch
						{
						}
					}
					else if (this._o_grid[3, j].Value.ToString().Trim() == "پرداخت" && Convert.ToBoolean(this._o_grid[14, j].Value))
					{
						try
						{
							MarjoeiReturn[0] += Convert.ToDouble(new AriaFormat()._a_g_DeleteKama(this._o_grid[7, j].Value.ToString()));
						}
						catch
						{
						}
						try
						{
							MarjoeiReturn[1] += Convert.ToDouble(new AriaFormat()._a_g_DeleteKama(this._o_grid[22, j].Value.ToString()));
						}
						catch
						{
						}
					}
				}
			}
			return MarjoeiReturn;
		}

		/// <summary>
		/// Signed total of column 10 over rows flagged in column 14. It uses the same sign rule as
		/// `_f_getSumMarjoeiVazn`, and returns 0 for any other TypeSanad. An unparsable cell adds
		/// nothing.
		/// </summary>
		private double _f_getSumMarjoeiRial(string TypeSanad)
		{
			double result = 0.0;
			if (TypeSanad == "دریافت" || TypeSanad == "دريافت")
			{
				for (int i = 0; i < this._o_grid._a_p_RowCount; i++)
				{
					if ((this._o_grid[3, i].Value.ToString().Trim() == "دریافت" || this._o_grid[3, i].Value.ToString().Trim() == "دريافت") && Convert.ToBoolean(this._o_grid[14, i].Value))
					{
						try
						{
							result += Convert.ToDouble(new AriaFormat()._a_g_DeleteKama(this._o_grid[10, i].Value.ToString()));
						}
						catch
						{
						}
					}
					else if (this._o_grid[3, i].Value.ToString().Trim() == "پرداخت" && Convert.ToBoolean(this._o_grid[14, i].Value))
					{
						try
						{
							result -= Convert.ToDouble(new AriaFormat()._a_g_DeleteKama(this._o_grid[10, i].Value.ToString()));
						}
						catch
						{
						}
					}
				}
			}
			else if (TypeSanad == "پرداخت")
			{
				// Example: a pay document with a flagged pay row of 1000 and a flagged receive row
				// of 250 returns 750.
				for (int j = 0; j < this._o_grid._a_p_RowCount; j++)
				{
					if ((this._o_grid[3, j].Value.ToString().Trim() == "دریافت" || this._o_grid[3, j].Value.ToString().Trim() == "دريافت") && Convert.ToBoolean(this._o_grid[14, j].Value))
					{
						try
						{
							result -= Convert.ToDouble(new AriaFormat()._a_g_DeleteKama(this._o_grid[10, j].Value.ToString()));
						}
						catch
						{
						}
					}
					else if (this._o_grid[3, j].Value.ToString().Trim() == "پرداخت" && Convert.ToBoolean(this._o_grid[14, j].Value))
					{
						try
						{
							result += Convert.ToDouble(new AriaFormat()._a_g_DeleteKama(this._o_grid[10, j].Value.ToString()));
						}
						catch
						{
						}
					}
				}
			}
			return result;
		}

		/// <summary>
		/// Same sign rule as `_f_getSumMarjoeiRial`, but it sums column 18 and only over rows whose
		/// trimmed column 19 equals TypeArz exactly. TypeArz itself is not trimmed, so surrounding
		/// spaces in it match no row.
		/// </summary>
		private double _f_getSumMarjoeiArz(string TypeSanad, string TypeArz)
		{
			double result = 0.0;
			if (TypeSanad == "دریافت" || TypeSanad == "دريافت")
			{
				for (int i = 0; i < this._o_grid._a_p_RowCount; i++)
				{
					// The currency filter is applied before the label and flag checks, so rows of
					// other currencies are never parsed.
					if (this._o_grid[19, i].Value.ToString().Trim() == TypeArz)
					{
						if ((this._o_grid[3, i].Value.ToString().Trim() == "دریافت" || this._o_grid[3, i].Value.ToString().Trim() == "دريافت") && Convert.ToBoolean(this._o_grid[14, i].Value))
						{
							try
							{
								result += Convert.ToDouble(new AriaFormat()._a_g_DeleteKama(this._o_grid[18, i].Value.ToString()));
							}
							catch
							{
							}
						}
						else if (this._o_grid[3, i].Value.ToString().Trim() == "پرداخت" && Convert.ToBoolean(this._o_grid[14, i].Value))
						{
							try
							{
								result -= Convert.ToDouble(new AriaFormat()._a_g_DeleteKama(this._o_grid[18, i].Value.ToString()));
							}
							catch
							{
							}
						}
					}
				}
			}
			else if (TypeSanad == "پرداخت")
			{
				// Pay document: flagged pay rows of the given currency add and flagged receive
				// rows subtract; unparsable amounts are skipped.
				for (int j = 0; j < this._o_grid._a_p_RowCount; j++)
				{
					if (this._o_grid[19, j].Value.ToString().Trim() == TypeArz)
					{
						if ((this._o_grid[3, j].Value.ToString().Trim() == "دریافت" || this._o_grid[3, j].Value.ToString().Trim() == "دريافت") && Convert.ToBoolean(this._o_grid[14, j].Value))
						{
							try
							{
								result -= Convert.ToDouble(new AriaFormat()._a_g_DeleteKama(this._o_grid[18, j].Value.ToString()));
							}
							catch
							{
							}
						}
						else if (this._o_grid[3, j].Value.ToString().Trim() == "پرداخت" && Convert.ToBoolean(this._o_grid[14, j].Value))
						{
							try
							{
								result += Convert.ToDouble(new AriaFormat()._a_g_DeleteKama(this._o_grid[18, j].Value.ToString()));
							}
							catch
							{
							}
						}
					}
				}
			}
			return result;
		}
	}
}
