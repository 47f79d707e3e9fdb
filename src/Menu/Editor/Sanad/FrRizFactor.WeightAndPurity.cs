/*
 * Computes weights, purity-adjusted weights and prices for the item line being edited in this
 * form, reading and writing the form's shared _a_P_ fields. _f_calcVazn750 and _f_calcVazn convert
 * in opposite directions between _a_P_Vazn and _a_P_Vazn750 using _a_P_Ayar and
 * FrParameters._ayarMabna. _f_AutoForosh recomputes the converted weights first, then fills
 * _a_P_Fee from an online rate array when Program.NerkhUrlApi is non-empty, or from the last
 * stored prices otherwise. For the two work kinds it then derives karmozd, fee and total in one
 * database call. _f_SetValueOldFactor refreshes the fee the same way, then loads karmozd, darsad
 * and description from per-customer records, an older database or the item's defaults. Most
 * lookups swallow exceptions, leaving either 0 or the previous value.
 */
using System;
using System.Windows.Forms;
using Newtonsoft.Json;
using Telbelio.Menu.Utils;
using Db = Telbelio.Classes.Db;

namespace Telbelio.Menu.Editor.Sanad
{
    public partial class FrRizFactor : Form
    {
		private void _f_calcVazn750()
		{
            try
            {
				// The kind strings are tested first, so int.Parse runs only for other kinds; a
				// non-numeric code throws into the empty catch and leaves _a_P_Vazn unchanged.
				// Each spelling pair differs only in its final yeh character (Arabic ي versus
				// Persian ی).
				if ((_a_P_typeKala == "کار تعدادي" || _a_P_typeKala == "کار تعدادی" || _a_P_typeKala == "سنگ" || (int.Parse(_a_P_codeKala) >= 150 && int.Parse(_a_P_codeKala) <= 170)) || int.Parse(_a_P_codeKala) == 115)
                {
					// Rebuilds the weight from the piece count only on tab 14 and only when the
					// item has a stored unit weight; for example, 3 pieces at 2.5 gives _a_P_Vazn
					// = 7.5.
					if (_a_G_getVazn(_a_P_codeKala) != 0 && _cuurentTabIndex == 14) _a_P_Vazn = _a_P_Tedad * _a_G_getVazn(_a_P_codeKala);
				}
			}
            catch { }

            try
            {
				// The converted weight is weight × Ayar / base, rounded unless
				// FrParameters._isNotRounding is set. For example, weight 10 with Ayar 900 and a
				// base of 1000 gives 9. Any exception resets it to 0.
				_a_P_Vazn750 = new WelriBex.AriaFormat()._a_G_Rounding(_a_P_Vazn * _a_P_Ayar / Utils.FrParameters._ayarMabna, Utils.FrParameters._isNotRounding);
			}
            catch
            {
				_a_P_Vazn750 = 0;
			}

            try
            {
				// Same conversion with the second purity field _a_P_Ayar2, kept separately in
				// _a_P_Vazn750_2.
				_a_P_Vazn750_2 = new WelriBex.AriaFormat()._a_G_Rounding(_a_P_Vazn * _a_P_Ayar2 / Utils.FrParameters._ayarMabna, Utils.FrParameters._isNotRounding);
			}
            catch
            {
				_a_P_Vazn750_2 = 0;
			}
		}

		/// <summary>
		/// Inverse of the first conversion in _f_calcVazn750, giving the raw weight back from the
		/// converted one. For example, 9 × 1000 / 900 = 10, so the two methods round-trip apart
		/// from rounding.
		/// </summary>
		private void _f_calcVazn()
		{
            try
            {
				_a_P_Vazn = new WelriBex.AriaFormat()._a_G_Rounding(_a_P_Vazn750 * Utils.FrParameters._ayarMabna / _a_P_Ayar, Utils.FrParameters._isNotRounding);
			}
            catch
            {
				_a_P_Vazn = 0;
			}
		}

		private void _f_calcVaznMesghal()
		{
            try
            {
				// Multiplies the existing _a_P_Vazn in place, so each call scales the weight
				// again; for example, 2 becomes 9.2166 before rounding. Callers must run it once
				// per entered value.
				_a_P_Vazn = new WelriBex.AriaFormat()._a_G_Rounding(_a_P_Vazn * 4.6083, Utils.FrParameters._isNotRounding);
			}
            catch
            {
				_a_P_Vazn = 0;
            }
        }

		    

		private void _f_setAppendData()
		{
		}

