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
        private string[,] _f_getSumDaryaftPardakhtArz(string TypeSanad)
		{
            // Fixed at 100 rows, so a currency list longer than 100 entries throws
            // IndexOutOfRangeException in the fill loop. Rows past the list length keep null
            // entries.
            string[,] array = new string[100, 6];
            bool flag = false;
			bool flag2 = false;
			string text = "";
			int num9 = 0;
			DataTable table = new DataTable();
			new _a_C_Tala_db()._a_G_GetArzList(table);
			int i = 0;
			while (i < table.Rows.Count)
            {
                array[i, 0] = table.Rows[i][1].ToString();
                array[i, 1] = "0";
                array[i, 2] = "0";
                array[i, 3] = table.Rows[i][0].ToString();
                array[i, 4] = "0";
                array[i, 5] = "0";
                i++;
            }
            int j = 0;
			while (j < this._o_grid._a_p_RowCount)
			{
				flag = false;
				flag2 = false;
				num9 = -1;
				text = "";
				for (int k = 0; k < table.Rows.Count; k++)
				{
					// A match on column 0 against the currency code takes priority and sets flag2,
					// so the row is treated by the first branch below. The name match on column 19
					// is tried only when _a_P_isRial is false, and it leaves flag2 false.
					if (this._o_grid[0, j].Value.ToString().Trim() == table.Rows[k][0].ToString().Trim())
					{
						flag = true;
						text = table.Rows[k][1].ToString().Trim();
						flag2 = true;
						break;
					}
					else if (this._o_grid[19, j].Value.ToString().Trim() == table.Rows[k][1].ToString().Trim() && !this._a_P_isRial)
					{
						flag = true;
						flag2 = false;
						text = table.Rows[k][1].ToString().Trim();
						break;
					}
				}
				// Column 14 marks a returned row. Both a currency match and a non-returned row are
				// required before anything is added; unmatched rows add nothing.
				bool flag3 = Convert.ToBoolean(this._o_grid[14, j].Value);
				if (flag && !flag3)
				{
					// The loop has no break, so if two currency rows share a name the last index
					// wins. num9 stays -1 only if the name was not found, which then throws on the
					// array index.
					for (int l = 0; l < table.Rows.Count; l++)
					{
						if (text == array[l, 0].Trim())
						{
							num9 = l;
						}
					}
                    if (flag2)
                    {
                        string s = new AriaFormat()._a_g_DeleteKama(this._o_grid[18, j].Value.ToString());
                        string a_g_DeleteKama = new AriaFormat()._a_g_DeleteKama(this._o_grid[18, j].Value.ToString());
                        string a_g_DeleteKama2 = new AriaFormat()._a_g_DeleteKama(this._o_grid[10, j].Value.ToString());
                        // Both spellings of the receive label are compared because the Arabic and
                        // Persian forms of yeh and ke are different characters that look the same.
                        // The paired literals in the other branches exist for the same reason.
                        if (this._o_grid[3, j].Value.ToString().Trim() == "دريافت" || this._o_grid[3, j].Value.ToString().Trim() == "دریافت")
                        {
                            // The sign decides the column. A positive amount is added to [num9,2];
                            // a negative one is negated and added to [num9,1]. For example, -500
                            // adds 500 to [num9,1]. Zero falls to the else branch and adds 0.
                            if (Convert.ToDouble(s) > 0.0)
                            {
                                array[num9, 1] = Convert.ToString(0.0 + Convert.ToDouble(array[num9, 1]));
                                array[num9, 2] = Convert.ToString(Convert.ToDouble(s) + Convert.ToDouble(array[num9, 2]));
                            }
                            else
                            {
                                array[num9, 1] = Convert.ToString(Convert.ToDouble(s) * -1.0 + Convert.ToDouble(array[num9, 1]));
                                array[num9, 2] = Convert.ToString(0.0 + Convert.ToDouble(array[num9, 2]));
                            }
                            // In rial mode the rial amount goes to [4]/[5] by its sign. Otherwise
                            // it is added to the same [1]/[2] columns as the currency amount, so
                            // both amounts end up in one total. A zero rial amount matches neither
                            // sign test and adds nothing.
                            if (_a_P_isRial)
                            {
                                if (Convert.ToDouble(a_g_DeleteKama2) > 0.0)
                                {
                                    array[num9, 4] = Convert.ToString(0.0 + Convert.ToDouble(array[num9, 4]));
                                    array[num9, 5] = Convert.ToString(Convert.ToDouble(a_g_DeleteKama2) + Convert.ToDouble(array[num9, 5]));
                                }
                                else if (Convert.ToDouble(a_g_DeleteKama2) < 0.0)
                                {
                                    array[num9, 4] = Convert.ToString(Convert.ToDouble(a_g_DeleteKama2) * -1.0 + Convert.ToDouble(array[num9, 4]));
                                    array[num9, 5] = Convert.ToString(0.0 + Convert.ToDouble(array[num9, 5]));
                                }
                            }
                            else
                            {
                                if (Convert.ToDouble(a_g_DeleteKama2) > 0.0)
                                {
                                    array[num9, 1] = Convert.ToString(0.0 + Convert.ToDouble(array[num9, 1]));
                                    array[num9, 2] = Convert.ToString(Convert.ToDouble(a_g_DeleteKama2) + Convert.ToDouble(array[num9, 2]));
                                }
                                else if (Convert.ToDouble(a_g_DeleteKama2) < 0.0)
                                {
                                    array[num9, 1] = Convert.ToString(Convert.ToDouble(a_g_DeleteKama2) * -1.0 + Convert.ToDouble(array[num9, 1]));
                                    array[num9, 2] = Convert.ToString(0.0 + Convert.ToDouble(array[num9, 2]));
                                }
                            }
                        }
                        else if (this._o_grid[3, j].Value.ToString().Trim() == "پرداخت" || this._o_grid[3, j].Value.ToString().Trim() == "پرداخت")
                        {
                            if (Convert.ToDouble(s) > 0.0)
                            {
                                array[num9, 1] = Convert.ToString(Convert.ToDouble(s) + Convert.ToDouble(array[num9, 1]));
                                array[num9, 2] = Convert.ToString(0.0 + Convert.ToDouble(array[num9, 2]));
                            }
                            else
                            {
                                array[num9, 1] = Convert.ToString(0.0 + Convert.ToDouble(array[num9, 1]));
                                array[num9, 2] = Convert.ToString(Convert.ToDouble(s) * -1.0 + Convert.ToDouble(array[num9, 2]));
                            }
                            if (_a_P_isRial)
                            {
                                if (Convert.ToDouble(a_g_DeleteKama2) > 0.0)
                                {
                                    array[num9, 4] = Convert.ToString(Convert.ToDouble(a_g_DeleteKama2) + Convert.ToDouble(array[num9, 4]));
                                    array[num9, 5] = Convert.ToString(0.0 + Convert.ToDouble(array[num9, 5]));
                                }
                                else if (Convert.ToDouble(a_g_DeleteKama2) < 0.0)
                                {
                                    array[num9, 4] = Convert.ToString(0.0 + Convert.ToDouble(array[num9, 4]));
                                    array[num9, 5] = Convert.ToString(Convert.ToDouble(a_g_DeleteKama2) * -1.0 + Convert.ToDouble(array[num9, 5]));
                                }
                            }
                            else
                            {
                                if (Convert.ToDouble(a_g_DeleteKama2) > 0.0)
                                {
                                    array[num9, 1] = Convert.ToString(Convert.ToDouble(a_g_DeleteKama2) + Convert.ToDouble(array[num9, 1]));
                                    array[num9, 2] = Convert.ToString(0.0 + Convert.ToDouble(array[num9, 2]));
                                }
                                else if (Convert.ToDouble(a_g_DeleteKama2) < 0.0)
                                {
                                    array[num9, 1] = Convert.ToString(0.0 + Convert.ToDouble(array[num9, 1]));
                                    array[num9, 2] = Convert.ToString(Convert.ToDouble(a_g_DeleteKama2) * -1.0 + Convert.ToDouble(array[num9, 2]));
                                }
                            }
                        }
                        else if (this._o_grid[3, j].Value.ToString().Trim() == "خرید" || this._o_grid[3, j].Value.ToString().Trim() == "خريد")
                        {
                            if (_a_P_isRial)
                            {
                                array[num9, 4] = Convert.ToString(0.0 + Convert.ToDouble(array[num9, 4]));
                                array[num9, 5] = Convert.ToString(Convert.ToDouble(a_g_DeleteKama2) + Convert.ToDouble(array[num9, 5]));
                            }
                            else
                            {
                                array[num9, 1] = Convert.ToString(0.0 + Convert.ToDouble(array[num9, 1]));
                                array[num9, 2] = Convert.ToString(Convert.ToDouble(a_g_DeleteKama) + Convert.ToDouble(array[num9, 2]));
                            }
                        }
                        else if (this._o_grid[3, j].Value.ToString().Trim() == "فروش")
                        {
                            if (_a_P_isRial)
                            {
                                array[num9, 4] = Convert.ToString(Convert.ToDouble(a_g_DeleteKama2) + Convert.ToDouble(array[num9, 4]));
                                array[num9, 5] = Convert.ToString(0.0 + Convert.ToDouble(array[num9, 5]));
                            }
                            else
                            {
                                array[num9, 1] = Convert.ToString(Convert.ToDouble(a_g_DeleteKama) + Convert.ToDouble(array[num9, 1]));
                                array[num9, 2] = Convert.ToString(0.0 + Convert.ToDouble(array[num9, 2]));
                            }
                        }
                        else if (this._o_grid[3, j].Value.ToString().Trim() == "پولی خرید" || this._o_grid[3, j].Value.ToString().Trim() == "پولي خريد")
                        {
                            array[num9, 1] = Convert.ToString(Convert.ToDouble(a_g_DeleteKama) + Convert.ToDouble(array[num9, 1]));
                            array[num9, 2] = Convert.ToString(0.0 + Convert.ToDouble(array[num9, 2]));
                            if (_a_P_isRial)
                            {
                                array[num9, 4] = Convert.ToString(0.0 + Convert.ToDouble(array[num9, 4]));
                                array[num9, 5] = Convert.ToString(Convert.ToDouble(a_g_DeleteKama2) + Convert.ToDouble(array[num9, 5]));
                            }
                            else
                            {
                                array[num9, 1] = Convert.ToString(0.0 + Convert.ToDouble(array[num9, 1]));
                                array[num9, 2] = Convert.ToString(Convert.ToDouble(a_g_DeleteKama) + Convert.ToDouble(array[num9, 2]));
                            }
                        }
                        else if (this._o_grid[3, j].Value.ToString().Trim() == "پولی فروش" || this._o_grid[3, j].Value.ToString().Trim() == "پولي فروش")
                        {
                            array[num9, 1] = Convert.ToString(0.0 + Convert.ToDouble(array[num9, 1]));
                            array[num9, 2] = Convert.ToString(Convert.ToDouble(a_g_DeleteKama) + Convert.ToDouble(array[num9, 2]));
                            if (_a_P_isRial)
                            {
                                array[num9, 4] = Convert.ToString(Convert.ToDouble(a_g_DeleteKama2) + Convert.ToDouble(array[num9, 4]));
                                array[num9, 5] = Convert.ToString(0.0 + Convert.ToDouble(array[num9, 5]));
                            }
                            else
                            {
                                array[num9, 1] = Convert.ToString(Convert.ToDouble(a_g_DeleteKama) + Convert.ToDouble(array[num9, 1]));
                                array[num9, 2] = Convert.ToString(0.0 + Convert.ToDouble(array[num9, 2]));
                            }
                        }
                    }
					else
					{
						string s = new AriaFormat()._a_g_DeleteKama(this._o_grid[18, j].Value.ToString());
						string a_g_DeleteKama = new AriaFormat()._a_g_DeleteKama(this._o_grid[18, j].Value.ToString());
						string a_g_DeleteKama2 = new AriaFormat()._a_g_DeleteKama(this._o_grid[10, j].Value.ToString());
						if (this._o_grid[3, j].Value.ToString().Trim() == "دريافت" || this._o_grid[3, j].Value.ToString().Trim() == "دریافت")
						{
							if (_a_P_isRial)
							{
								if (Convert.ToDouble(s) > 0.0)
								{
									array[num9, 1] = Convert.ToString(0.0 + Convert.ToDouble(array[num9, 1]));
									array[num9, 2] = Convert.ToString(Convert.ToDouble(s) + Convert.ToDouble(array[num9, 2]));
								}
								else
								{
									array[num9, 1] = Convert.ToString(Convert.ToDouble(s) * -1.0 + Convert.ToDouble(array[num9, 1]));
									array[num9, 2] = Convert.ToString(0.0 + Convert.ToDouble(array[num9, 2]));
								}
							}
							else
							{
								// The sign is tested on the currency amount (column 18), and the
								// value added is the currency amount. A zero currency amount
								// adds nothing.
								if (Convert.ToDouble(a_g_DeleteKama) > 0.0)
								{
									array[num9, 1] = Convert.ToString(0.0 + Convert.ToDouble(array[num9, 1]));
									array[num9, 2] = Convert.ToString(Convert.ToDouble(a_g_DeleteKama) + Convert.ToDouble(array[num9, 2]));
								}
								else if (Convert.ToDouble(a_g_DeleteKama) < 0.0)
								{
									array[num9, 1] = Convert.ToString(Convert.ToDouble(a_g_DeleteKama) * -1.0 + Convert.ToDouble(array[num9, 1]));
									array[num9, 2] = Convert.ToString(0.0 + Convert.ToDouble(array[num9, 2]));
								}
							}
						}
						else if (this._o_grid[3, j].Value.ToString().Trim() == "پرداخت" || this._o_grid[3, j].Value.ToString().Trim() == "پرداخت")
						{
							if (_a_P_isRial)
							{
								if (Convert.ToDouble(s) > 0.0)
								{
									array[num9, 1] = Convert.ToString(Convert.ToDouble(s) + Convert.ToDouble(array[num9, 1]));
									array[num9, 2] = Convert.ToString(0.0 + Convert.ToDouble(array[num9, 2]));
								}
								else
								{
									array[num9, 1] = Convert.ToString(0.0 + Convert.ToDouble(array[num9, 1]));
									array[num9, 2] = Convert.ToString(Convert.ToDouble(s) * -1.0 + Convert.ToDouble(array[num9, 2]));
								}
							}
							else
							{
								// As in the receive branch above, the currency amount is tested
								// and added.
								if (Convert.ToDouble(a_g_DeleteKama) > 0.0)
								{
									array[num9, 1] = Convert.ToString(Convert.ToDouble(a_g_DeleteKama) + Convert.ToDouble(array[num9, 1]));
									array[num9, 2] = Convert.ToString(0.0 + Convert.ToDouble(array[num9, 2]));
								}
								else if (Convert.ToDouble(a_g_DeleteKama) < 0.0)
								{
									array[num9, 1] = Convert.ToString(0.0 + Convert.ToDouble(array[num9, 1]));
									array[num9, 2] = Convert.ToString(Convert.ToDouble(a_g_DeleteKama) * -1.0 + Convert.ToDouble(array[num9, 2]));
								}
							}
						}
						else if (this._o_grid[3, j].Value.ToString().Trim() == "خرید" || this._o_grid[3, j].Value.ToString().Trim() == "خريد")
						{
							if (_a_P_isRial)
							{
							}
							else
							{
								array[num9, 1] = Convert.ToString(0.0 + Convert.ToDouble(array[num9, 1]));
								array[num9, 2] = Convert.ToString(Convert.ToDouble(a_g_DeleteKama) + Convert.ToDouble(array[num9, 2]));
							}
						}
						else if (this._o_grid[3, j].Value.ToString().Trim() == "فروش")
						{
							if (_a_P_isRial)
							{
							}
							else
							{
								array[num9, 1] = Convert.ToString(Convert.ToDouble(a_g_DeleteKama) + Convert.ToDouble(array[num9, 1]));
								array[num9, 2] = Convert.ToString(0.0 + Convert.ToDouble(array[num9, 2]));
							}
						}
						else if (this._o_grid[3, j].Value.ToString().Trim() == "پولی خرید" || this._o_grid[3, j].Value.ToString().Trim() == "پولي خريد")
						{
							if (_a_P_isRial)
							{
							}
							else
							{
								array[num9, 1] = Convert.ToString(0.0 + Convert.ToDouble(array[num9, 1]));
								array[num9, 2] = Convert.ToString(Convert.ToDouble(a_g_DeleteKama) + Convert.ToDouble(array[num9, 2]));
							}
						}
						else if (this._o_grid[3, j].Value.ToString().Trim() == "پولی فروش" || this._o_grid[3, j].Value.ToString().Trim() == "پولي فروش")
						{
							if (_a_P_isRial)
							{
							}
							else
							{
								array[num9, 1] = Convert.ToString(Convert.ToDouble(a_g_DeleteKama) + Convert.ToDouble(array[num9, 1]));
								array[num9, 2] = Convert.ToString(0.0 + Convert.ToDouble(array[num9, 2]));
							}
						}
					}
				}
				j++;
			}
			return array;
		}

		/// <summary>
		/// Returns [0] = weight (column 7) and [1] = column 22, summed over returned rows only.
		/// Rows of the same kind as TypeSanad add and rows of the opposite kind subtract; for
		/// example, a receive document with returns of 10 g received and 3 g paid gives 7. Any
		/// other TypeSanad returns zeros.
		/// </summary>
		private double[] _f_getSumMarjoeiVazn(string TypeSanad)
		{
			double[] array = new double[2];
			if (TypeSanad == "دریافت" || TypeSanad == "دريافت")
			{
				for (int i = 0; i < this._o_grid._a_p_RowCount; i++)
				{
					// The receive check accepts both spellings, but the pay checks compare a
					// single literal.
					if ((this._o_grid[3, i].Value.ToString().Trim() == "دریافت" || this._o_grid[3, i].Value.ToString().Trim() == "دريافت") && Convert.ToBoolean(this._o_grid[14, i].Value))
					{
						// A cell that fails to parse is skipped silently, so it adds nothing
						// rather than aborting the total. A null Value would still throw earlier,
						// in the condition's ToString call.
						try
						{
							// Commas are stripped twice here, while the other cells are stripped
							// once.
							array[0] += Convert.ToDouble(new AriaFormat()._a_g_DeleteKama(new AriaFormat()._a_g_DeleteKama(this._o_grid[7, i].Value.ToString())));
						}
						catch
						{
						}
						try
						{
							array[1] += Convert.ToDouble(new AriaFormat()._a_g_DeleteKama(new AriaFormat()._a_g_DeleteKama(this._o_grid[22, i].Value.ToString())));
						}
						catch
						{
						}
					}
					else if (this._o_grid[3, i].Value.ToString().Trim() == "پرداخت" && Convert.ToBoolean(this._o_grid[14, i].Value))
					{
						try
						{
							array[0] -= Convert.ToDouble(new AriaFormat()._a_g_DeleteKama(this._o_grid[7, i].Value.ToString()));
						}
						catch
						{
						}
						try
						{
							array[1] -= Convert.ToDouble(new AriaFormat()._a_g_DeleteKama(this._o_grid[22, i].Value.ToString()));
						}
						catch
						{
						}
					}
				}
			}
			else if (TypeSanad == "پرداخت")
			{
				for (int j = 0; j < this._o_grid._a_p_RowCount; j++)
				{
					if ((this._o_grid[3, j].Value.ToString().Trim() == "دریافت" || this._o_grid[3, j].Value.ToString().Trim() == "دريافت") && Convert.ToBoolean(this._o_grid[14, j].Value))
					{
						try
						{
							array[0] -= Convert.ToDouble(new AriaFormat()._a_g_DeleteKama(this._o_grid[7, j].Value.ToString()));
						}
						catch
						{
						}
						try
						{
							array[1] -= Convert.ToDouble(new AriaFormat()._a_g_DeleteKama(this._o_grid[22, j].Value.ToString()));
						}
						catch
						{
						}
					}
					else if (this._o_grid[3, j].Value.ToString().Trim() == "پرداخت" && Convert.ToBoolean(this._o_grid[14, j].Value))
					{
						try
						{
							array[0] += Convert.ToDouble(new AriaFormat()._a_g_DeleteKama(this._o_grid[7, j].Value.ToString()));
						}
						catch
						{
						}
						try
						{
							array[1] += Convert.ToDouble(new AriaFormat()._a_g_DeleteKama(this._o_grid[22, j].Value.ToString()));
						}
						catch
						{
						}
					}
				}
			}
			return array;
		}

		/// <summary>
		/// The rial value (column 10) of returned rows, with the same sign rule as the weight sum:
		/// the document's own kind adds and the opposite kind subtracts. Any other TypeSanad
		/// returns 0.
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
		/// The currency amount (column 18) of returned rows whose column 19 equals TypeArz exactly
		/// after trimming, with the same sign rule. TypeArz is not trimmed, so padding on it never
		/// matches.
		/// </summary>
		private double _f_getSumMarjoeiArz(string TypeSanad, string TypeArz)
		{
			double result = 0.0;
			if (TypeSanad == "دریافت" || TypeSanad == "دريافت")
			{
				for (int i = 0; i < this._o_grid._a_p_RowCount; i++)
				{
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
