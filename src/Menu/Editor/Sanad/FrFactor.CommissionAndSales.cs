/*
 * Posts commission and fee amounts as paired ledger rows, totals a factor grid into one summary
 * row for printing, and scans the on-screen grid for code rules and signed sales totals.
 * _f_MoeinInsertPoorsant writes through _a_C_Moein_db for one document number. _f_setPrnForm8
 * reads _o_ds._a_C_FactGrid2 and _o_ds._a_C_Moasese and appends to _o_ds._a_C_FactMaster. The grid
 * helpers read _o_grid together with the selection in _o_cmbTypeSnd. These methods share the
 * form's fields (_o_ds, _o_grid, _a_P_TypeArzSanad, _a_P_Date2, _a_P_id) rather than taking them
 * as arguments.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using WelriBex;
using System.Data;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Data.SqlClient;
using Telbelio.Classes.Public.Db;
using Telbelio.Classes.PUB.CTRL;


namespace Telbelio.Menu.Editor.Sanad
{
	public partial class FrFactor : Form
	{
		/// <summary>
		/// Writes up to four rows for document ShoSanadNew, in pairs: one pair for Darsad and one
		/// for Karmozd. Each pair is written only when its amount is nonzero and NoeSanad equals
		/// one of the two document-type strings tested below. The first row of a pair goes to
		/// KolNoPoorsant. The second goes to the counterparty, which is TarafNoPoorsantNag for
		/// Darsad and TarafNoPoorsantGns for Karmozd, with KolOnvPoorsant appended to its
		/// description. The fifth argument flag is 1 on one row of the pair and 0 on the other.
		/// </summary>
		private void _f_MoeinInsertPoorsant(int ShoSanadNew, string Date, string KolNoPoorsant, string KolOnvPoorsant, string TarafNoPoorsantNag, string TarafNoPoorsantGns, string SharhSanad, double Karmozd, double Darsad, string NoeSanad, bool isKarmozdNag, bool isDarsadNag)
		{
			// For the first document type, a positive amount gets flag 1 on KolNoPoorsant and 0 on
			// the counterparty. A negative amount flips both flags, posts the absolute value, and
			// labels both rows with the second document-type string instead of NoeSanad. Example:
			// Darsad = -250 gives two rows of 250, the KolNoPoorsant row with flag 0 and the
			// counterparty row with flag 1.
			if (NoeSanad == "\u062f\u0631\u06cc\u0627\u0641\u062a" && Darsad != 0)
			{
				// isDarsadNag selects the argument slot for the amount. True puts it in the sixth
				// argument and false in the seventh, and the unused slot is passed as zero.
				if (isDarsadNag)
				{
					if (Darsad > 0)
					{
						new Telbelio.Classes.Db.Sanad.Sanad._a_C_Moein_db()._a_G_Insert(ShoSanadNew, Date, KolNoPoorsant, SharhSanad, 1, Darsad, 0, 0, 0, 0, 0, NoeSanad, 0, _a_P_TypeArzSanad, _a_P_Date2, 0, _a_P_id);
						new Telbelio.Classes.Db.Sanad.Sanad._a_C_Moein_db()._a_G_Insert(ShoSanadNew, Date, TarafNoPoorsantNag, SharhSanad + " " + KolOnvPoorsant, 0, Darsad, 0, 0, 0, 0, 0, NoeSanad, 0, _a_P_TypeArzSanad, _a_P_Date2, 0, _a_P_id);
					}
					else
					{
						// This KolNoPoorsant row calls the overload without _a_P_TypeArzSanad,
						// while the counterparty row beside it passes that field.
						new Telbelio.Classes.Db.Sanad.Sanad._a_C_Moein_db()._a_G_Insert(ShoSanadNew, Date, KolNoPoorsant, SharhSanad, 0, Darsad*-1, 0, 0, 0, 0, 0, "\u067e\u0631\u062f\u0627\u062e\u062a", 0, _a_P_Date2, 0, _a_P_id);
						new Telbelio.Classes.Db.Sanad.Sanad._a_C_Moein_db()._a_G_Insert(ShoSanadNew, Date, TarafNoPoorsantNag, SharhSanad + " " + KolOnvPoorsant, 1, Darsad*-1, 0, 0, 0, 0, 0, "\u067e\u0631\u062f\u0627\u062e\u062a", 0, _a_P_TypeArzSanad, _a_P_Date2, 0, _a_P_id);
					}
				}
				else
				{
					if (Darsad > 0)
					{
						new Telbelio.Classes.Db.Sanad.Sanad._a_C_Moein_db()._a_G_Insert(ShoSanadNew, Date, KolNoPoorsant, SharhSanad, 1, 0, Darsad, 0, 0, 0, 0, NoeSanad, 0, _a_P_Date2, 0, _a_P_id);
						new Telbelio.Classes.Db.Sanad.Sanad._a_C_Moein_db()._a_G_Insert(ShoSanadNew, Date, TarafNoPoorsantNag, SharhSanad + " " + KolOnvPoorsant, 0, 0, Darsad, 0, 0, 0, 0, NoeSanad, 0, _a_P_TypeArzSanad, _a_P_Date2, 0, _a_P_id);
					}
					else
					{
						new Telbelio.Classes.Db.Sanad.Sanad._a_C_Moein_db()._a_G_Insert(ShoSanadNew, Date, KolNoPoorsant, SharhSanad, 0, 0, Darsad* -1, 0, 0, 0, 0, "\u067e\u0631\u062f\u0627\u062e\u062a", 0, _a_P_Date2, 0, _a_P_id);
						new Telbelio.Classes.Db.Sanad.Sanad._a_C_Moein_db()._a_G_Insert(ShoSanadNew, Date, TarafNoPoorsantNag, SharhSanad + " " + KolOnvPoorsant, 1, 0, Darsad* -1, 0, 0, 0, 0, "\u067e\u0631\u062f\u0627\u062e\u062a", 0, _a_P_TypeArzSanad, _a_P_Date2, 0, _a_P_id);
					}
				}
			}
			// This fee block is independent of the Darsad block, so a call with both amounts
			// nonzero posts four rows. Flags and slots follow the same rules, with isKarmozdNag
			// choosing the slot and TarafNoPoorsantGns as the counterparty.
			if (NoeSanad == "\u062f\u0631\u06cc\u0627\u0641\u062a" && Karmozd != 0)
			{
				if (isKarmozdNag)
				{
					if (Karmozd > 0)
					{
						new Telbelio.Classes.Db.Sanad.Sanad._a_C_Moein_db()._a_G_Insert(ShoSanadNew, Date, KolNoPoorsant, SharhSanad, 1, Karmozd, 0, 0, 0, 0, 0, NoeSanad, 0, _a_P_Date2, 0, _a_P_id);
						new Telbelio.Classes.Db.Sanad.Sanad._a_C_Moein_db()._a_G_Insert(ShoSanadNew, Date, TarafNoPoorsantGns, SharhSanad + " " + KolOnvPoorsant, 0, Karmozd, 0, 0, 0, 0, 0, NoeSanad, 0, _a_P_TypeArzSanad, _a_P_Date2, 0, _a_P_id);
					}
					else
					{
						new Telbelio.Classes.Db.Sanad.Sanad._a_C_Moein_db()._a_G_Insert(ShoSanadNew, Date, KolNoPoorsant, SharhSanad, 0, Karmozd*-1, 0, 0, 0, 0, 0, "\u067e\u0631\u062f\u0627\u062e\u062a", 0, _a_P_Date2, 0, _a_P_id);
						new Telbelio.Classes.Db.Sanad.Sanad._a_C_Moein_db()._a_G_Insert(ShoSanadNew, Date, TarafNoPoorsantGns, SharhSanad + " " + KolOnvPoorsant, 1, Karmozd*-1, 0, 0, 0, 0, 0, "\u067e\u0631\u062f\u0627\u062e\u062a", 0, _a_P_TypeArzSanad, _a_P_Date2, 0, _a_P_id);
					}
				}
				else
				{
					if (Karmozd > 0)
					{
						new Telbelio.Classes.Db.Sanad.Sanad._a_C_Moein_db()._a_G_Insert(ShoSanadNew, Date, KolNoPoorsant, SharhSanad, 1, 0, Karmozd, 0, 0, 0, 0, NoeSanad, 0, _a_P_Date2, 0, _a_P_id);
						new Telbelio.Classes.Db.Sanad.Sanad._a_C_Moein_db()._a_G_Insert(ShoSanadNew, Date, TarafNoPoorsantGns, SharhSanad + " " + KolOnvPoorsant, 0, 0, Karmozd, 0, 0, 0, 0, NoeSanad, 0, _a_P_TypeArzSanad, _a_P_Date2, 0, _a_P_id);
					}
					else
					{
						new Telbelio.Classes.Db.Sanad.Sanad._a_C_Moein_db()._a_G_Insert(ShoSanadNew, Date, KolNoPoorsant, SharhSanad, 0, 0, Karmozd*-1, 0, 0, 0, 0, "\u067e\u0631\u062f\u0627\u062e\u062a", 0, _a_P_Date2, 0, _a_P_id);
						new Telbelio.Classes.Db.Sanad.Sanad._a_C_Moein_db()._a_G_Insert(ShoSanadNew, Date, TarafNoPoorsantGns, SharhSanad + " " + KolOnvPoorsant, 1, 0, Karmozd*-1, 0, 0, 0, 0, "\u067e\u0631\u062f\u0627\u062e\u062a", 0, _a_P_TypeArzSanad, _a_P_Date2, 0, _a_P_id);
					}
				}
			}
			// The second document type mirrors the first with the flags reversed: a positive
			// amount gives flag 0 on KolNoPoorsant and 1 on the counterparty, and a negative
			// amount flips them. The document-type string on negative rows is the same as NoeSanad
			// here. Example: Darsad = 120 with isDarsadNag false posts 120 in the seventh slot,
			// with flag 0 and then 1.
			if (NoeSanad == "\u067e\u0631\u062f\u0627\u062e\u062a" && Darsad != 0)
			{
				if (isDarsadNag)
				{
					if (Darsad > 0)
					{
						new Telbelio.Classes.Db.Sanad.Sanad._a_C_Moein_db()._a_G_Insert(ShoSanadNew, Date, KolNoPoorsant, SharhSanad, 0, Darsad, 0, 0, 0, 0, 0, NoeSanad, 0, _a_P_TypeArzSanad, _a_P_Date2, 0, _a_P_id);
						new Telbelio.Classes.Db.Sanad.Sanad._a_C_Moein_db()._a_G_Insert(ShoSanadNew, Date, TarafNoPoorsantNag, SharhSanad + " " + KolOnvPoorsant, 1, Darsad, 0, 0, 0, 0, 0, NoeSanad, 0, _a_P_TypeArzSanad, _a_P_Date2, 0, _a_P_id);
					}
					else
					{
						new Telbelio.Classes.Db.Sanad.Sanad._a_C_Moein_db()._a_G_Insert(ShoSanadNew, Date, KolNoPoorsant, SharhSanad, 1, Darsad* -1, 0, 0, 0, 0, 0, "\u067e\u0631\u062f\u0627\u062e\u062a", 0, _a_P_Date2, 0, _a_P_id);
						new Telbelio.Classes.Db.Sanad.Sanad._a_C_Moein_db()._a_G_Insert(ShoSanadNew, Date, TarafNoPoorsantNag, SharhSanad + " " + KolOnvPoorsant, 0, Darsad* -1, 0, 0, 0, 0, 0, "\u067e\u0631\u062f\u0627\u062e\u062a", 0, _a_P_TypeArzSanad, _a_P_Date2, 0, _a_P_id);
					}
				}
				else
				{
					if (Darsad > 0)
					{
						new Telbelio.Classes.Db.Sanad.Sanad._a_C_Moein_db()._a_G_Insert(ShoSanadNew, Date, KolNoPoorsant, SharhSanad, 0, 0, Darsad, 0, 0, 0, 0, NoeSanad, 0, _a_P_Date2, 0, _a_P_id);
						new Telbelio.Classes.Db.Sanad.Sanad._a_C_Moein_db()._a_G_Insert(ShoSanadNew, Date, TarafNoPoorsantNag, SharhSanad + " " + KolOnvPoorsant, 1, 0, Darsad, 0, 0, 0, 0, NoeSanad, 0, _a_P_TypeArzSanad, _a_P_Date2, 0, _a_P_id);
					}
					else
					{
						new Telbelio.Classes.Db.Sanad.Sanad._a_C_Moein_db()._a_G_Insert(ShoSanadNew, Date, KolNoPoorsant, SharhSanad, 1, 0, Darsad* -1, 0, 0, 0, 0, "\u067e\u0631\u062f\u0627\u062e\u062a", 0, _a_P_Date2, 0, _a_P_id);
						new Telbelio.Classes.Db.Sanad.Sanad._a_C_Moein_db()._a_G_Insert(ShoSanadNew, Date, TarafNoPoorsantNag, SharhSanad + " " + KolOnvPoorsant, 0, 0, Darsad* -1, 0, 0, 0, 0, "\u067e\u0631\u062f\u0627\u062e\u062a", 0, _a_P_TypeArzSanad, _a_P_Date2, 0, _a_P_id);
					}
				}
			}
			// Same rules as the Darsad block above, applied to Karmozd with TarafNoPoorsantGns as
			// the counterparty.
			if (NoeSanad == "\u067e\u0631\u062f\u0627\u062e\u062a" && Karmozd != 0)
			{
				if (isKarmozdNag)
				{
					if (Karmozd > 0)
					{
						new Telbelio.Classes.Db.Sanad.Sanad._a_C_Moein_db()._a_G_Insert(ShoSanadNew, Date, KolNoPoorsant, SharhSanad, 0, Karmozd, 0, 0, 0, 0, 0, NoeSanad, 0, _a_P_Date2, 0, _a_P_id);
						new Telbelio.Classes.Db.Sanad.Sanad._a_C_Moein_db()._a_G_Insert(ShoSanadNew, Date, TarafNoPoorsantGns, SharhSanad + " " + KolOnvPoorsant, 1, Karmozd, 0, 0, 0, 0, 0, NoeSanad, 0, _a_P_TypeArzSanad, _a_P_Date2, 0, _a_P_id);
					}
					else
					{
						new Telbelio.Classes.Db.Sanad.Sanad._a_C_Moein_db()._a_G_Insert(ShoSanadNew, Date, KolNoPoorsant, SharhSanad, 1, Karmozd*-1, 0, 0, 0, 0, 0, "\u067e\u0631\u062f\u0627\u062e\u062a", 0, _a_P_Date2, 0, _a_P_id);
						new Telbelio.Classes.Db.Sanad.Sanad._a_C_Moein_db()._a_G_Insert(ShoSanadNew, Date, TarafNoPoorsantGns, SharhSanad + " " + KolOnvPoorsant, 0, Karmozd*-1, 0, 0, 0, 0, 0, "\u067e\u0631\u062f\u0627\u062e\u062a", 0, _a_P_TypeArzSanad, _a_P_Date2, 0, _a_P_id);
					}
				}
				else
				{
					if (Karmozd > 0)
					{
						new Telbelio.Classes.Db.Sanad.Sanad._a_C_Moein_db()._a_G_Insert(ShoSanadNew, Date, KolNoPoorsant, SharhSanad, 0, 0, Karmozd, 0, 0, 0, 0, NoeSanad, 0, _a_P_Date2, 0, _a_P_id);
						new Telbelio.Classes.Db.Sanad.Sanad._a_C_Moein_db()._a_G_Insert(ShoSanadNew, Date, TarafNoPoorsantGns, SharhSanad + " " + KolOnvPoorsant, 1, 0, Karmozd, 0, 0, 0, 0, NoeSanad, 0, _a_P_TypeArzSanad, _a_P_Date2, 0, _a_P_id);
					}
					else
					{
						new Telbelio.Classes.Db.Sanad.Sanad._a_C_Moein_db()._a_G_Insert(ShoSanadNew, Date, KolNoPoorsant, SharhSanad, 1, 0, Karmozd*-1, 0, 0, 0, 0, "\u067e\u0631\u062f\u0627\u062e\u062a", 0, _a_P_Date2, 0, _a_P_id);
						new Telbelio.Classes.Db.Sanad.Sanad._a_C_Moein_db()._a_G_Insert(ShoSanadNew, Date, TarafNoPoorsantGns, SharhSanad + " " + KolOnvPoorsant, 0, 0, Karmozd*-1, 0, 0, 0, 0, "\u067e\u0631\u062f\u0627\u062e\u062a", 0, _a_P_TypeArzSanad, _a_P_Date2, 0, _a_P_id);
					}
				}
			}
			// Runs on every call, even when no rows were written because NoeSanad matched neither
			// type or both amounts were zero. It passes _a_P_TypeArzSanad for the whole document
			// ShoSanadNew.
			new Telbelio.Classes.Db.Sanad.Sanad._a_C_Moein_db()._a_G_EditNoeArzSanad(ShoSanadNew, _a_P_TypeArzSanad);
		}

		/// <summary>
		/// Builds one summary row for _o_ds._a_C_FactMaster from two groups of factor rows and the
		/// opening values in _o_ds._a_C_Moasese. isMande decides whether the opening and
		/// carried-forward columns are filled. TypeFactor "888" replaces columns 8 to 11 with form
		/// totals.
		/// </summary>
		private void _f_setPrnForm8(bool isMande, string TypeFactor)
		{
			// Called before the loop reads _o_ds._a_C_FactGrid2, and passes both grid tables to
			// BelvaTro.
			new BelvaTro()._a_G_setTables(_o_ds._a_C_FactGrid2, _o_ds._a_C_FactGrid);
			// Totals ending in K come from rows marked 0 in column 18, and totals ending in R come
			// from rows marked 1.
			double SumMablaghK = 0;
			double SumKarmozdK = 0;
			double SumKolK = 0;
			double SumMandeK = 0;
			double SumMablaghR = 0;
			double SumKarmozdR = 0;
			double SumKolR = 0;
			double SumMandeR = 0;
			string CodeKala = "";

			int CodeKalaKomis = 0;
			int CodeKalaNonKomis = 0;
			int i = 0;

			DataRow r;

			for (i = 0; i < _o_ds._a_C_FactGrid2.Rows.Count; i++)
			{
				// Column 3 holds the row's type string. Five strings, some differing only in one
				// character, mark the row 1 in column 18, and every other string marks it 0. That
				// mark is written back into the table and then decides which group of totals the
				// row feeds.
				if (_o_ds._a_C_FactGrid2[i][3].ToString().Trim() == "\u062f\u0631\u06cc\u0627\u0641\u062a" || _o_ds._a_C_FactGrid2[i][3].ToString().Trim() == "\u062f\u0631\u064a\u0627\u0641\u062a" || _o_ds._a_C_FactGrid2[i][3].ToString().Trim() == "\u0641\u0631\u0648\u0634" || _o_ds._a_C_FactGrid2[i][3].ToString().Trim() == "\u067e\u0648\u0644\u06cc \u0641\u0631\u0648\u0634" || _o_ds._a_C_FactGrid2[i][3].ToString().Trim() == "\u067e\u0648\u0644\u064a \u0641\u0631\u0648\u0634")
				{
					_o_ds._a_C_FactGrid2[i][18] = 1;
					CodeKalaKomis += 1;
				}
				else
				{
					_o_ds._a_C_FactGrid2[i][18] = 0;
					CodeKalaNonKomis += 1;
				}
				CodeKala = _o_ds._a_C_FactGrid2[i][0].ToString().Trim();
				// Column 18 was set just above, so this string test only ever sees "0" or "1".
				if (_o_ds._a_C_FactGrid2[i][18].ToString().Trim() == "0")
				{
					// Each cell is converted inside its own try, so a cell that fails to convert
					// adds nothing and the loop moves on.
					try
					{
						// Column 4 is converted as it stands, while columns 5, 7 and 10 first pass
						// through _a_g_DeleteKama.
						SumMablaghK = SumMablaghK + Convert.ToDouble(_o_ds._a_C_FactGrid2[i][4].ToString());
					}
					catch
					{
					}

					// Rows whose column 0 code is one of these ten codes are left out of the fee
					// total only; their other amounts still count. The R-side list below has eight
					// codes, lacking 141 and 146.
					if (CodeKala != "115" && CodeKala != "117" && CodeKala != "119" && CodeKala != "120" && CodeKala != "121" && CodeKala != "122" && CodeKala != "140" && CodeKala != "145" && CodeKala != "141" && CodeKala != "146")
					{
						try
						{
							SumKarmozdK = SumKarmozdK + Convert.ToDouble(new AriaFormat()._a_g_DeleteKama(_o_ds._a_C_FactGrid2[i][5].ToString()));
						}
						catch
						{
						}
					}

					try
					{
						SumKolK = SumKolK + Convert.ToDouble(new AriaFormat()._a_g_DeleteKama(_o_ds._a_C_FactGrid2[i][7].ToString()));
					}
					catch
					{
					}
					try
					{
						// For these two type strings the column 10 amount is subtracted instead of
						// added. Example: a row of 500 and a listed-type row of 200 give SumMandeK
						// = 300.
						if (_o_ds._a_C_FactGrid2[i][3].ToString().Trim() == "\u067e\u0648\u0644\u06cc \u062e\u0631\u06cc\u062f" || _o_ds._a_C_FactGrid2[i][3].ToString().Trim() == "\u067e\u0648\u0644\u064a \u062e\u0631\u064a\u062f")
							SumMandeK = SumMandeK - Convert.ToDouble(new AriaFormat()._a_g_DeleteKama(_o_ds._a_C_FactGrid2[i][10].ToString()));
						else
							SumMandeK = SumMandeK + Convert.ToDouble(new AriaFormat()._a_g_DeleteKama(_o_ds._a_C_FactGrid2[i][10].ToString()));
					}
					catch
					{
					}
				}
				else
				{
					try
					{
						SumMablaghR = SumMablaghR + Convert.ToDouble(_o_ds._a_C_FactGrid2[i][4].ToString());
					}
					catch
					{
					}

					if (CodeKala != "115" && CodeKala != "117" && CodeKala != "119" && CodeKala != "120" && CodeKala != "121" && CodeKala != "122" && CodeKala != "140" && CodeKala != "145")
					{

						try
						{
							SumKarmozdR = SumKarmozdR + Convert.ToDouble(new AriaFormat()._a_g_DeleteKama(_o_ds._a_C_FactGrid2[i][5].ToString()));
						}
						catch
						{
						}
					}
					try
					{
						SumKolR = SumKolR + Convert.ToDouble(new AriaFormat()._a_g_DeleteKama(_o_ds._a_C_FactGrid2[i][7].ToString()));
					}
					catch
					{
					}

					try
					{
						// The R side subtracts for a different pair of type strings than the K
						// side does.
						if (_o_ds._a_C_FactGrid2[i][3].ToString().Trim() == "\u067e\u0648\u0644\u06cc \u0641\u0631\u0648\u0634" || _o_ds._a_C_FactGrid2[i][3].ToString().Trim() == "\u067e\u0648\u0644\u064a \u0641\u0631\u0648\u0634")
							SumMandeR = SumMandeR - Convert.ToDouble(new AriaFormat()._a_g_DeleteKama(_o_ds._a_C_FactGrid2[i][10].ToString()));
						else
							SumMandeR = SumMandeR + Convert.ToDouble(new AriaFormat()._a_g_DeleteKama(_o_ds._a_C_FactGrid2[i][10].ToString()));

					}
					catch
					{
					}
				}
			}
			// Opening values come from the first row of _o_ds._a_C_Moasese: columns 11 and 13 hold
			// amounts, and columns 12 and 14 hold their side labels. These conversions have no
			// try, so an empty table or an unconvertible value throws out of the method before any
			// row is added.
			double SumTax = Convert.ToDouble(new AriaFormat()._a_g_DeleteKama(_o_ds._a_C_Moasese[0][11].ToString()));
			string TaxNoe = _o_ds._a_C_Moasese[0][12].ToString();
			double SumDarsad = Convert.ToDouble(new AriaFormat()._a_g_DeleteKama(_o_ds._a_C_Moasese[0][13].ToString()));
			string DarsadNoe = _o_ds._a_C_Moasese[0][14].ToString();
			double FinalKTax = 0;
			string FinalKTaxNoe = "";
			double FinalKDarsad = 0;
			string FinalKDarsadNoe = "";
			double FinalKks = 0;
			string FinalKksNoe = "";
			double FinalRKks;
			string FinalRKksNoe = "";

			// An opening amount counts as positive when its label is the first side label and as
			// negative otherwise, and the rounded K total is then added. A result above zero keeps
			// the first label; a result of zero or below is negated and gets the second label.
			// Example: SumTax 1000 with the second label and SumKolK 400 give -600, stored as 600
			// with the second label.
			if (TaxNoe == "\u0628\u062f")
			{
				FinalKTax = SumTax + new AriaFormat()._a_G_Rounding(SumKolK, Utils.FrParameters._isNotRounding);
				if (FinalKTax > 0)
				{
					FinalKTaxNoe = "\u0628\u062f";
				}
				else
				{
					FinalKTax = FinalKTax*-1;
					FinalKTaxNoe = "\u0628\u0633";
				}
			}
			else
			{
				// SumKolK is rounded before combining it, as in the branch above.
				FinalKTax = SumTax * -1 + new AriaFormat()._a_G_Rounding(SumKolK, Utils.FrParameters._isNotRounding);
				if (FinalKTax > 0)
				{
					FinalKTaxNoe = "\u0628\u062f";
				}
				else
				{
					FinalKTax = FinalKTax*-1;
					FinalKTaxNoe = "\u0628\u0633";
				}
			}
			// Same sign rule for the Darsad opening amount, combined with SumMandeK without
			// rounding.
			if (DarsadNoe == "\u0628\u062f")
			{
				FinalKDarsad = SumDarsad + SumMandeK;
				if (FinalKDarsad > 0)
				{
					FinalKDarsadNoe = "\u0628\u062f";
				}
				else
				{
					FinalKDarsad = FinalKDarsad*-1;
					FinalKDarsadNoe = "\u0628\u0633";
				}
			}
			else
			{
				FinalKDarsad = SumDarsad*-1 + SumMandeK;
				if (FinalKDarsad > 0)
				{
					FinalKDarsadNoe = "\u0628\u062f";
				}
				else
				{
					FinalKDarsad = FinalKDarsad*-1;
					FinalKDarsadNoe = "\u0628\u0633";
				}
			}
			// Carries the K result forward through the rounded R total: R reduces a first-label
			// balance and increases a second-label one, and the label switches when the sign
			// crosses zero. Example: FinalKTax 600 with the first label and SumKolR 900 give -300,
			// stored as 300 with the second label. With the second label the same inputs give
			// 1500, which keeps the second label.
			if (FinalKTaxNoe == "\u0628\u062f")
			{
				FinalKks = FinalKTax - new AriaFormat()._a_G_Rounding(SumKolR, Utils.FrParameters._isNotRounding);
				if (FinalKks > 0)
				{
					FinalKksNoe = "\u0628\u062f";
				}
				else
				{
					FinalKks = FinalKks*-1;
					FinalKksNoe = "\u0628\u0633";
				}
			}
			else
			{
				FinalKks = FinalKTax + new AriaFormat()._a_G_Rounding(SumKolR, Utils.FrParameters._isNotRounding);
				if (FinalKks > 0)
				{
					FinalKksNoe = "\u0628\u0633";
				}
				else
				{
					FinalKks = FinalKks*-1;
					FinalKksNoe = "\u0628\u062f";
				}
			}

			// Same carry for FinalKDarsad, using SumMandeR without rounding.
			if (FinalKDarsadNoe == "\u0628\u062f")
			{
				FinalRKks = FinalKDarsad - SumMandeR;
				if (FinalRKks > 0)
				{
					FinalRKksNoe = "\u0628\u062f";
				}
				else
				{
					FinalRKks = FinalRKks*-1;
					FinalRKksNoe = "\u0628\u0633";
				}
			}
			else
			{
				FinalRKks = FinalKDarsad + SumMandeR;
				if (FinalRKks > 0)
				{
					FinalRKksNoe = "\u0628\u0633";
				}
				else
				{
					FinalRKks = FinalRKks*-1;
					FinalRKksNoe = "\u0628\u062f";
				}
			}
			// Each call appends one new row to _o_ds._a_C_FactMaster, and this method removes
			// none.
			r = _o_ds._a_C_FactMaster.New_a_C_FactMasterRow();
			// Columns 0 and 12 hold raw doubles. Most other amounts are rounded with _a_G_Rounding
			// under Utils.FrParameters._isNotRounding and then passed through
			// _a_G_ChangeDotToFloatPoint. The Mande and Darsad values instead go through
			// _a_g_SetSeprator without rounding.
			r[0] = SumMablaghK;
			r[1] = new AriaFormat()._a_G_ChangeDotToFloatPoint(new AriaFormat()._a_G_Rounding(SumKarmozdK, Utils.FrParameters._isNotRounding).ToString());
			r[2] = new AriaFormat()._a_G_ChangeDotToFloatPoint(new AriaFormat()._a_G_Rounding(SumKolK, Utils.FrParameters._isNotRounding).ToString());
			r[3] = new AriaFormat()._a_g_SetSeprator(SumMandeK.ToString());
			// When isMande is false, columns 4 to 11 and 16 to 19 stay unset in the new row.
			if (isMande)
			{
				r[4] = new AriaFormat()._a_G_ChangeDotToFloatPoint(new AriaFormat()._a_G_Rounding(SumTax, Utils.FrParameters._isNotRounding).ToString());
				r[5] = TaxNoe;
				r[6] = new AriaFormat()._a_g_SetSeprator(SumDarsad.ToString());
				r[7] = DarsadNoe;
				// For TypeFactor "888", columns 8 to 10 take _a_P_SumVazn750, _a_P_SumVazn and
				// _a_P_SumJam from the form instead of the carried K balances, and column 11 gets
				// an empty string.
				if (TypeFactor != "888")
				{
					r[8] = new AriaFormat()._a_G_ChangeDotToFloatPoint(new AriaFormat()._a_G_Rounding(FinalKTax, Utils.FrParameters._isNotRounding).ToString());
					r[9] = FinalKTaxNoe;
					r[10] = new AriaFormat()._a_g_SetSeprator(FinalKDarsad.ToString());
					r[11] = FinalKDarsadNoe;
				}
				else
				{
					r[8] = new AriaFormat()._a_G_ChangeDotToFloatPoint(new AriaFormat()._a_G_Rounding(_a_P_SumVazn750, Utils.FrParameters._isNotRounding).ToString());
					r[9] = new AriaFormat()._a_G_ChangeDotToFloatPoint(new AriaFormat()._a_G_Rounding(_a_P_SumVazn, Utils.FrParameters._isNotRounding).ToString());
					r[10] = new AriaFormat()._a_g_SetSeprator(_a_P_SumJam.ToString());
					r[11] = "";
				}
			}
			r[12] = SumMablaghR;
			r[13] = new AriaFormat()._a_G_ChangeDotToFloatPoint(new AriaFormat()._a_G_Rounding(SumKarmozdR, Utils.FrParameters._isNotRounding).ToString());
			r[14] = new AriaFormat()._a_G_ChangeDotToFloatPoint(new AriaFormat()._a_G_Rounding(SumKolR, Utils.FrParameters._isNotRounding).ToString());
			r[15] = new AriaFormat()._a_g_SetSeprator(SumMandeR.ToString());
			if (isMande)
			{
				r[16] = new AriaFormat()._a_G_ChangeDotToFloatPoint(new AriaFormat()._a_G_Rounding(FinalKks, Utils.FrParameters._isNotRounding).ToString());
				r[17] = FinalKksNoe;
				r[18] = new AriaFormat()._a_g_SetSeprator(FinalRKks.ToString());
				r[19] = FinalRKksNoe;
			}


			// The row is added only after all of its columns are set.
			_o_ds._a_C_FactMaster.Rows.Add(r);
		}

		/// <summary>
		/// Returns false at once for the fifteen listed codes. For any other code, null included,
		/// it returns true only when the first two characters of taraf differ from "10". A taraf
		/// that is null or shorter than two characters throws inside the try and gives false.
		/// Example: code "150" with taraf "2031" gives true, while taraf "1005" or "7" gives false.
		/// </summary>
		private bool _f_isTarafHavaleCode(string code, string taraf)
		{
			string s = code;
			if (s != null)
			{
                switch (s)
                {
                    case "101":
                    case "102":
                    case "103":
                    case "104":
                    case "106":
                    case "107":
                    case "108":
                    case "120":
                    case "121":
                    case "122":
                    case "123":
                    case "140":
                    case "141":
                    case "145":
                    case "146":
                        return false;
                }
            }
            try
            {
                if (taraf.Substring(0, 2) != "10")
                {
                    return true;
                }
            }
            catch
            {
                return false;
            }
            return false;
        }

		/// <summary>
		/// Scans _o_grid rows up to the row count of _a_P_DataKey and returns true at the first
		/// match. A column 0 code of "10", "115", "117" or "119" matches directly; any other code
		/// is passed, together with column 2, to _f_isTarafHavaleCode. A row whose cells throw is
		/// skipped, and an empty grid or a scan with no match returns false.
		/// </summary>
		private bool _f_isCodeHavale()
		{
			string ss = "";
			int i = 0;
			while (i < _o_grid._a_P_DataKey.Rows.Count)
			{
				try
				{
					ss = _o_grid[0, i].Value.ToString().Trim();

					if (ss == "10" || ss == "115" || ss == "117" || ss == "119")
					{
						return true;
					}
					else
					{
						// Column 2 supplies the taraf value; its first two characters decide the
						// result for codes outside the fixed list.
						if (_f_isTarafHavaleCode(ss, _o_grid[2, i].Value.ToString().Trim()))
						{
							return true;
						}
					}
				}
				catch
				{
				}
				i += 1;
			}
			return false;
		}

		/// <summary>
		/// Returns a signed total of column 10 over the grid rows, skipping codes 10 and 100 to
		/// 103. The sign depends on column 3 and _o_cmbTypeSnd.SelectedIndex. At index 3, the first
		/// pair of type strings adds and the second group subtracts. At index 2, the first pair
		/// subtracts. Every other row or index adds. Example at index 2: a first-pair row of 300
		/// and another row of 500 give 200.
		/// </summary>
		private double _f_sumForosh()
		{
			double totalForosh = 0;
			string rowCode = "";
			int i = 0;
			while (i < _o_grid._a_P_DataKey.Rows.Count)
			{
				try
				{

					rowCode = _o_grid[0, i].Value.ToString().Trim();
					if (rowCode != "10" && rowCode != "100" && rowCode != "101" && rowCode != "102" && rowCode != "103")
					{
						if ((_o_grid[3, i].Value.ToString().Trim() == "\u0641\u0631\u0648\u0634" || _o_grid[3, i].Value.ToString().Trim() == "\u067e\u0631\u062f\u0627\u062e\u062a") && _o_cmbTypeSnd.SelectedIndex == 3)
						{
							// Column 10 is converted directly here without _a_g_DeleteKama, and a
							// row that fails to convert is skipped by the catch.
							totalForosh = totalForosh + Convert.ToDouble(_o_grid[10, i].Value.ToString().Trim());
						}
						else
						{
							if ((_o_grid[3, i].Value.ToString().Trim() == "\u0641\u0631\u0648\u0634" || _o_grid[3, i].Value.ToString().Trim() == "\u067e\u0631\u062f\u0627\u062e\u062a") && _o_cmbTypeSnd.SelectedIndex == 2)
							{
								totalForosh = totalForosh - Convert.ToDouble(_o_grid[10, i].Value.ToString().Trim());
							}
							else
							{
								if ((_o_grid[3, i].Value.ToString().Trim() == "\u062e\u0631\u06cc\u062f" || _o_grid[3, i].Value.ToString().Trim() == "\u062e\u0631\u064a\u062f" || _o_grid[3, i].Value.ToString().Trim() == "\u062f\u0631\u06cc\u0627\u0641\u062a" || _o_grid[3, i].Value.ToString().Trim() == "\u062f\u0631\u064a\u0627\u0641\u062a") && _o_cmbTypeSnd.SelectedIndex == 3)
								{
									totalForosh = totalForosh - Convert.ToDouble(_o_grid[10, i].Value.ToString().Trim());
								}
								else
								{
									totalForosh = totalForosh + Convert.ToDouble(_o_grid[10, i].Value.ToString().Trim());
								}
							}
						}
					}
				}
				catch
				{
				}
				i += 1;
			}
			return totalForosh;
		}

		/// <summary>
		/// Sums column 5, after removing separators with _a_g_DeleteKama, over every row with no
		/// code exclusion. Only two cases contribute, and both add: the first pair of type strings
		/// at index 3 and the second group at index 2. Other rows add nothing, so any other index
		/// returns 0.
		/// </summary>
		private double _f_sumForoshKermanG()
		{
			double totalForosh = 0;
			string rowCode = "";
			int i = 0;
			while (i < _o_grid._a_P_DataKey.Rows.Count)
			{
				try
				{
					rowCode = _o_grid[0, i].Value.ToString().Trim();
					if ((_o_grid[3, i].Value.ToString().Trim() == "\u0641\u0631\u0648\u0634" || _o_grid[3, i].Value.ToString().Trim() == "\u067e\u0631\u062f\u0627\u062e\u062a") && _o_cmbTypeSnd.SelectedIndex == 3)
					{
						totalForosh = totalForosh + Convert.ToDouble(new AriaFormat()._a_g_DeleteKama(_o_grid[5, i].Value.ToString().Trim()));
					}
					else
					{
						if ((_o_grid[3, i].Value.ToString().Trim() == "\u062e\u0631\u06cc\u062f" || _o_grid[3, i].Value.ToString().Trim() == "\u062e\u0631\u064a\u062f" || _o_grid[3, i].Value.ToString().Trim() == "\u062f\u0631\u06cc\u0627\u0641\u062a" || _o_grid[3, i].Value.ToString().Trim() == "\u062f\u0631\u064a\u0627\u0641\u062a") && _o_cmbTypeSnd.SelectedIndex == 2)
						{
							totalForosh = totalForosh + Convert.ToDouble(new AriaFormat()._a_g_DeleteKama(_o_grid[5, i].Value.ToString().Trim()));
						}
					}
				}
				catch
				{
				}
				i += 1;
			}
			return totalForosh;
		}

		/// <summary>
		/// Uses the same two adding cases as _f_sumForoshKermanG, but reads column 10 without
		/// removing separators. Like _f_sumForosh, it skips codes 10 and 100 to 103.
		/// </summary>
		private double _f_sumForoshKermanR()
		{
			double totalForosh = 0;
			string rowCode = "";
			int i = 0;
			while (i < _o_grid._a_P_DataKey.Rows.Count)
			{
				try
				{
					rowCode = _o_grid[0, i].Value.ToString().Trim();
					if (rowCode != "10" && rowCode != "100" && rowCode != "101" && rowCode != "102" && rowCode != "103")
					{
						if ((_o_grid[3, i].Value.ToString().Trim() == "\u0641\u0631\u0648\u0634" || _o_grid[3, i].Value.ToString().Trim() == "\u067e\u0631\u062f\u0627\u062e\u062a") && _o_cmbTypeSnd.SelectedIndex == 3)
						{
							totalForosh = totalForosh + Convert.ToDouble(_o_grid[10, i].Value.ToString().Trim());
						}
						else
						{
							if ((_o_grid[3, i].Value.ToString().Trim() == "\u062e\u0631\u06cc\u062f" || _o_grid[3, i].Value.ToString().Trim() == "\u062e\u0631\u064a\u062f" || _o_grid[3, i].Value.ToString().Trim() == "\u062f\u0631\u06cc\u0627\u0641\u062a" || _o_grid[3, i].Value.ToString().Trim() == "\u062f\u0631\u064a\u0627\u0641\u062a") && _o_cmbTypeSnd.SelectedIndex == 2)
							{
								totalForosh = totalForosh + Convert.ToDouble(_o_grid[10, i].Value.ToString().Trim());
							}
						}
					}
				}
				catch
				{
				}
				i += 1;
			}
			return totalForosh;
		}

		/// <summary>
		/// Acts only when _f_escGrid returns true. Both _a_P_Date and _a_P_Date2 are then set from
		/// DateMbeSh for the current time, and converted through _f_GetDateMiladi when
		/// Utils.FrParameters._isShamsiDate is false. Finally _isFactorStatusEdit and _showMande
		/// are cleared.
		/// </summary>
		private void _f_initCtrls()
		{
			if (_f_escGrid())
			{
				if (Utils.FrParameters._isShamsiDate)
				{
					_a_P_Date = new AriaDate().DateMbeSh(DateTime.Now, 5);
					_a_P_Date2 = new AriaDate().DateMbeSh(DateTime.Now, 5);
				}
				else
				{
					_a_P_Date = new AriaDate()._f_GetDateMiladi(new AriaDate().DateMbeSh(DateTime.Now, 5));
					_a_P_Date2 = new AriaDate()._f_GetDateMiladi(new AriaDate().DateMbeSh(DateTime.Now, 5));
				}
				_isFactorStatusEdit = false;
				_showMande = false;
			}
		}
	}
}