		private void _f_AutoForosh()
		{
			// The converted weights must be current before the rate step, because _a_G_AutoForosh
			// below receives _a_P_Vazn750.
			_f_calcVazn750();

			string typeKala = _a_P_typeKala;

			// Nothing in the method after the weight refresh runs when
			// FrParameters._isNotAutoForosh is set.
			if (!Utils.FrParameters._isNotAutoForosh)
			{
				double[] vls = new double[4];
				if (typeKala == "سيستم")
				{
					// An empty Program.NerkhUrlApi skips the online rate step entirely for this
					// kind, so _a_P_Fee keeps its previous value.
					if(Program.NerkhUrlApi != "")
                    {
						
						// Each _a_G_GetNerkhOnline call below gets this fresh 20-slot array, and
						// the fee is parsed from one slot of the returned array after
						// _a_g_DeleteKama removes commas. Each branch makes its own call, so only
						// the slot read differs.
						string[] _Result = new string[20];
						
						try
                        {
                            if (_a_P_codeKala =="110") {
								// For code 110, slot 12 is used for the listed sanad/factor index
								// pairs and slot 13 for sanad 3 with factor 2; other combinations
								// leave the fee unchanged.
								if ((_a_P_TypeSanadIndex == 2 && _a_P_typeFactorIndex == 2) || ((_a_P_TypeSanadIndex == 4 | _a_P_TypeSanadIndex == 0 | _a_P_TypeSanadIndex == 1) && _a_P_typeFactorIndex == 4))
								{
									_a_P_Fee = System.Convert.ToDouble(new WelriBex.AriaFormat()._a_g_DeleteKama(new Db.Utils.Ghimat._a_C_Ghimat_db()._a_G_GetNerkhOnline(Program.NerkhUrlApi,_Result)[12]));
								}
								if (_a_P_TypeSanadIndex == 3 && _a_P_typeFactorIndex == 2)
								{
									_a_P_Fee = System.Convert.ToDouble(new WelriBex.AriaFormat()._a_g_DeleteKama(new Db.Utils.Ghimat._a_C_Ghimat_db()._a_G_GetNerkhOnline(Program.NerkhUrlApi, _Result)[13]));
								}
							}
							else if (_a_P_codeKala == "150" || _a_P_codeKala == "115") {
								_a_P_Fee = System.Convert.ToDouble(new WelriBex.AriaFormat()._a_g_DeleteKama(new Db.Utils.Ghimat._a_C_Ghimat_db()._a_G_GetNerkhOnline(Program.NerkhUrlApi, _Result)[2]));
							}
							else if (_a_P_codeKala == "151")
							{
								_a_P_Fee = System.Convert.ToDouble(new WelriBex.AriaFormat()._a_g_DeleteKama(new Db.Utils.Ghimat._a_C_Ghimat_db()._a_G_GetNerkhOnline(Program.NerkhUrlApi, _Result)[3]));
							}
							else if (_a_P_codeKala == "152")
							{
								_a_P_Fee = System.Convert.ToDouble(new WelriBex.AriaFormat()._a_g_DeleteKama(new Db.Utils.Ghimat._a_C_Ghimat_db()._a_G_GetNerkhOnline(Program.NerkhUrlApi, _Result)[4]));
							}
							else if (_a_P_codeKala == "153")
							{
								_a_P_Fee = System.Convert.ToDouble(new WelriBex.AriaFormat()._a_g_DeleteKama(new Db.Utils.Ghimat._a_C_Ghimat_db()._a_G_GetNerkhOnline(Program.NerkhUrlApi, _Result)[5]));
							}
							else if (_a_P_codeKala == "157")
							{
								_a_P_Fee = System.Convert.ToDouble(new WelriBex.AriaFormat()._a_g_DeleteKama(new Db.Utils.Ghimat._a_C_Ghimat_db()._a_G_GetNerkhOnline(Program.NerkhUrlApi, _Result)[6]));
							}
							else if (_a_P_codeKala == "140" || _a_P_codeKala == "145")
							{
								_a_P_Fee = System.Convert.ToDouble(new WelriBex.AriaFormat()._a_g_DeleteKama(new Db.Utils.Ghimat._a_C_Ghimat_db()._a_G_GetNerkhOnline(Program.NerkhUrlApi, _Result)[0]));
							}
							else if (_a_P_codeKala.Substring(0,2) == "12")
							{
							}
							else
							{
								// For Ayar 833, slot 9 is read only when FrParameters._feeDarVazn
								// is set; otherwise the fee is left as is.
								if (_a_P_Ayar == 833)
								{
									if (FrParameters._feeDarVazn) _a_P_Fee = System.Convert.ToDouble(new WelriBex.AriaFormat()._a_g_DeleteKama(new Db.Utils.Ghimat._a_C_Ghimat_db()._a_G_GetNerkhOnline(Program.NerkhUrlApi, _Result)[9]));
								}
								else
								{
                                    _a_P_Fee = System.Convert.ToDouble(new WelriBex.AriaFormat()._a_g_DeleteKama(new Db.Utils.Ghimat._a_C_Ghimat_db()._a_G_GetNerkhOnline(Program.NerkhUrlApi, _Result)[1]));
                                }
									
							}
							
						}
                        catch
                        {
                        }
                    }
					
				}
				else if (typeKala == "کار وزني" || typeKala == "کار تعدادي")
				{
					if (_a_P_Ayar != 833)
					{
						
						if(Program.NerkhUrlApi != "")
                        {
							string[] _Result = new string[20];	
							// Factor indices 2 and 3 read slot 1, and every other index reads slot
							// 0.
							if(_a_P_typeFactorIndex == 2 || _a_P_typeFactorIndex == 3)
                            {
								if (_a_P_Ayar == 833 && FrParameters._feeDarVazn)
								{
									try
                                    {
										_a_P_Fee = System.Convert.ToDouble(new WelriBex.AriaFormat()._a_g_DeleteKama(new Db.Utils.Ghimat._a_C_Ghimat_db()._a_G_GetNerkhOnline(Program.NerkhUrlApi, _Result)[9]));

									} catch { _a_P_Fee = 0; }
								}
								else
								{

                                    try
                                    {
                                        _a_P_Fee = System.Convert.ToDouble(new WelriBex.AriaFormat()._a_g_DeleteKama(new Db.Utils.Ghimat._a_C_Ghimat_db()._a_G_GetNerkhOnline(Program.NerkhUrlApi, _Result)[1]));

                                    }
                                    catch { _a_P_Fee = 0; }
                                }
							}
							else
                            {
								try
								{
									_a_P_Fee = System.Convert.ToDouble(new WelriBex.AriaFormat()._a_g_DeleteKama(new Db.Utils.Ghimat._a_C_Ghimat_db()._a_G_GetNerkhOnline(Program.NerkhUrlApi, _Result)[0]));

								}
								catch { _a_P_Fee = 0; }
							}
						}
						else
                        {
							// Without an online source, _a_G_getLastGhimat18 supplies the fee,
							// while the 833 branch below uses _a_G_getLastGhimat20 instead.
							_a_P_Fee = new Db.Utils.Ghimat._a_C_Ghimat_db()._a_G_getLastGhimat18();
                        }						
					}
					else
					{
						if(Program.NerkhUrlApi != "")
                        {
							string[] _Result = new string[20];
							try
							{
								_a_P_Fee = System.Convert.ToDouble(new WelriBex.AriaFormat()._a_g_DeleteKama(new Db.Utils.Ghimat._a_C_Ghimat_db()._a_G_GetNerkhOnline(Program.NerkhUrlApi, _Result)[9]));

							}
							catch { _a_P_Fee = 0; }
						}
						else
                        {
							_a_P_Fee = new Db.Utils.Ghimat._a_C_Ghimat_db()._a_G_getLastGhimat20();
                        }						
					}
				}
				else
				{
					// For items other than those _f_IsSeke accepts, the fee comes from stored
					// prices: the mesghal price when FrParameters._isMesghal is set, otherwise by
					// Ayar. Items it accepts keep their fee.
					if (!_f_IsSeke(_a_P_codeKala))
					{
						if (FrParameters._isMesghal)
						{
							_a_P_Fee = new Db.Utils.Ghimat._a_C_Ghimat_db()._a_G_getLastGhimatMESGHAL17();
						}
						else
						{
							if (_a_P_Ayar != 833)
								_a_P_Fee = new Db.Utils.Ghimat._a_C_Ghimat_db()._a_G_getLastGhimat18();
							else
								_a_P_Fee = new Db.Utils.Ghimat._a_C_Ghimat_db()._a_G_getLastGhimat20();
						}
					}
					else
					{	
					}
				}

				// For the two work kinds the stored rates are combined in one call, which returns
				// karmozd in vls[0], fee in vls[2] and total in vls[3]; vls[1] is not read here.
				if (typeKala == "کار وزني" || typeKala == "کار تعدادي")
				{
					double darsadKhrojKala = new Db.Onvan.Kala._a_C_Tala_db()._a_G_GetDarsadKhrojKala(_a_P_codeKala);
					double feeForoshKala = new Db.Onvan.Kala._a_C_Tala_db()._a_G_GetFeeForoshKala(_a_P_codeKala);
					// The item's default percent and sale fee are kept in these fields alongside
					// the computed values.
					_tmpDarsadDefaultKar = darsadKhrojKala;
					_tmpKarmozdDefaultKar = feeForoshKala;
					vls = new Db.Sanad.Factor._a_C_JFactor_db()._a_G_AutoForosh(_a_P_codeKala, _a_P_Vazn, _a_P_Ayar, _a_P_Vazn750, _a_P_Tedad, feeForoshKala, _a_P_Fee, darsadKhrojKala, _a_P_DarsadSoodForosh);
					// Karmozd is kept only for factor index 3, and only when _a_gToleReshteAdadi
					// reports vls[0] as positive; all other cases zero it.
					if (_a_P_typeFactorIndex == 3)
					{
						if (new WelriBex.AriaFormat()._a_gToleReshteAdadi(vls[0].ToString()) > 0)
						{
							_a_P_Karmozd = new WelriBex.AriaFormat()._a_G_RoundMablagh(vls[0], Utils.FrParameters._isNotRounding, !_a_P_isRial);

						}
						else _a_P_Karmozd = 0;
					}
					else
					{
						_a_P_Karmozd = 0;
                    }					
					// Money values go through _a_G_RoundMablagh with the rounding flag, and the
					// third argument is the inverse of _a_P_isRial.
					_a_P_Fee = new WelriBex.AriaFormat()._a_G_RoundMablagh(vls[2], Utils.FrParameters._isNotRounding, !_a_P_isRial);
					_a_P_Jam = new WelriBex.AriaFormat()._a_G_RoundMablagh(vls[3], Utils.FrParameters._isNotRounding, !_a_P_isRial);
				}
			}
		}		

		/// <summary>
		/// Returns the account number for an item code. Factor indices below 4, and the listed
		/// codes 100 to 108, look the number up directly from the item table.
		/// </summary>
		public string _a_G_getCodeKalaKolNo(string CodeKala)
		{ 
			string ret = "0";
			string typearz = _a_P_typeKala;
			if (_a_P_typeFactorIndex < 4)
			{
				ret = new Db.Onvan.Kala._a_C_Tala_db()._a_G_GetKolNoKala(CodeKala);
			}
			else
			{
				// The switch tests the form field _codeKala, while the listed cases look up the
				// CodeKala argument and the default branch checks _a_P_codeKala.
				switch (_codeKala)
				{
					case "100":
						ret = new Db.Onvan.Kala._a_C_Tala_db()._a_G_GetKolNoKala(CodeKala);
						break;
					case "101":
						ret = new Db.Onvan.Kala._a_C_Tala_db()._a_G_GetKolNoKala(CodeKala);
						break;
					case "102":
						ret = new Db.Onvan.Kala._a_C_Tala_db()._a_G_GetKolNoKala(CodeKala);
						break;
					case "103":
						ret = new Db.Onvan.Kala._a_C_Tala_db()._a_G_GetKolNoKala(CodeKala);
						break;
					case "104":
						ret = new Db.Onvan.Kala._a_C_Tala_db()._a_G_GetKolNoKala(CodeKala);
						break;
					case "106":
						ret = new Db.Onvan.Kala._a_C_Tala_db()._a_G_GetKolNoKala(CodeKala);
						break;
					case "107":
						ret = new Db.Onvan.Kala._a_C_Tala_db()._a_G_GetKolNoKala(CodeKala);
						break;
					case "108":
						ret = new Db.Onvan.Kala._a_C_Tala_db()._a_G_GetKolNoKala(CodeKala);
						break;
					default:
						{
                            // The number is built from the first two characters of the account of
                            // code 140, or of 145 when the factor index is 5. If
                            // _a_G_GetKolNoKala("140") returned "1401" and the code were "152",
                            // the result would be "14" + "0" + "152" = "140152". This applies only
                            // to items _f_IsSekeNot115 accepts, and only while
                            // FrParameters._isNotSekeForoshJoda is off.
                            if (_f_IsSekeNot115(_a_P_codeKala) && !Utils.FrParameters._isNotSekeForoshJoda)
                            {
								if(_a_P_typeFactorIndex == 5) 
								{
									ret = new Db.Onvan.Kala._a_C_Tala_db()._a_G_GetKolNoKala("145").Substring(0, 2) + "0" + _a_P_codeKala;
								}
								else
								{ 
									ret = new Db.Onvan.Kala._a_C_Tala_db()._a_G_GetKolNoKala("140").Substring(0, 2) + "0" + _a_P_codeKala; 
								}
							}
                            else
                            {
								// Otherwise the two-character prefix is joined to _codeKala for
								// the "ارز" kind, or to _a_P_TypeSanadArzCode for any currency
								// other than both spellings of the rial. With the rial, the full
								// account of 140 or 145 is returned.
								if (typearz == "ارز")
								{
									if(_a_P_typeFactorIndex == 5) 
									{ 
										ret = new Db.Onvan.Kala._a_C_Tala_db()._a_G_GetKolNoKala("145").Substring(0, 2) + _codeKala; 
									}
									else
									{
										ret = new Db.Onvan.Kala._a_C_Tala_db()._a_G_GetKolNoKala("140").Substring(0, 2) + _codeKala;
									}

								}
								else if (_a_P_TypeSanadArz != "ریال" && _a_P_TypeSanadArz != "ريال")
								{
									if(_a_P_typeFactorIndex == 5)
									{
										ret = new Db.Onvan.Kala._a_C_Tala_db()._a_G_GetKolNoKala("145").Substring(0, 2) + _a_P_TypeSanadArzCode; 
									}
									else
									{
										ret = new Db.Onvan.Kala._a_C_Tala_db()._a_G_GetKolNoKala("140").Substring(0, 2) + _a_P_TypeSanadArzCode; 
									}
								}
								else {
									if(_a_P_typeFactorIndex == 5)
                                    {
										ret = new Db.Onvan.Kala._a_C_Tala_db()._a_G_GetKolNoKala("145");
									}
									else
									{ 
										ret = new Db.Onvan.Kala._a_C_Tala_db()._a_G_GetKolNoKala("140");
									}

								}
								
							}
							
							// Codes above 200 replace the composed number with their own account,
							// except for the "ارز" kind. A non-numeric _codeKala throws and keeps
							// the composed value.
							try
							{
								if (Convert.ToInt32(_codeKala) > 200 && typearz != "ارز")
								{
									ret = new Db.Onvan.Kala._a_C_Tala_db()._a_G_GetKolNoKala(_codeKala);
								}


							}
							catch { }
							
						}
						break;
            }
		}

		return ret;
	}


		public double _a_G_getAyar(string Code)
		{
			double ret = 0;
			ret = new Db.Onvan.Kala._a_C_Tala_db()._a_G_GetAyarKala(Code);
			return ret;
		}
		

        /// <summary>
        /// Only for the three listed factor titles and the stone and work kinds, the purity is
        /// replaced by the value stored for this account (_a_P_KolNo) and item code.
        /// </summary>
        private void _f_setAyarMoshtariKar()
		{
			if ((_a_P_typeFactorTitle == "دریافت" || _a_P_typeFactorTitle == "دريافت") || _a_P_typeFactorTitle == "پرداخت")
			{
				if ((_a_P_typeKala == "سنگ" || _a_P_typeKala == "کار وزنی" || _a_P_typeKala == "کار وزني" || _a_P_typeKala == "کار تعدادی") || _a_P_typeKala == "کار تعدادي")
				{	
					_a_P_Ayar = new Db.Sanad.Factor._a_C_Factor_db()._a_G_getAyarKala(_a_P_KolNo, _a_P_codeKala);
				}
			}
		}

		private void _f_SetValueOldFactor()
		{ 
			// The fee refresh is skipped on tab 22, when auto-sale is off, and for factor indices
			// 0 and 1; the karmozd stage further down still runs in those cases.
			if(_cuurentTabIndex != 22) {
				if (!Utils.FrParameters._isNotAutoForosh && _a_P_typeFactorIndex > 1)
				{
					if(Program.NerkhUrlApi != "")
                    {
						
						string[] _Result = new string[20];
						
						
						// With an online source, only the two work kinds get a new fee: slot 1 for
						// purities other than 833, and slot 9 for 833 when
						// FrParameters._feeDarVazn is set. Failures set it to 0.
						if (_a_P_typeKala == "کار وزني" || _a_P_typeKala == "کار تعدادي")
						{

							if (_a_P_Ayar != 833)
							{
								try
								{
									_a_P_Fee = System.Convert.ToDouble(new WelriBex.AriaFormat()._a_g_DeleteKama(new Db.Utils.Ghimat._a_C_Ghimat_db()._a_G_GetNerkhOnline(Program.NerkhUrlApi, _Result)[1]));

								}
								catch { _a_P_Fee = 0; }
							}
							else if (FrParameters._feeDarVazn)
							{
								try
								{
									_a_P_Fee = System.Convert.ToDouble(new WelriBex.AriaFormat()._a_g_DeleteKama(new Db.Utils.Ghimat._a_C_Ghimat_db()._a_G_GetNerkhOnline(Program.NerkhUrlApi, _Result)[9]));

								}
								catch { _a_P_Fee = 0; }
							}

						}

					}
					else
                    {
						// Without an online source, every kind gets a stored price, chosen by
						// mesghal mode and Ayar just as in _f_AutoForosh.
						if (_a_P_typeKala == "کار وزني" || _a_P_typeKala == "کار تعدادي")
						{
							if (_a_P_Ayar != 833)
								_a_P_Fee = new Db.Utils.Ghimat._a_C_Ghimat_db()._a_G_getLastGhimat18();
							else
								_a_P_Fee = new Db.Utils.Ghimat._a_C_Ghimat_db()._a_G_getLastGhimat20();
						}
						else
						{
							if (FrParameters._isMesghal)
							{
								_a_P_Fee = new Db.Utils.Ghimat._a_C_Ghimat_db()._a_G_getLastGhimatMESGHAL17();
							}
							else
							{
								if (_a_P_Ayar != 833)
									_a_P_Fee = new Db.Utils.Ghimat._a_C_Ghimat_db()._a_G_getLastGhimat18();
								else
									_a_P_Fee = new Db.Utils.Ghimat._a_C_Ghimat_db()._a_G_getLastGhimat20();
							}
						}
					}
					
				}
			}
		


			if ((_a_P_typeFactorTitle == "دریافت" || _a_P_typeFactorTitle == "دريافت") || _a_P_typeFactorTitle == "پرداخت")
			{
				// With FrParameters._isKarmozdShoshtar, defaults come from the item table plus the
				// _Mazad surcharges. _a_P_Marjoei swaps which fee, _a_G_GetFeeKharidKala or
				// _a_G_GetFeeForoshKala, goes with sanad types 0 and 1.
				if (FrParameters._isKarmozdShoshtar)
				{
					if ((_a_P_typeKala == "سنگ" || _a_P_typeKala == "کار وزنی" || _a_P_typeKala == "کار وزني" || _a_P_typeKala == "کار تعدادی") || _a_P_typeKala == "کار تعدادي")
					{
						// Darsad is set only for sanad types 0 and 1; other types keep their
						// current percent throughout this method.
						if (_o_cmbTypeSnd.SelectedIndex < 2)
							_a_P_Darsad = new Db.Onvan.Kala._a_C_Tala_db()._a_G_GetDarsadKhrojKala(_a_P_codeKala) + _a_P_DarsadMazad;

                        if (!_a_P_Marjoei)
                        {
                            if (_o_cmbTypeSnd.SelectedIndex == 0) _a_P_Karmozd = new Db.Onvan.Kala._a_C_Tala_db()._a_G_GetFeeKharidKala(_a_P_codeKala) + _a_P_KarmozdMazad;
                            else if (_o_cmbTypeSnd.SelectedIndex == 1) _a_P_Karmozd = new Db.Onvan.Kala._a_C_Tala_db()._a_G_GetFeeForoshKala(_a_P_codeKala) + _a_P_KarmozdMazad;
                        }
                        else
                        {
							if (_o_cmbTypeSnd.SelectedIndex == 0) _a_P_Karmozd = new Db.Onvan.Kala._a_C_Tala_db()._a_G_GetFeeForoshKala(_a_P_codeKala) + _a_P_KarmozdMazad;
							else if (_o_cmbTypeSnd.SelectedIndex == 1) _a_P_Karmozd = new Db.Onvan.Kala._a_C_Tala_db()._a_G_GetFeeKharidKala(_a_P_codeKala) + _a_P_KarmozdMazad;
						}
					}
				}
				else if ((_a_P_typeKala == "سنگ" || _a_P_typeKala == "کار وزنی" || _a_P_typeKala == "کار وزني" || _a_P_typeKala == "کار تعدادی") || _a_P_typeKala == "کار تعدادي")
				{
					// A matching customer record for account, code, Ayar and currency supplies
					// karmozd, description and darsad ahead of any item default.
					if (new Db.Sanad.Factor._a_C_Factor_db()._a_G_isKalaMoshtari(_a_P_KolNo, _a_P_codeKala, _a_P_Ayar, _a_P_TypeArz))
					{
						_a_P_Karmozd = new Db.Sanad.Factor._a_C_Factor_db()._a_G_GetFeeMoshtari(_a_P_KolNo, _a_P_codeKala, _a_P_Ayar, _a_P_TypeArz);
						_a_P_sharhKala = new Db.Sanad.Factor._a_C_Factor_db()._a_G_GetSharhKalaMoshtari(_a_P_KolNo, _a_P_codeKala, _a_P_Ayar, _a_P_TypeArz);
						if (_o_cmbTypeSnd.SelectedIndex < 2)
							_a_P_Darsad = new Db.Sanad.Factor._a_C_Factor_db()._a_G_GetDarsadMoshtari(_a_P_KolNo, _a_P_codeKala, _a_P_Ayar, _a_P_TypeArz);

					}
					else
                    {
                        // Account "900000" gets no defaults when it has no customer record, so its
                        // values stay unchanged.
                        if (_a_P_KolNo != "900000")
                        {
							// When Frm1.dbNameOld is the string "NULL", the older database is not
							// consulted. The user sees an information box, then the item defaults
							// are loaded, and sanad type 3 uses the _a_G_GetFeeForoshKala fee like
							// type 1.
							if (Frm1.dbNameOld == "NULL")
							{
								new WelriBex.MsgBox().ShowMessage(Handle.ToInt32(), "قیمت جنس از لیست قیمت پیشنهاد شد", "!قیمت کارساخته ", "تایید", "", "", MessageBoxButtons.OK, MessageBoxIcon.Information, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
								if (_o_cmbTypeSnd.SelectedIndex < 2)
									_a_P_Darsad = new Db.Onvan.Kala._a_C_Tala_db()._a_G_GetDarsadKala(_a_P_codeKala);
								if (_o_cmbTypeSnd.SelectedIndex == 0)
									_a_P_Karmozd = new Db.Onvan.Kala._a_C_Tala_db()._a_G_GetFeeKharidKala(_a_P_codeKala);
								else if (_o_cmbTypeSnd.SelectedIndex == 1 || _o_cmbTypeSnd.SelectedIndex == 3)
									_a_P_Karmozd = new Db.Onvan.Kala._a_C_Tala_db()._a_G_GetFeeForoshKala(_a_P_codeKala);
							}
							else
							{
								// A matching record in the database named by Frm1.dbNameOld is
								// offered to the user. Yes copies its fee, description and darsad;
								// No falls back to the item defaults after the same information
								// box.
								if(new Db.Sanad.Factor._a_C_Factor_db()._a_G_isKalaMoshtari(_a_P_KolNo, _a_P_codeKala, _a_P_Ayar, _a_P_TypeArz, Frm1.dbNameOld))
                                {
									if (new WelriBex.MsgBox().ShowMessage(Handle.ToInt32(), "نرخ و مشخصات کالا سال قبل منتقل شود؟", "!مشخصات کارساخته سال قبل ", "بلی", "خیر", "", MessageBoxButtons.YesNo, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign) == DialogResult.Yes)
									{
										_a_P_Karmozd = new Db.Sanad.Factor._a_C_Factor_db()._a_G_GetFeeMoshtari(_a_P_KolNo, _a_P_codeKala, _a_P_Ayar, _a_P_TypeArz, Frm1.dbNameOld);
										_a_P_sharhKala = new Db.Sanad.Factor._a_C_Factor_db()._a_G_GetSharhKalaMoshtari(_a_P_KolNo, _a_P_codeKala, _a_P_Ayar, _a_P_TypeArz, Frm1.dbNameOld);
										if (_o_cmbTypeSnd.SelectedIndex < 2)
											_a_P_Darsad = new Db.Sanad.Factor._a_C_Factor_db()._a_G_GetDarsadMoshtari(_a_P_KolNo, _a_P_codeKala, _a_P_Ayar, _a_P_TypeArz, Frm1.dbNameOld);

									}
                                    else
                                    {
										new WelriBex.MsgBox().ShowMessage(Handle.ToInt32(), "قیمت جنس از لیست قیمت پیشنهاد شد", "!قیمت کارساخته ", "تایید", "", "", MessageBoxButtons.OK, MessageBoxIcon.Information, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);

										if (_o_cmbTypeSnd.SelectedIndex < 2)
											_a_P_Darsad = new Db.Onvan.Kala._a_C_Tala_db()._a_G_GetDarsadKala(_a_P_codeKala);
										if (_o_cmbTypeSnd.SelectedIndex == 0)
											_a_P_Karmozd = new Db.Onvan.Kala._a_C_Tala_db()._a_G_GetFeeKharidKala(_a_P_codeKala);
										else if (_o_cmbTypeSnd.SelectedIndex == 1 || _o_cmbTypeSnd.SelectedIndex == 3)
											_a_P_Karmozd = new Db.Onvan.Kala._a_C_Tala_db()._a_G_GetFeeForoshKala(_a_P_codeKala);
									}

								}
								else
                                {
									new WelriBex.MsgBox().ShowMessage(Handle.ToInt32(), "قیمت جنس از لیست قیمت پیشنهاد شد", "!قیمت کارساخته ", "تایید", "", "", MessageBoxButtons.OK, MessageBoxIcon.Information, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
									if (_o_cmbTypeSnd.SelectedIndex < 2)
										_a_P_Darsad = new Db.Onvan.Kala._a_C_Tala_db()._a_G_GetDarsadKala(_a_P_codeKala);
									if (_o_cmbTypeSnd.SelectedIndex == 0)
										_a_P_Karmozd = new Db.Onvan.Kala._a_C_Tala_db()._a_G_GetFeeKharidKala(_a_P_codeKala);
									else if (_o_cmbTypeSnd.SelectedIndex == 1 || _o_cmbTypeSnd.SelectedIndex == 3)
										_a_P_Karmozd = new Db.Onvan.Kala._a_C_Tala_db()._a_G_GetFeeForoshKala(_a_P_codeKala);
								}
							}
							
						}
						
					}
				}
				// For codes 140, 141, 145 and 146 with FrParameters._isShoshtar set, the fee is
				// replaced by the _a_G_GetFeeGhablTala value for the line date. Tab 21 is
				// excluded, and this overrides any fee set earlier in the method.
				if ((_a_P_codeKala == "140" || _a_P_codeKala == "145" || _a_P_codeKala == "141" || _a_P_codeKala == "146") && FrParameters._isShoshtar && _cuurentTabIndex != 21)
				{
					_a_P_Fee = new Db.Sanad.Factor._a_C_Factor_db()._a_G_GetFeeGhablTala(_a_P_Date, _a_P_codeKala);
				}
			}
			else
			{
				// For the other factor titles, the _isShoshtar fee applies on every tab except 22.
				// The karmozd is then derived from the item's _a_G_GetFeeForoshKala fee.
				if (FrParameters._isShoshtar || FrParameters._isKarmozdShoshtar)
				{
					if(_cuurentTabIndex != 22)
						if (FrParameters._isShoshtar)
							_a_P_Fee = new Db.Sanad.Factor._a_C_Factor_db()._a_G_GetFeeGhablTala(_a_P_Date, _a_P_codeKala);
					if ((_a_P_typeKala == "سنگ" || _a_P_typeKala == "کار وزنی" || _a_P_typeKala == "کار وزني" || _a_P_typeKala == "کار تعدادی" || _a_P_typeKala == "کار تعدادي") && FrParameters._isKarmozdShoshtar)
					{
						double _ret = 0;
						// The karmozd per unit of weight is ((sale fee × weight + Vazn750 × fee) ×
						// (1 + DarsadMazad/100) − Vazn750 × fee) / weight. With sale fee 100,
						// weight 10, Vazn750 9, fee 1000 and surcharge 10: (1000 + 9000) × 1.1 −
						// 9000 = 2000, and 2000 / 10 = 200.
						_ret = ((new Db.Onvan.Kala._a_C_Tala_db()._a_G_GetFeeForoshKala(_a_P_codeKala) * _a_P_Vazn + _a_P_Vazn750 * _a_P_Fee) + ((new Db.Onvan.Kala._a_C_Tala_db()._a_G_GetFeeForoshKala(_a_P_codeKala) * _a_P_Vazn + _a_P_Vazn750 * _a_P_Fee) * _a_P_DarsadMazad / 100) - _a_P_Vazn750 * _a_P_Fee) / _a_P_Vazn;
						
						// _a_gToleReshteAdadi gates the result, so values it reports as zero store
						// karmozd 0.
						if (new WelriBex.AriaFormat()._a_gToleReshteAdadi(_ret.ToString()) != 0)
							_a_P_Karmozd = _ret;
						else
							_a_P_Karmozd = 0;
					}
				}
				else
				{
					// When neither FrParameters._isShoshtar nor FrParameters._isKarmozdShoshtar is
					// set, only the "فروش" title loads the item's default percent and profit
					// percent; other titles keep their current values.
					if (_a_P_typeFactorTitle == "فروش")
					{
						_a_P_Darsad = new Db.Onvan.Kala._a_C_Tala_db()._a_G_GetDarsadKhrojKala(_a_P_codeKala);
						_a_P_DarsadSood = new Db.Onvan.Kala._a_C_Tala_db()._a_G_GetDarsadForoshKala(_a_P_codeKala);
					}
				}
			}
		}
	}
}
