/*
 * Shows a stock report grouped by goods for one account code, date range and currency, and drills
 * down into per-item cards. The constructor scales the form and its controls, fills the currency
 * list and sets default filters, but loads nothing. A display, print or export reloads the rows
 * into a fresh data set bound to the grid, then works out the totals and writes them into the
 * summary labels. The labels also store these totals: the sum properties parse their text back, so
 * later totals and the report header row read values already rounded and formatted. Pressing Enter
 * on a row opens a plain or group detail form for that row's goods code.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Threading;
using System.Windows.Forms;
using CrystalDecisions.CrystalReports.Engine;
using CrystalDecisions.Shared;
using CrystalDecisions.Windows.Forms;
using Telbelio.Classes.Db.Onvan.Hesab;
using Telbelio.Classes.Db.Onvan.Kala;
using Telbelio.Classes.Db.Print;
using Telbelio.Classes.Db.Report.Kardex;
using Telbelio.Classes.Db.Sanad.Factor;
using Telbelio.Classes.Db.Utils.Ghimat;
using Telbelio.Classes.PUB.CTRL;
using Telbelio.Classes.PUB.List;
using Telbelio.Menu.Utils;
using Telbelio.Properties;

namespace Telbelio.Menu.Report.Kardex
{
	public class FrKardexKolGrp : Form
	{
		public delegate void _a_E_OnvEvents();

		public event _a_E_OnvEvents _a_e_enterKey;

		private string _typeUsId = "";

		private string _us_id = "1";

		private string _date1;

		private string date2;

		private string _code = "-1";

		private int _isEnterKey = 0;

		private bool _isNetwork = false;

		private string[] _ipNet;

		private UdpClient _o_udp1;

		private UdpClient _o_udp2;

		private Thread _o_Th;

		private int _counter = 0;

		private bool _isTrans = true;

		private decimal _zaribX = (decimal)1.0;

		private decimal _zaribY = (decimal)1.0;

		private bool _typeForm = true;

		/// <summary>
		/// Recreated on each reload, print and export; it supplies both the grouped list shown in
		/// the grid and the plain list used for printing.
		/// </summary>
		private _a_C_Kardex_db _o_KardexDb;

		/// <summary>
		/// Replaced on each reload, so the grid is rebound to a new KardexKol table each time; its
		/// Moasese table receives the one header row that the report reads its totals from.
		/// </summary>
		private Telbelio.Classes.Public.Db.DataSet _o_ds;

		private _a_C_EGrid _o_grid;

		private _a_C_Btn _o_BtnPrn;

		private _a_C_TxT _o_TxTDate1;

		private _a_C_Lbl _o_lblDate1;

		private _a_C_Lbl _o_lblDate2;

		private _a_C_TxT _o_TxTDate2;

		private _a_C_Btn _o_btnDisplay;

		private _a_C_Lbl _o_lblSumVazn750;

		private _a_C_Lbl _o_lblSumVazn;

		private _a_C_Lbl _o_lblSumTedad;

		private _a_C_Lbl _o_lblSumKar750;

		private _a_C_Lbl _o_lblSumKar;

		private _a_C_Lbl _o_lblSumSang750;

		private _a_C_Lbl _o_lblSumSang;

		private _a_C_Lbl _o_lblKar;

		private _a_C_Lbl _o_lblSang;

		private _a_C_Lbl _o_lblMojodi;

		private _a_C_Lbl _o_lblKargah;

		private _a_C_Lbl _o_lblAbshode;

		private _a_C_Lbl _o_lblSumKargah750;

		private _a_C_Lbl _o_lblSumKargah;

		private _a_C_Lbl _o_lblSumAbshode750;

		private _a_C_Lbl _o_lblSumAbshode;

		private _a_C_Lbl _o_lblKargahAbshode;

		private _a_C_Lbl _o_lblSumKargahAbshode750;

		private _a_C_Lbl _o_lblSumKargahAbshode;

		private _a_C_Lbl _o_lblSumOjrat;

		private _a_C_Lbl _o_lblSumKarOjrat;

		private _a_C_Lbl _o_lblSumSangOjrat;

		private _a_C_Btn _o_btnAddCode;

		private _a_C_TxT _o_TxTCodeNo;

		private _a_C_TxT _o_TxTOnvan;

		private _a_C_Lbl _o_LblCodeNo;

		private _a_C_Lbl _o_lblSumDarsad;

		private _a_C_Lbl _o_lblDarsad;

		private _a_C_Lbl _o_lblTedad;

		private _a_C_Lbl _o_lbl110;

		private _a_C_Lbl _o_lblVazn750_110;

		private _a_C_Lbl _o_lblVazn110;

		private _a_C_Lbl _o_lblAbshode2;

		private _a_C_Lbl _o_lblSumVazn750Abshode2;

		private _a_C_Lbl _o_lblSumVaznAbshode2;

		private _a_C_Lbl _o_lblVaznSeke;

		private _a_C_Lbl _o_lblSumVazn750Seke;

		private _a_C_Lbl _o_lblSumVaznSeke;

		private _a_C_Lbl _o_lblSumTedadSeke;

		private _a_C_Lbl _o_LblSumKarmozdSeke;

		private _a_C_Lbl _o_LblKarmozdSekeTitle;

		private DataGridViewTextBoxColumn code_kala;

		private DataGridViewTextBoxColumn name_kala;

		private DataGridViewTextBoxColumn ayar;

		private DataGridViewTextBoxColumn vazn;

		private DataGridViewTextBoxColumn vazn750;

		private DataGridViewTextBoxColumn tedad;

		private DataGridViewTextBoxColumn ojrat;

		private DataGridViewTextBoxColumn darsad;

		private _a_C_Lbl _o_lblOnvan;

		private _a_C_Cmb _o_cmbTypeArz;

		private IContainer components = null;

		/// <summary>
		/// Pushes the mode into the grid as well, and when false it enables the Enter drill-down in
		/// the grid key handler; the setter touches the grid, so it only works after
		/// InitializeComponent has run.
		/// </summary>
		public bool _a_P_TypeForm
		{
			get
			{
				return this._typeForm;
			}
			set
			{
				this._typeForm = value;
				this._o_grid._a_P_typeGrid = this._typeForm;
				this._o_grid._a_P_ColumnSrch = 1;
			}
		}

		public decimal _a_P_ZaribX
		{
			get
			{
				return this._zaribX;
			}
			set
			{
				this._zaribX = value;
			}
		}

		public decimal _a_P_ZaribY
		{
			get
			{
				return this._zaribY;
			}
			set
			{
				this._zaribY = value;
			}
		}

		public string _a_P_TypeUsID
		{
			get
			{
				return this._typeUsId;
			}
			set
			{
				this._typeUsId = value.Trim();
			}
		}

		public string _a_P_id
		{
			get
			{
				return this._us_id;
			}
			set
			{
				this._us_id = value;
			}
		}

		/// <summary>
		/// The currency filter passed to both list queries; by default it is the item the
		/// constructor appends last to the combo.
		/// </summary>
		public string _a_P_TypeArz
		{
			get
			{
				return this._o_cmbTypeArz.Text.Trim();
			}
		}

		public string _a_P_Date1
		{
			get
			{
				return this._o_TxTDate1.Text.Trim();
			}
			set
			{
				this._o_TxTDate1.Text = value.Trim();
			}
		}

		public string _a_P_Date2
		{
			get
			{
				return this._o_TxTDate2.Text.Trim();
			}
			set
			{
				this._o_TxTDate2.Text = value.Trim();
			}
		}

		/// <summary>
		/// The getter trims, but the setter stores the value as given; an empty string here is what
		/// makes the add button open the account list with no code.
		/// </summary>
		public string _a_P_Code
		{
			get
			{
				return this._o_TxTCodeNo.Text.Trim();
			}
			set
			{
				this._o_TxTCodeNo.Text = value;
			}
		}

		public string _a_P_Onvan
		{
			get
			{
				return this._o_TxTOnvan.Text;
			}
			set
			{
				this._o_TxTOnvan.Text = value.Trim();
			}
		}

		/// <summary>
		/// Reads column 0 of the current grid row, so the grid's column order matters; a missing
		/// cell, null value or any failure gives "-1" instead of an exception.
		/// </summary>
		public string _a_P_CurrentCodeKala
		{
			get
			{
				try
				{
					if (this._o_grid[0, this._o_grid._a_P_CurrentRow].Value != null)
					{
						try
						{
							return this._o_grid[0, this._o_grid._a_P_CurrentRow].Value.ToString().Trim();
						}
						catch
						{
							return "-1";
						}
					}
					return "-1";
				}
				catch
				{
					return "-1";
				}
			}
		}

		/// <summary>
		/// Reads column 2 of the current row as a number; null or text that will not parse gives
		/// 0.0. For example, a cell holding "750" gives 750.0.
		/// </summary>
		public double _a_P_CurrentAyar
		{
			get
			{
				try
				{
					if (this._o_grid[2, this._o_grid._a_P_CurrentRow].Value != null)
					{
						try
						{
							return Convert.ToDouble(this._o_grid[2, this._o_grid._a_P_CurrentRow].Value.ToString().Trim());
						}
						catch
						{
							return 0.0;
						}
					}
					return 0.0;
				}
				catch
				{
					return 0.0;
				}
			}
		}

		/// <summary>
		/// Each plain sum property uses its label as storage: the setter writes value.ToString()
		/// and the getter parses the trimmed text, returning 0.0 if it is not a number. A value set
		/// here can therefore be read back by later steps.
		/// </summary>
		public double _a_P_SumTala
		{
			get
			{
				try
				{
					return Convert.ToDouble(this._o_lblSumAbshode.Text.Trim());
				}
				catch
				{
					return 0.0;
				}
			}
			set
			{
				this._o_lblSumAbshode.Text = value.ToString();
			}
		}

		public double _a_P_SumTala750
		{
			get
			{
				try
				{
					return Convert.ToDouble(this._o_lblSumAbshode750.Text.Trim());
				}
				catch
				{
					return 0.0;
				}
			}
			set
			{
				this._o_lblSumAbshode750.Text = value.ToString();
			}
		}

		public double _a_P_SumKargah
		{
			get
			{
				try
				{
					return Convert.ToDouble(this._o_lblSumKargah.Text.Trim());
				}
				catch
				{
					return 0.0;
				}
			}
			set
			{
				this._o_lblSumKargah.Text = value.ToString();
			}
		}

		public double _a_P_SumKargah750
		{
			get
			{
				try
				{
					return Convert.ToDouble(this._o_lblSumKargah750.Text.Trim());
				}
				catch
				{
					return 0.0;
				}
			}
			set
			{
				this._o_lblSumKargah750.Text = value.ToString();
			}
		}

		public double _a_P_SumKargahAbshode
		{
			get
			{
				try
				{
					return Convert.ToDouble(this._o_lblSumKargahAbshode.Text.Trim());
				}
				catch
				{
					return 0.0;
				}
			}
			set
			{
				this._o_lblSumKargahAbshode.Text = value.ToString();
			}
		}

		public double _a_P_SumKargahAbshode750
		{
			get
			{
				try
				{
					return Convert.ToDouble(this._o_lblSumKargahAbshode750.Text.Trim());
				}
				catch
				{
					return 0.0;
				}
			}
			set
			{
				this._o_lblSumKargahAbshode750.Text = value.ToString();
			}
		}

		public double _a_P_SumKar
		{
			get
			{
				try
				{
					return Convert.ToDouble(this._o_lblSumKar.Text.Trim());
				}
				catch
				{
					return 0.0;
				}
			}
			set
			{
				this._o_lblSumKar.Text = value.ToString();
			}
		}

		public double _a_P_SumKar750
		{
			get
			{
				try
				{
					return Convert.ToDouble(this._o_lblSumKar750.Text.Trim());
				}
				catch
				{
					return 0.0;
				}
			}
			set
			{
				this._o_lblSumKar750.Text = value.ToString();
			}
		}

		public double _a_P_SumSang
		{
			get
			{
				try
				{
					return Convert.ToDouble(this._o_lblSumSang.Text.Trim());
				}
				catch
				{
					return 0.0;
				}
			}
			set
			{
				this._o_lblSumSang.Text = value.ToString();
			}
		}

		public double _a_P_SumSang750
		{
			get
			{
				try
				{
					return Convert.ToDouble(this._o_lblSumSang750.Text.Trim());
				}
				catch
				{
					return 0.0;
				}
			}
			set
			{
				this._o_lblSumSang750.Text = value.ToString();
			}
		}

		/// <summary>
		/// The wage sums go through a thousands-separator format when written, and the separators
		/// are removed again before parsing on read; for example, 1250000 would be shown with
		/// separators and read back as 1250000.
		/// </summary>
		public double _a_P_SumKarOjrat
		{
			get
			{
				try
				{
					return Convert.ToDouble(new WelriBex.AriaFormat()._a_g_DeleteKama(this._o_lblSumKarOjrat.Text.Trim()));
				}
				catch
				{
					return 0.0;
				}
			}
			set
			{
				this._o_lblSumKarOjrat.Text = new WelriBex.AriaFormat()._a_g_SetSeprator(value.ToString());
			}
		}

		public double _a_P_SumSangOjrat
		{
			get
			{
				try
				{
					return Convert.ToDouble(new WelriBex.AriaFormat()._a_g_DeleteKama(this._o_lblSumSangOjrat.Text.Trim()));
				}
				catch
				{
					return 0.0;
				}
			}
			set
			{
				this._o_lblSumSangOjrat.Text = new WelriBex.AriaFormat()._a_g_SetSeprator(value.ToString());
			}
		}

		public double _a_P_SumOjrat
		{
			get
			{
				try
				{
					return Convert.ToDouble(new WelriBex.AriaFormat()._a_g_DeleteKama(this._o_lblSumOjrat.Text.Trim()));
				}
				catch
				{
					return 0.0;
				}
			}
			set
			{
				this._o_lblSumOjrat.Text = new WelriBex.AriaFormat()._a_g_SetSeprator(value.ToString());
			}
		}

		public double _a_P_SumOjratSeke
		{
			get
			{
				try
				{
					return Convert.ToDouble(new WelriBex.AriaFormat()._a_g_DeleteKama(this._o_LblSumKarmozdSeke.Text.Trim()));
				}
				catch
				{
					return 0.0;
				}
			}
			set
			{
				this._o_LblSumKarmozdSeke.Text = new WelriBex.AriaFormat()._a_g_SetSeprator(value.ToString());
			}
		}

		/// <summary>
		/// The weight-by-code sums are written through the decimal point conversion and read back
		/// after commas are removed; the getter returns 0.0 if the label text does not parse.
		/// </summary>
		public double _a_P_Sum110
		{
			get
			{
				try
				{
					return Convert.ToDouble(new WelriBex.AriaFormat()._a_g_DeleteKama(this._o_lblVazn110.Text.Trim()));
				}
				catch
				{
					return 0.0;
				}
			}
			set
			{
				this._o_lblVazn110.Text = new WelriBex.AriaFormat()._a_G_ChangeDotToFloatPoint(value.ToString());
			}
		}

		public double _a_P_Sum110_750
		{
			get
			{
				try
				{
					return Convert.ToDouble(new WelriBex.AriaFormat()._a_g_DeleteKama(this._o_lblVazn750_110.Text.Trim()));
				}
				catch
				{
					return 0.0;
				}
			}
			set
			{
				this._o_lblVazn750_110.Text = new WelriBex.AriaFormat()._a_G_ChangeDotToFloatPoint(value.ToString());
			}
		}

		public double _a_P_SumAbshode
		{
			get
			{
				try
				{
					return Convert.ToDouble(new WelriBex.AriaFormat()._a_g_DeleteKama(this._o_lblSumVaznAbshode2.Text.Trim()));
				}
				catch
				{
					return 0.0;
				}
			}
			set
			{
				this._o_lblSumVaznAbshode2.Text = new WelriBex.AriaFormat()._a_G_ChangeDotToFloatPoint(value.ToString());
			}
		}

		public double _a_P_SumAbshode750
		{
			get
			{
				try
				{
					return Convert.ToDouble(new WelriBex.AriaFormat()._a_g_DeleteKama(this._o_lblSumVazn750Abshode2.Text.Trim()));
				}
				catch
				{
					return 0.0;
				}
			}
			set
			{
				this._o_lblSumVazn750Abshode2.Text = new WelriBex.AriaFormat()._a_G_ChangeDotToFloatPoint(value.ToString());
			}
		}

		public double _a_P_SumVaznSeke
		{
			get
			{
				try
				{
					return Convert.ToDouble(new WelriBex.AriaFormat()._a_g_DeleteKama(this._o_lblSumVaznSeke.Text.Trim()));
				}
				catch
				{
					return 0.0;
				}
			}
			set
			{
				this._o_lblSumVaznSeke.Text = new WelriBex.AriaFormat()._a_G_ChangeDotToFloatPoint(value.ToString());
			}
		}

		public double _a_P_SumVaznSeke750
		{
			get
			{
				try
				{
					return Convert.ToDouble(new WelriBex.AriaFormat()._a_g_DeleteKama(this._o_lblSumVazn750Seke.Text.Trim()));
				}
				catch
				{
					return 0.0;
				}
			}
			set
			{
				this._o_lblSumVazn750Seke.Text = new WelriBex.AriaFormat()._a_G_ChangeDotToFloatPoint(value.ToString());
			}
		}

		/// <summary>
		/// Written as plain ToString(), but read like the formatted sums with commas stripped
		/// first, so either form parses.
		/// </summary>
		public double _a_P_SumSekeTedad
		{
			get
			{
				try
				{
					return Convert.ToDouble(new WelriBex.AriaFormat()._a_g_DeleteKama(this._o_lblSumTedadSeke.Text.Trim()));
				}
				catch
				{
					return 0.0;
				}
			}
			set
			{
				this._o_lblSumTedadSeke.Text = value.ToString();
			}
		}

		public double _a_P_SumVazn
		{
			get
			{
				try
				{
					return Convert.ToDouble(this._o_lblSumVazn.Text.Trim());
				}
				catch
				{
					return 0.0;
				}
			}
			set
			{
				this._o_lblSumVazn.Text = value.ToString();
			}
		}

		public double _a_P_SumVazn750
		{
			get
			{
				try
				{
					return Convert.ToDouble(this._o_lblSumVazn750.Text.Trim());
				}
				catch
				{
					return 0.0;
				}
			}
			set
			{
				this._o_lblSumVazn750.Text = value.ToString();
			}
		}

		public double _a_P_SumDarsad
		{
			get
			{
				try
				{
					return Convert.ToDouble(this._o_lblSumDarsad.Text.Trim());
				}
				catch
				{
					return 0.0;
				}
			}
			set
			{
				this._o_lblSumDarsad.Text = value.ToString();
			}
		}

		public double _a_P_SumTedad
		{
			get
			{
				try
				{
					return Convert.ToDouble(this._o_lblSumTedad.Text.Trim());
				}
				catch
				{
					return 0.0;
				}
			}
			set
			{
				this._o_lblSumTedad.Text = value.ToString();
			}
		}

		/// <summary>
		/// InitializeComponent must run first, since every later step uses the controls it creates;
		/// the scale factors come from Program.arz and Program.tool, not from the ZaribX and ZaribY
		/// properties.
		/// </summary>
		public FrKardexKolGrp()
		{
			this.InitializeComponent();
			if (this._isNetwork)
			{
				this._o_Th = new Thread(new ThreadStart(this._f_checkReciveMsg));
				this._o_Th.Start();
			}
			// Location is scaled from the designer position, while the size is rebuilt from a
			// fixed 1360 by 768 base rather than from the designer size.
			this._f_setLocation(Program.arz, Program.tool);
			this._f_setSize(Program.arz, Program.tool);
			this._o_grid._a_G_SetCtrl(Program.arz, Program.tool);
			this._o_lblDate1._a_G_SetCtrl(Program.arz, Program.tool);
			this._o_lblDate2._a_G_SetCtrl(Program.arz, Program.tool);
			this._o_lbl110._a_G_SetCtrl(Program.arz, Program.tool);
			this._o_lblVazn110._a_G_SetCtrl(Program.arz, Program.tool);
			this._o_lblVazn750_110._a_G_SetCtrl(Program.arz, Program.tool);
			this._o_lblAbshode2._a_G_SetCtrl(Program.arz, Program.tool);
			this._o_lblSumVaznAbshode2._a_G_SetCtrl(Program.arz, Program.tool);
			this._o_lblSumVazn750Abshode2._a_G_SetCtrl(Program.arz, Program.tool);
			this._o_lblVaznSeke._a_G_SetCtrl(Program.arz, Program.tool);
			this._o_lblSumVaznSeke._a_G_SetCtrl(Program.arz, Program.tool);
			this._o_lblSumVazn750Seke._a_G_SetCtrl(Program.arz, Program.tool);
			this._o_lblSumTedadSeke._a_G_SetCtrl(Program.arz, Program.tool);
			this._o_lblAbshode._a_G_SetCtrl(Program.arz, Program.tool);
			this._o_lblSumAbshode._a_G_SetCtrl(Program.arz, Program.tool);
			this._o_lblSumAbshode750._a_G_SetCtrl(Program.arz, Program.tool);
			this._o_lblKargah._a_G_SetCtrl(Program.arz, Program.tool);
			this._o_lblSumKargah._a_G_SetCtrl(Program.arz, Program.tool);
			this._o_lblSumKargah750._a_G_SetCtrl(Program.arz, Program.tool);
			this._o_lblKargahAbshode._a_G_SetCtrl(Program.arz, Program.tool);
			this._o_lblSumKargahAbshode._a_G_SetCtrl(Program.arz, Program.tool);
			this._o_lblSumKargahAbshode750._a_G_SetCtrl(Program.arz, Program.tool);
			this._o_lblKar._a_G_SetCtrl(Program.arz, Program.tool);
			this._o_lblSumKar._a_G_SetCtrl(Program.arz, Program.tool);
			this._o_lblSumKar750._a_G_SetCtrl(Program.arz, Program.tool);
			this._o_lblSang._a_G_SetCtrl(Program.arz, Program.tool);
			this._o_lblSumSang._a_G_SetCtrl(Program.arz, Program.tool);
			this._o_lblSumSang750._a_G_SetCtrl(Program.arz, Program.tool);
			this._o_lblMojodi._a_G_SetCtrl(Program.arz, Program.tool);
			this._o_lblSumVazn._a_G_SetCtrl(Program.arz, Program.tool);
			this._o_lblSumVazn750._a_G_SetCtrl(Program.arz, Program.tool);
			this._o_lblTedad._a_G_SetCtrl(Program.arz, Program.tool);
			this._o_lblSumTedad._a_G_SetCtrl(Program.arz, Program.tool);
			this._o_lblDarsad._a_G_SetCtrl(Program.arz, Program.tool);
			this._o_lblSumDarsad._a_G_SetCtrl(Program.arz, Program.tool);
			this._o_LblKarmozdSekeTitle._a_G_SetCtrl(Program.arz, Program.tool);
			this._o_LblSumKarmozdSeke._a_G_SetCtrl(Program.arz, Program.tool);
			this._o_lblSumKarOjrat._a_G_SetCtrl(Program.arz, Program.tool);
			this._o_lblSumSangOjrat._a_G_SetCtrl(Program.arz, Program.tool);
			this._o_lblSumOjrat._a_G_SetCtrl(Program.arz, Program.tool);
			this._o_TxTDate1._a_G_SetCtrl(Program.arz, Program.tool);
			this._o_TxTDate2._a_G_SetCtrl(Program.arz, Program.tool);
			this._o_LblCodeNo._a_G_SetCtrl(Program.arz, Program.tool);
			this._o_lblOnvan._a_G_SetCtrl(Program.arz, Program.tool);
			this._o_TxTCodeNo._a_G_SetCtrl(Program.arz, Program.tool);
			this._o_TxTOnvan._a_G_SetCtrl(Program.arz, Program.tool);
			this._o_cmbTypeArz._a_G_SetCtrl(Program.arz, Program.tool);
			this._o_BtnPrn._a_G_SetCtrl(Program.arz, Program.tool);
			this._o_btnDisplay._a_G_SetCtrl(Program.arz, Program.tool);
			this._o_btnAddCode._a_G_SetCtrl(Program.arz, Program.tool);
			// The list from the database is loaded first and one more currency item is appended
			// after it, so the final item is always the appended one.
			this._o_cmbTypeArz._a_G_SetData(new _a_C_Tala_db()._a_G_GetArzList(), 1, 0);
			this._o_cmbTypeArz.Items.Add("ريال");
			try
			{
				// Selects that appended last item; if setting the index throws, the first item is
				// used instead.
				this._o_cmbTypeArz.SelectedIndex = this._o_cmbTypeArz.Items.Count - 1;
			}
			catch
			{
				this._o_cmbTypeArz.SelectedIndex = 0;
			}
			this._o_grid._a_P_TableName = "factor";
			// Only sets the dates, code and title; the grid stays empty until display, print,
			// export or _a_G_SetData triggers a reload.
			this._f_init();
		}

		/// <summary>
		/// Lets a caller set the dates, code and other properties first, then fill the grid and
		/// totals without a button click.
		/// </summary>
		public void _a_G_SetData()
		{
			this._f_setData();
		}

		/// <summary>
		/// Each time the code box loses focus, the account list opens with the typed code, and the
		/// result may replace both the code and its title.
		/// </summary>
		private void _o_TxTCodeNo_Leave(object sender, EventArgs e)
		{
			this._f_getTafzil();
		}

		/// <summary>
		/// Escape in the first date box closes the form, while Escape in the second date box only
		/// moves focus back to the first.
		/// </summary>
		private void _o_TxTDate1_KeyDown(object sender, KeyEventArgs e)
		{
			if (e.KeyCode == Keys.Escape)
			{
				base.Close();
			}
		}

		private void _o_TxTDate2_KeyDown(object sender, KeyEventArgs e)
		{
			if (e.KeyCode == Keys.Escape)
			{
				this._o_TxTDate1.Focus();
			}
		}

		/// <summary>
		/// Clearing the code before calling the leave handler opens the account list with no code
		/// filled in, so the user picks a fresh account.
		/// </summary>
		private void _o_btnAddCode_Click(object sender, EventArgs e)
		{
			this._a_P_Code = "";
			this._o_TxTCodeNo_Leave(null, null);
		}

		private void _o_btnDisplay_Click(object sender, EventArgs e)
		{
			this._f_setData();
		}

		/// <summary>
		/// Prints the report. The current filter is displayed first, so the header totals copied
		/// from the labels belong to it; the rows are then fetched again with the non-group list
		/// query into a fresh data set.
		/// </summary>
		private void _o_BtnPrn_Click(object sender, EventArgs e)
		{
			this._f_setData();
			_a_C_rptKardexKol o_rptKardexKol = new _a_C_rptKardexKol();
			this._o_KardexDb = new _a_C_Kardex_db();
			this._o_ds = new Telbelio.Classes.Public.Db.DataSet();
			new WelriBex.BelvaTro()._a_G_setTables(this._o_ds._a_C_KardexKol, this._o_KardexDb._a_G_ListKardexKol(this._a_P_Date1, this._a_P_Date2, this._a_P_Code, this._a_P_TypeArz));
			this._f_setData4Prn();
			o_rptKardexKol.SetDataSource(this._o_ds);
			CrystalReportViewer crystalReportViewer = new CrystalReportViewer();
			crystalReportViewer.ReportSource = o_rptKardexKol;
			crystalReportViewer.PrintReport();
			crystalReportViewer.Dispose();
			o_rptKardexKol.Close();
			o_rptKardexKol.Dispose();
		}

		/// <summary>
		/// Escape resets the filters to their defaults without reloading, so the grid still shows
		/// the old rows until the next display.
		/// </summary>
		private void _o_grid_KeyDown(object sender, KeyEventArgs e)
		{
			if (e.KeyCode == Keys.Escape)
			{
				this._f_init();
			}
			else if (e.KeyCode == Keys.Return && !this._a_P_TypeForm)
			{
				// The Enter drill-down runs only when the form mode is false; any failure while
				// building or showing the detail form is swallowed and the grid stays as it was.
				try
				{
					// Group codes open the group detail form and other codes open the plain one;
					// both receive the same account code, user values, date range, goods code,
					// purity and title.
					if (!new _a_C_Grp_db()._a_G_isGrp(this._a_P_CurrentCodeKala))
					{
						FrKardexJoz frKardexJoz = new FrKardexJoz();
						frKardexJoz._a_P_CodeTaraf = this._a_P_Code;
						frKardexJoz._a_P_id = this._a_P_id;
						frKardexJoz._a_P_TypeUsID = this._a_P_TypeUsID;
						frKardexJoz.Location = new Point(0, 0);
						frKardexJoz._a_P_CodeKala = this._a_P_CurrentCodeKala;
						frKardexJoz._a_P_Ayar = this._a_P_CurrentAyar;
						frKardexJoz._a_P_Date1 = this._a_P_Date1;
						frKardexJoz._a_P_Date2 = this._a_P_Date2;
						// The title is the goods code, its name from the goods table, the purity
						// word and the purity value; for example, code 12 at purity 750 gives "12
						// <name> عیار 750".
						frKardexJoz._a_P_Title = this._a_P_CurrentCodeKala + " " + new _a_C_Tala_db()._a_G_GetNameKala(this._a_P_CurrentCodeKala) + " عیار " + this._a_P_CurrentAyar;
						frKardexJoz._a_P_TypeForm = false;
						// The detail form is filled before ShowDialog, so it opens with its data
						// already shown and blocks this form until it closes.
						frKardexJoz._a_G_SetData();
						frKardexJoz.ShowDialog();
					}
					else
					{
						FrKardexJozGrp frKardexJozGrp = new FrKardexJozGrp();
						frKardexJozGrp._a_P_CodeTaraf = this._a_P_Code;
						frKardexJozGrp._a_P_id = this._a_P_id;
						frKardexJozGrp._a_P_TypeUsID = this._a_P_TypeUsID;
						frKardexJozGrp.Location = new Point(0, 0);
						frKardexJozGrp._a_P_CodeKala = this._a_P_CurrentCodeKala;
						frKardexJozGrp._a_P_Ayar = this._a_P_CurrentAyar;
						frKardexJozGrp._a_P_Date1 = this._a_P_Date1;
						frKardexJozGrp._a_P_Date2 = this._a_P_Date2;
						frKardexJozGrp._a_P_Title = this._a_P_CurrentCodeKala + " " + new _a_C_Tala_db()._a_G_GetNameKala(this._a_P_CurrentCodeKala) + " عیار " + this._a_P_CurrentAyar;
						frKardexJozGrp._a_P_TypeForm = false;
						frKardexJozGrp._a_G_SetData();
						frKardexJozGrp.ShowDialog();
					}
				}
				catch
				{
				}
			}
			else if (e.Control && e.KeyCode == Keys.F2)
			{
				// Ctrl+F2 is tested before plain F2, because the plain F2 test would also match
				// it; moving it below would send Ctrl+F2 to the printer.
				string text = "";
				if (!Program.IsCloud)
				{
					SaveFileDialog saveFileDialog = new SaveFileDialog();
					saveFileDialog.ShowDialog();
					// Cancelling the dialog leaves FileName empty, and the export is skipped.
					// Otherwise ".pdf" is appended unless the chosen name already ends in it.
					if (saveFileDialog.FileName != "")
					{
						text = saveFileDialog.FileName.EndsWith(".pdf", StringComparison.OrdinalIgnoreCase) ? saveFileDialog.FileName : saveFileDialog.FileName + ".pdf";
					}
					else
					{
						return;
					}
				}
				else
				{
					// In cloud mode no dialog opens: the PDF goes to the desktop path, named with
					// the current date and time so repeated exports do not share a name.
					text = Program.MyDesktopUrl + "\\KARDEX_G" + new WelriBex.AriaDate().DateMbeSh(DateTime.Now, 4) + new WelriBex.AriaDate()._a_g_GetTime2Now() + ".pdf";
				}
				// The same steps as printing: reload the grouped totals, then fill a fresh data
				// set from the plain list and add its single header row before exporting.
				this._f_setData();
				_a_C_rptKardexKol o_rptKardexKol = new _a_C_rptKardexKol();
				this._o_KardexDb = new _a_C_Kardex_db();
				this._o_ds = new Telbelio.Classes.Public.Db.DataSet();
				new WelriBex.BelvaTro()._a_G_setTables(this._o_ds._a_C_KardexKol, this._o_KardexDb._a_G_ListKardexKol(this._a_P_Date1, this._a_P_Date2, this._a_P_Code, this._a_P_TypeArz));
				this._f_setData4Prn();
				o_rptKardexKol.SetDataSource(this._o_ds);
				o_rptKardexKol.ExportToDisk(ExportFormatType.PortableDocFormat, text);
				o_rptKardexKol.Close();
				o_rptKardexKol.Dispose();
			}
			else if (e.KeyCode == Keys.F2)
			{
				// Plain F2 reuses the print button handler, so keyboard and button printing behave
				// the same.
				this._o_BtnPrn_Click(null, null);
			}
		}

		private void _o_grid__a_e_trans(string Trans)
		{
		}

		private void _o_grid__a_e_State(string Trans)
		{
		}

		private void FrTafzil_FormClosed(object sender, FormClosedEventArgs e)
		{
			if (this._isNetwork)
			{
				this._o_Th.Abort();
				this._o_udp2.Close();
			}
		}

		private void _f_sendMsg()
		{
			string[] ipNet = this._ipNet;
			for (int i = 0; i < ipNet.Length; i++)
			{
				string hostname = ipNet[i];
				this._o_udp1 = new UdpClient();
				this._o_udp1.Connect(hostname, 9876);
				this._counter++;
				byte[] bytes = Encoding.ASCII.GetBytes(this._counter.ToString());
				this._o_udp1.Send(bytes, bytes.Length);
				this._o_udp1.Close();
			}
		}

		private void _f_checkReciveMsg()
		{
			this._o_udp2 = new UdpClient(9876);
			while (true)
			{
				IPEndPoint iPEndPoint = new IPEndPoint(IPAddress.Any, 9876);
				string text = Encoding.ASCII.GetString(this._o_udp2.Receive(ref iPEndPoint));
				short _received;
				if (short.TryParse(text, out _received) && _received != this._counter)
				{
					this._counter = _received;
				}
			}
		}

		/// <summary>
		/// Returns at once when called off the UI thread; otherwise _isTrans is false only while
		/// the reload runs and is set back to true afterwards.
		/// </summary>
		private void _f_Get4RefreshGrid()
		{
			if (this._o_grid.InvokeRequired)
			{
				return;
			}
			this._isTrans = false;
			this._f_setData();
			this._isTrans = true;
		}

		/// <summary>
		/// Reloads the grid and all totals from the current filters. The grid is marked as binding
		/// for the whole reload and the selected row is restored afterwards where possible.
		/// </summary>
		private void _f_setData()
		{
			this._o_grid._a_P_isBinding = true;
			// With no current cell, reading the row index throws and the saved position falls back
			// to row 0.
			int index = 0;
			try
			{
				index = this._o_grid.CurrentCell.RowIndex;
			}
			catch
			{
				index = 0;
			}
			this._o_KardexDb = new _a_C_Kardex_db();
			this._o_ds = new Telbelio.Classes.Public.Db.DataSet();
			new WelriBex.BelvaTro()._a_G_setTables(this._o_ds._a_C_KardexKol, this._o_KardexDb._a_G_ListKardexKolGrp(this._a_P_Date1, this._a_P_Date2, this._a_P_Code, this._a_P_TypeArz));
			// Binding to the new table drops the previous row selection, which is why the index
			// was saved above.
			this._o_grid.DataSource = this._o_ds._a_C_KardexKol;
			// Totals must come first: the header row copies its values from the labels that
			// _f_setSumBedBes fills.
			this._f_setSumBedBes();
			this._f_setData4Prn();
			try
			{
				// A failure to move back to the saved row, for example when the new data has fewer
				// rows, is ignored and leaves the default position.
				this._o_grid._a_g_FindRows(index);
			}
			catch
			{
			}
			// Set back to false only after binding, totals and row restore are all done.
			this._o_grid._a_P_isBinding = false;
		}

		/// <summary>
		/// Multiplies the current position by the factors; for example, (100, 50) with factors 1.5
		/// and 1.2 becomes (150, 60), with Convert.ToInt32 rounding halves to even.
		/// </summary>
		private void _f_setLocation(double ZaribX, double ZaribY)
		{
			double x = Convert.ToDouble(base.Location.X) * ZaribX;
			double y = Convert.ToDouble(base.Location.Y) * ZaribY;
			base.Location = new Point(Convert.ToInt32(x), Convert.ToInt32(y));
		}

		/// <summary>
		/// For example, factors 1.0 and 1.25 give a size of 1360 by 960 whatever the designer size
		/// was.
		/// </summary>
		private void _f_setSize(double ZaribX, double ZaribY)
		{
			double baseHeight = 768.0;
			double baseWidth = 1360.0;
			double width = Convert.ToDouble(baseWidth) * ZaribX;
			double height = Convert.ToDouble(baseHeight) * ZaribY;
			base.Size = new Size(Convert.ToInt32(width), Convert.ToInt32(height));
		}

		/// <summary>
		/// Works out every summary label from the newly loaded rows. The four group totals come
		/// from the database helper, the code 110 and coin totals from a scan of the rows, and the
		/// overall totals from the grid columns. Some later values read back labels set earlier in
		/// this method, so the order of the steps matters.
		/// </summary>
		private void _f_setSumBedBes()
		{
			double[] vaznSums = new double[2];
			string typeKala = "";
			double sum110 = 0.0;
			double sum110_750 = 0.0;
			double sumVaznSeke = 0.0;
			double sumVaznSeke750 = 0.0;
			double sumSekeTedad = 0.0;
			// Each coin's wage is its price on the end date less the worth of its gold at that date's
			// MESGHAL17 price, as on the stock card (FrKardexKol). That price is read once for all five.
			double goldPerGram = new _a_C_Ghimat_db()._a_G_getLastGhimatMESGHAL17(this._a_P_Date2) * FrParameters._ayarMabna / 705d / 4.6083 * 900d / FrParameters._ayarMabna;
			// The five wage amounts depend only on the end date and are fixed before the row scan;
			// each is rounded by the same helper used for the final coin wage total.
			double ojrat150 = new WelriBex.AriaFormat()._a_G_RoundMablagh(new _a_C_Ghimat_db()._a_G_getLastGhimatEMAM(this._a_P_Date2) - goldPerGram * 8.133, FrParameters._isNotRounding, false);
			double ojrat151 = new WelriBex.AriaFormat()._a_G_RoundMablagh(new _a_C_Ghimat_db()._a_G_getLastGhimatAZADI(this._a_P_Date2) - goldPerGram * 8.133, FrParameters._isNotRounding, false);
			double ojrat152 = new WelriBex.AriaFormat()._a_G_RoundMablagh(new _a_C_Ghimat_db()._a_G_getLastGhimatNIM(this._a_P_Date2) - goldPerGram * 4.066, FrParameters._isNotRounding, false);
			double ojrat153 = new WelriBex.AriaFormat()._a_G_RoundMablagh(new _a_C_Ghimat_db()._a_G_getLastGhimatROB(this._a_P_Date2) - goldPerGram * 2.033, FrParameters._isNotRounding, false);
			double ojrat157 = new WelriBex.AriaFormat()._a_G_RoundMablagh(new _a_C_Ghimat_db()._a_G_getLastGhimatGERAMI(this._a_P_Date2) - goldPerGram * 1.01, FrParameters._isNotRounding, false);
			double sumOjratSeke = 0.0;
			// Each call uses column 0 as the code and columns 3 and 4 as the two weights for the
			// given group word; item 0 of the result feeds the plain total and item 1 feeds the
			// 750 total.
			vaznSums = new _a_C_Kardex_db()._a_G_getSumVaznGrp(this._o_ds._a_C_KardexKol, 0, 3, 4, "TALA");
			this._a_P_SumTala = new WelriBex.AriaFormat()._a_G_Rounding(vaznSums[0], FrParameters._isNotRounding);
			this._a_P_SumTala750 = new WelriBex.AriaFormat()._a_G_Rounding(vaznSums[1], FrParameters._isNotRounding);
			vaznSums = new _a_C_Kardex_db()._a_G_getSumVaznGrp(this._o_ds._a_C_KardexKol, 0, 3, 4, "KARGAH");
			this._a_P_SumKargah = new WelriBex.AriaFormat()._a_G_Rounding(vaznSums[0], FrParameters._isNotRounding);
			this._a_P_SumKargah750 = new WelriBex.AriaFormat()._a_G_Rounding(vaznSums[1], FrParameters._isNotRounding);
			// Reads back the two labels written just above, so it adds the rounded values; for
			// example, 120.5 and 30.25 give 150.75.
			this._a_P_SumKargahAbshode = new WelriBex.AriaFormat()._a_G_Rounding(this._a_P_SumTala + this._a_P_SumKargah, FrParameters._isNotRounding);
			this._a_P_SumKargahAbshode750 = new WelriBex.AriaFormat()._a_G_Rounding(this._a_P_SumTala750 + this._a_P_SumKargah750, FrParameters._isNotRounding);
			vaznSums = new _a_C_Kardex_db()._a_G_getSumVaznGrp(this._o_ds._a_C_KardexKol, 0, 3, 4, "KAR");
			this._a_P_SumKar = new WelriBex.AriaFormat()._a_G_Rounding(vaznSums[0], FrParameters._isNotRounding);
			this._a_P_SumKar750 = new WelriBex.AriaFormat()._a_G_Rounding(vaznSums[1], FrParameters._isNotRounding);
			vaznSums = new _a_C_Kardex_db()._a_G_getSumVaznGrp(this._o_ds._a_C_KardexKol, 0, 3, 4, "SANG");
			this._a_P_SumSang = new WelriBex.AriaFormat()._a_G_Rounding(vaznSums[0], FrParameters._isNotRounding);
			this._a_P_SumSang750 = new WelriBex.AriaFormat()._a_G_Rounding(vaznSums[1], FrParameters._isNotRounding);
			// Codes are parsed per row; any text that is not a whole number becomes -1, which
			// matches neither the 110 case nor the 150 to 160 range.
			int codeKala = -1;
			for (int i = 0; i < this._o_ds._a_C_KardexKol.Rows.Count; i++)
			{
				typeKala = new _a_C_Tala_db()._a_G_GetTypeKala(this._o_ds._a_C_KardexKol.Rows[i][0].ToString().Trim());
				try
				{
					codeKala = int.Parse(this._o_ds._a_C_KardexKol.Rows[i][0].ToString().Trim());
				}
				catch
				{
					codeKala = -1;
				}
				// Code 110 adds only to its own weight sums, while codes 150 through 160 add
				// weight and count to the coin sums.
				if (codeKala == 110 || (codeKala >= 150 && codeKala <= 160))
				{
					if (codeKala == 110)
					{
						sum110 += Convert.ToDouble(this._o_ds._a_C_KardexKol.Rows[i][3].ToString().Trim());
						sum110_750 += Convert.ToDouble(this._o_ds._a_C_KardexKol.Rows[i][4].ToString().Trim());
					}
					else
					{
						sumVaznSeke += Convert.ToDouble(this._o_ds._a_C_KardexKol.Rows[i][3].ToString().Trim());
						sumVaznSeke750 += Convert.ToDouble(this._o_ds._a_C_KardexKol.Rows[i][4].ToString().Trim());
						sumSekeTedad += Convert.ToDouble(this._o_ds._a_C_KardexKol.Rows[i][5].ToString().Trim());
						// Only codes 150, 151, 152, 153 and 157 carry a wage: the row's count
						// times that code's amount. Other codes in the range still add weight and
						// count but no wage. For example, 3 coins of code 150 add 3 times
						// ojrat150.
						switch (codeKala)
						{
						case 150:
							sumOjratSeke += Convert.ToDouble(this._o_ds._a_C_KardexKol.Rows[i][5].ToString().Trim()) * ojrat150;
							break;
						case 151:
							sumOjratSeke += Convert.ToDouble(this._o_ds._a_C_KardexKol.Rows[i][5].ToString().Trim()) * ojrat151;
							break;
						case 152:
							sumOjratSeke += Convert.ToDouble(this._o_ds._a_C_KardexKol.Rows[i][5].ToString().Trim()) * ojrat152;
							break;
						case 153:
							sumOjratSeke += Convert.ToDouble(this._o_ds._a_C_KardexKol.Rows[i][5].ToString().Trim()) * ojrat153;
							break;
						case 157:
							sumOjratSeke += Convert.ToDouble(this._o_ds._a_C_KardexKol.Rows[i][5].ToString().Trim()) * ojrat157;
							break;
						}
					}
				}
			}
			this._a_P_Sum110 = sum110;
			this._a_P_Sum110_750 = sum110_750;
			this._a_P_SumVaznSeke = sumVaznSeke;
			this._a_P_SumVaznSeke750 = sumVaznSeke750;
			this._a_P_SumSekeTedad = sumSekeTedad;
			// The remaining gold is the gold total less code 110 and coins; for example, 500 less
			// (20 + 30) gives 450. The 750 figure works the same way on the 750 sums.
			this._a_P_SumAbshode = this._a_P_SumTala - (this._a_P_Sum110 + this._a_P_SumVaznSeke);
			this._a_P_SumAbshode750 = this._a_P_SumTala750 - (this._a_P_Sum110_750 + this._a_P_SumVaznSeke750);
			this._a_P_SumOjratSeke = new WelriBex.AriaFormat()._a_G_RoundMablagh(sumOjratSeke, FrParameters._isNotRounding, false);
			// The overall totals sum grid columns 3, 4 and 5; this works because the grid was
			// bound to the same table just before this method ran.
			this._a_P_SumVazn = new WelriBex.AriaFormat()._a_G_Rounding(Convert.ToDouble(this._o_grid._a_g_SumClm(3).ToString()), FrParameters._isNotRounding);
			this._a_P_SumVazn750 = new WelriBex.AriaFormat()._a_G_Rounding(Convert.ToDouble(this._o_grid._a_g_SumClm(4).ToString()), FrParameters._isNotRounding);
			this._a_P_SumTedad = Convert.ToDouble(this._o_grid._a_g_SumClm(5).ToString());
		}

		/// <summary>
		/// Adds the single header row that the report reads its title and totals from. Every value
		/// is copied from the summary labels, so this must run after the totals are computed and
		/// once per fresh data set.
		/// </summary>
		private void _f_setData4Prn()
		{
			DataRow dataRow = this._o_ds._a_C_Moasese.New_a_C_MoaseseRow();
			// The title combines the account title and the date range exactly as the filters show
			// them at the time of printing.
			dataRow[0] = " موجودی کلی از " + this._a_P_Onvan + " ازتاریخ " + this._a_P_Date1 + " لغایت " + this._a_P_Date2;
			dataRow[1] = "";
			dataRow[2] = new WelriBex.AriaFormat()._a_G_ChangeDotToFloatPoint(this._a_P_SumSang.ToString());
			dataRow[3] = new WelriBex.AriaFormat()._a_G_ChangeDotToFloatPoint(this._a_P_SumSang750.ToString());
			dataRow[4] = new WelriBex.AriaFormat()._a_g_SetSeprator(this._a_P_SumOjrat.ToString());
			dataRow[5] = "";
			dataRow[6] = "";
			dataRow[7] = this._a_P_SumTedad;
			dataRow[8] = new WelriBex.AriaFormat()._a_G_ChangeDotToFloatPoint(this._a_P_SumVazn.ToString());
			dataRow[9] = new WelriBex.AriaFormat()._a_G_ChangeDotToFloatPoint(this._a_P_SumVazn750.ToString());
			dataRow[10] = new WelriBex.AriaFormat()._a_G_ChangeDotToFloatPoint(this._a_P_SumDarsad.ToString());
			dataRow[11] = new WelriBex.AriaFormat()._a_G_ChangeDotToFloatPoint(this._a_P_SumTala.ToString());
			dataRow[12] = new WelriBex.AriaFormat()._a_G_ChangeDotToFloatPoint(this._a_P_SumTala750.ToString());
			dataRow[13] = new WelriBex.AriaFormat()._a_G_ChangeDotToFloatPoint(this._a_P_SumKargah.ToString());
			dataRow[14] = new WelriBex.AriaFormat()._a_G_ChangeDotToFloatPoint(this._a_P_SumKargah750.ToString());
			dataRow[15] = new WelriBex.AriaFormat()._a_G_ChangeDotToFloatPoint(this._a_P_SumKargahAbshode.ToString());
			dataRow[16] = new WelriBex.AriaFormat()._a_G_ChangeDotToFloatPoint(this._a_P_SumKargahAbshode750.ToString());
			dataRow[17] = new WelriBex.AriaFormat()._a_G_ChangeDotToFloatPoint(this._a_P_SumKar.ToString());
			dataRow[18] = new WelriBex.AriaFormat()._a_G_ChangeDotToFloatPoint(this._a_P_SumKar750.ToString());
			dataRow[19] = "";
			dataRow[20] = "";
			dataRow[21] = "";
			dataRow[22] = new WelriBex.AriaFormat()._a_g_SetSeprator(this._a_P_SumKarOjrat.ToString());
			dataRow[23] = new WelriBex.AriaFormat()._a_g_SetSeprator(this._a_P_SumSangOjrat.ToString());
			// Called once per fresh data set; the print and export paths create a new set before
			// calling it again, so the report gets one header row.
			this._o_ds._a_C_Moasese.Rows.Add(dataRow);
		}

		/// <summary>
		/// Opens the account list seeded with the current code. An empty returned code leaves the
		/// filters as they are; a different code replaces both code and title, and the same code
		/// only refreshes the title from the database.
		/// </summary>
		private void _f_getTafzil()
		{
			string[] chosen = new string[2];
			string oldCode = this._a_P_Code;
			// Item 0 of the result is the chosen code and item 1 its title.
			chosen = new _a_C_showList()._f_ListHesab(_a_C_showList._a_TypeHesab.کل, _a_C_showList._a_TypeHesab.تفصیل, this._a_P_Code, false, 2);

			if (chosen[0].Trim() != "")
			{
				if (oldCode != chosen[0].Trim())
				{
					this._a_P_Code = chosen[0];
					this._a_P_Onvan = chosen[1];
				}
				else
				{
					// Choosing the current code again reloads its title, so a title that was blank
					// or outdated is corrected.
					this._a_P_Onvan = new _a_C_OnvJoz_db()._a_G_GetOnvJoz(chosen[0]);
				}
			}
		}

		/// <summary>
		/// Resets the dates to the defaults from the invoice table and the code to "100000" with
		/// its looked-up title, then puts focus on the first date box; the grid is not reloaded
		/// here.
		/// </summary>
		private void _f_init()
		{
			this._a_P_Date1 = new _a_C_Factor_db()._a_G_GetDate1();
			this._a_P_Date2 = new _a_C_Factor_db()._a_G_GetDate2();
			this._a_P_Code = "100000";
			this._a_P_Onvan = new _a_C_OnvJoz_db()._a_G_GetOnvJoz(this._a_P_Code);
			this._o_TxTDate1.Focus();
		}

		private void _f_getVar()
		{
		}

		private void FrKardexKol_Load(object sender, EventArgs e)
		{
		}

		/// <summary>
		/// Renames weight column 4 with the configured base purity, replacing the designer header
		/// with a value known only at run time.
		/// </summary>
		private void FrKardexKol_Shown(object sender, EventArgs e)
		{
			this._o_grid.Columns[4].HeaderText = "وزن" + FrParameters._ayarMabna;
		}

		/// <summary>
		/// Disposes the designer container only when called from Dispose(); the base form then
		/// releases its controls.
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			if (disposing && this.components != null)
			{
				this.components.Dispose();
			}
			base.Dispose(disposing);
		}

		/// <summary>
		/// The grid columns are added in a fixed order, code, name, purity, weight, 750 weight,
		/// count, wage and percent, and the code reads cells and column sums by these positions, so
		/// reordering them changes every total and the drill-down.
		/// </summary>
		private void InitializeComponent()
		{
			DataGridViewCellStyle dataGridViewCellStyle = new DataGridViewCellStyle();
			DataGridViewCellStyle dataGridViewCellStyle2 = new DataGridViewCellStyle();
			DataGridViewCellStyle dataGridViewCellStyle3 = new DataGridViewCellStyle();
			DataGridViewCellStyle dataGridViewCellStyle4 = new DataGridViewCellStyle();
			DataGridViewCellStyle dataGridViewCellStyle5 = new DataGridViewCellStyle();
			DataGridViewCellStyle dataGridViewCellStyle6 = new DataGridViewCellStyle();
			this._o_lblTedad = new _a_C_Lbl();
			this._o_lblDarsad = new _a_C_Lbl();
			this._o_lblSumDarsad = new _a_C_Lbl();
			this._o_btnAddCode = new _a_C_Btn();
			this._o_TxTCodeNo = new _a_C_TxT();
			this._o_TxTOnvan = new _a_C_TxT();
			this._o_lblSumSangOjrat = new _a_C_Lbl();
			this._o_lblSumKarOjrat = new _a_C_Lbl();
			this._o_lblSumOjrat = new _a_C_Lbl();
			this._o_lblKargahAbshode = new _a_C_Lbl();
			this._o_lblSumKargahAbshode750 = new _a_C_Lbl();
			this._o_lblSumKargahAbshode = new _a_C_Lbl();
			this._o_lblKargah = new _a_C_Lbl();
			this._o_lblAbshode = new _a_C_Lbl();
			this._o_lblSumKargah750 = new _a_C_Lbl();
			this._o_lblSumKargah = new _a_C_Lbl();
			this._o_lblSumAbshode750 = new _a_C_Lbl();
			this._o_lblSumAbshode = new _a_C_Lbl();
			this._o_lblMojodi = new _a_C_Lbl();
			this._o_lblSang = new _a_C_Lbl();
			this._o_lblKar = new _a_C_Lbl();
			this._o_lblSumSang750 = new _a_C_Lbl();
			this._o_lblSumSang = new _a_C_Lbl();
			this._o_lblSumKar750 = new _a_C_Lbl();
			this._o_lblSumKar = new _a_C_Lbl();
			this._o_lblSumVazn750 = new _a_C_Lbl();
			this._o_lblSumVazn = new _a_C_Lbl();
			this._o_lblSumTedad = new _a_C_Lbl();
			this._o_btnDisplay = new _a_C_Btn();
			this._o_TxTDate2 = new _a_C_TxT();
			this._o_TxTDate1 = new _a_C_TxT();
			this._o_BtnPrn = new _a_C_Btn();
			this._o_grid = new _a_C_EGrid();
			this._o_lblDate1 = new _a_C_Lbl();
			this._o_lblDate2 = new _a_C_Lbl();
			this._o_LblCodeNo = new _a_C_Lbl();
			this._o_lbl110 = new _a_C_Lbl();
			this._o_lblVazn750_110 = new _a_C_Lbl();
			this._o_lblVazn110 = new _a_C_Lbl();
			this._o_lblAbshode2 = new _a_C_Lbl();
			this._o_lblSumVazn750Abshode2 = new _a_C_Lbl();
			this._o_lblSumVaznAbshode2 = new _a_C_Lbl();
			this._o_lblVaznSeke = new _a_C_Lbl();
			this._o_lblSumVazn750Seke = new _a_C_Lbl();
			this._o_lblSumVaznSeke = new _a_C_Lbl();
			this._o_lblSumTedadSeke = new _a_C_Lbl();
			this._o_LblSumKarmozdSeke = new _a_C_Lbl();
			this._o_LblKarmozdSekeTitle = new _a_C_Lbl();
			this.code_kala = new DataGridViewTextBoxColumn();
			this.name_kala = new DataGridViewTextBoxColumn();
			this.ayar = new DataGridViewTextBoxColumn();
			this.vazn = new DataGridViewTextBoxColumn();
			this.vazn750 = new DataGridViewTextBoxColumn();
			this.tedad = new DataGridViewTextBoxColumn();
			this.ojrat = new DataGridViewTextBoxColumn();
			this.darsad = new DataGridViewTextBoxColumn();
			this._o_lblOnvan = new _a_C_Lbl();
			this._o_cmbTypeArz = new _a_C_Cmb();
			((ISupportInitialize)this._o_grid).BeginInit();
			base.SuspendLayout();
			this._o_lblTedad.BackColor = Color.FromArgb(170, 230, 230);
			this._o_lblTedad.Font = new Font("B Koodak", 14f, FontStyle.Bold, GraphicsUnit.Point, 178);
			this._o_lblTedad.Location = new Point(476, 1060);
			this._o_lblTedad.Margin = new Padding(4, 0, 4, 0);
			this._o_lblTedad.Name = "_o_lblTedad";
			this._o_lblTedad.RightToLeft = RightToLeft.Yes;
			this._o_lblTedad.Size = new Size(144, 57);
			this._o_lblTedad.TabIndex = 65;
			this._o_lblTedad.Text = "تعداد کل";
			this._o_lblDarsad.BackColor = Color.FromArgb(170, 230, 230);
			this._o_lblDarsad.Font = new Font("B Koodak", 14f, FontStyle.Bold, GraphicsUnit.Point, 178);
			this._o_lblDarsad.Location = new Point(476, 932);
			this._o_lblDarsad.Margin = new Padding(4, 0, 4, 0);
			this._o_lblDarsad.Name = "_o_lblDarsad";
			this._o_lblDarsad.RightToLeft = RightToLeft.Yes;
			this._o_lblDarsad.Size = new Size(144, 57);
			this._o_lblDarsad.TabIndex = 64;
			this._o_lblDarsad.Text = "درصد کل";
			this._o_lblSumDarsad.BackColor = Color.FromArgb(170, 230, 230);
			this._o_lblSumDarsad.Font = new Font("B Koodak", 14f, FontStyle.Bold, GraphicsUnit.Point, 178);
			this._o_lblSumDarsad.Location = new Point(334, 932);
			this._o_lblSumDarsad.Margin = new Padding(4, 0, 4, 0);
			this._o_lblSumDarsad.Name = "_o_lblSumDarsad";
			this._o_lblSumDarsad.RightToLeft = RightToLeft.Yes;
			this._o_lblSumDarsad.Size = new Size(136, 57);
			this._o_lblSumDarsad.TabIndex = 63;
			this._o_lblSumDarsad.Text = "0";
			this._o_btnAddCode._a_P_isNextTab = true;
			this._o_btnAddCode.BackColor = Color.White;
			this._o_btnAddCode.BackgroundImage = Resources.add_factor_icon;
			this._o_btnAddCode.BackgroundImageLayout = ImageLayout.Stretch;
			this._o_btnAddCode.Font = new Font("B Koodak", 16f, FontStyle.Bold, GraphicsUnit.Point, 178);
			this._o_btnAddCode.Location = new Point(766, 15);
			this._o_btnAddCode.Margin = new Padding(4, 5, 4, 5);
			this._o_btnAddCode.Name = "_o_btnAddCode";
			this._o_btnAddCode.Size = new Size(60, 60);
			this._o_btnAddCode.TabIndex = 30;
			this._o_btnAddCode.UseVisualStyleBackColor = false;
			this._o_btnAddCode.Click += new EventHandler(this._o_btnAddCode_Click);
			this._o_TxTCodeNo._a_p_float = 0;
			this._o_TxTCodeNo._a_p_int = 0;
			this._o_TxTCodeNo._a_P_isDateMiladi = true;
			this._o_TxTCodeNo._a_P_isEnterNextTab = true;
			this._o_TxTCodeNo._a_P_isFullSelectText = false;
			this._o_TxTCodeNo._a_P_isNot0Digit = false;
			this._o_TxTCodeNo._a_P_isNullTxt = false;
			this._o_TxTCodeNo._a_P_isPassCtrl = false;
			this._o_TxTCodeNo._a_P_isTitleTxt = false;
			this._o_TxTCodeNo._a_p_lblvalue = false;
			this._o_TxTCodeNo._a_p_MaxLength = 6;
			this._o_TxTCodeNo._a_p_StateTxt = "عددصحیح";
			this._o_TxTCodeNo._a_P_ValueTitleTxT = "";
			this._o_TxTCodeNo.BackColor = SystemColors.Window;
			this._o_TxTCodeNo.Font = new Font("B Koodak", 14f, FontStyle.Bold);
			this._o_TxTCodeNo.InsertKeyMode = InsertKeyMode.Overwrite;
			this._o_TxTCodeNo.Location = new Point(836, 15);
			this._o_TxTCodeNo.Margin = new Padding(4, 5, 4, 5);
			this._o_TxTCodeNo.Mask = "000000";
			this._o_TxTCodeNo.Name = "_o_TxTCodeNo";
			this._o_TxTCodeNo.PromptChar = ' ';
			this._o_TxTCodeNo.Size = new Size(289, 56);
			this._o_TxTCodeNo.TabIndex = 3;
			this._o_TxTCodeNo.Text = "0";
			this._o_TxTCodeNo.Leave += new EventHandler(this._o_TxTCodeNo_Leave);
			this._o_TxTOnvan._a_p_float = 0;
			this._o_TxTOnvan._a_p_int = 0;
			this._o_TxTOnvan._a_P_isDateMiladi = true;
			this._o_TxTOnvan._a_P_isEnterNextTab = true;
			this._o_TxTOnvan._a_P_isFullSelectText = false;
			this._o_TxTOnvan._a_P_isNot0Digit = false;
			this._o_TxTOnvan._a_P_isNullTxt = false;
			this._o_TxTOnvan._a_P_isPassCtrl = false;
			this._o_TxTOnvan._a_P_isTitleTxt = false;
			this._o_TxTOnvan._a_p_lblvalue = false;
			this._o_TxTOnvan._a_p_MaxLength = 50;
			this._o_TxTOnvan._a_p_StateTxt = "بیحالت";
			this._o_TxTOnvan._a_P_ValueTitleTxT = "";
			this._o_TxTOnvan.BackColor = SystemColors.Window;
			this._o_TxTOnvan.Enabled = false;
			this._o_TxTOnvan.Font = new Font("B Koodak", 14f, FontStyle.Bold);
			this._o_TxTOnvan.InsertKeyMode = InsertKeyMode.Overwrite;
			this._o_TxTOnvan.Location = new Point(184, 15);
			this._o_TxTOnvan.Margin = new Padding(4, 5, 4, 5);
			this._o_TxTOnvan.Mask = "CCCCCCCCCCCCCCCCCCCCCCCCCCCCCCCCCCCCCCCCCCCCCCCCCC";
			this._o_TxTOnvan.Name = "_o_TxTOnvan";
			this._o_TxTOnvan.PromptChar = ' ';
			this._o_TxTOnvan.ReadOnly = true;
			this._o_TxTOnvan.RightToLeft = RightToLeft.Yes;
			this._o_TxTOnvan.Size = new Size(476, 56);
			this._o_TxTOnvan.TabIndex = 4;
			this._o_lblSumSangOjrat.BackColor = Color.FromArgb(170, 230, 230);
			this._o_lblSumSangOjrat.Font = new Font("B Koodak", 14f, FontStyle.Bold, GraphicsUnit.Point, 178);
			this._o_lblSumSangOjrat.Location = new Point(9, 997);
			this._o_lblSumSangOjrat.Margin = new Padding(4, 0, 4, 0);
			this._o_lblSumSangOjrat.Name = "_o_lblSumSangOjrat";
			this._o_lblSumSangOjrat.RightToLeft = RightToLeft.Yes;
			this._o_lblSumSangOjrat.Size = new Size(321, 57);
			this._o_lblSumSangOjrat.TabIndex = 57;
			this._o_lblSumSangOjrat.Text = "0";
			this._o_lblSumKarOjrat.BackColor = Color.FromArgb(170, 230, 230);
			this._o_lblSumKarOjrat.Font = new Font("B Koodak", 14f, FontStyle.Bold, GraphicsUnit.Point, 178);
			this._o_lblSumKarOjrat.Location = new Point(9, 932);
			this._o_lblSumKarOjrat.Margin = new Padding(4, 0, 4, 0);
			this._o_lblSumKarOjrat.Name = "_o_lblSumKarOjrat";
			this._o_lblSumKarOjrat.RightToLeft = RightToLeft.Yes;
			this._o_lblSumKarOjrat.Size = new Size(321, 57);
			this._o_lblSumKarOjrat.TabIndex = 56;
			this._o_lblSumKarOjrat.Text = "0";
			this._o_lblSumOjrat.BackColor = Color.FromArgb(170, 230, 230);
			this._o_lblSumOjrat.Font = new Font("B Koodak", 14f, FontStyle.Bold, GraphicsUnit.Point, 178);
			this._o_lblSumOjrat.Location = new Point(9, 1058);
			this._o_lblSumOjrat.Margin = new Padding(4, 0, 4, 0);
			this._o_lblSumOjrat.Name = "_o_lblSumOjrat";
			this._o_lblSumOjrat.RightToLeft = RightToLeft.Yes;
			this._o_lblSumOjrat.Size = new Size(321, 57);
			this._o_lblSumOjrat.TabIndex = 55;
			this._o_lblSumOjrat.Text = "0";
			this._o_lblKargahAbshode.BackColor = Color.FromArgb(170, 230, 230);
			this._o_lblKargahAbshode.Font = new Font("B Koodak", 14f, FontStyle.Bold, GraphicsUnit.Point, 178);
			this._o_lblKargahAbshode.Location = new Point(992, 868);
			this._o_lblKargahAbshode.Margin = new Padding(4, 0, 4, 0);
			this._o_lblKargahAbshode.Name = "_o_lblKargahAbshode";
			this._o_lblKargahAbshode.RightToLeft = RightToLeft.Yes;
			this._o_lblKargahAbshode.Size = new Size(320, 57);
			this._o_lblKargahAbshode.TabIndex = 54;
			this._o_lblKargahAbshode.Text = "موجودی کارگاه و آبشده";
			this._o_lblSumKargahAbshode750.BackColor = Color.FromArgb(170, 230, 230);
			this._o_lblSumKargahAbshode750.Font = new Font("B Koodak", 14f, FontStyle.Bold, GraphicsUnit.Point, 178);
			this._o_lblSumKargahAbshode750.Location = new Point(624, 868);
			this._o_lblSumKargahAbshode750.Margin = new Padding(4, 0, 4, 0);
			this._o_lblSumKargahAbshode750.Name = "_o_lblSumKargahAbshode750";
			this._o_lblSumKargahAbshode750.RightToLeft = RightToLeft.Yes;
			this._o_lblSumKargahAbshode750.Size = new Size(183, 57);
			this._o_lblSumKargahAbshode750.TabIndex = 53;
			this._o_lblSumKargahAbshode750.Text = "0";
			this._o_lblSumKargahAbshode.BackColor = Color.FromArgb(170, 230, 230);
			this._o_lblSumKargahAbshode.Font = new Font("B Koodak", 14f, FontStyle.Bold, GraphicsUnit.Point, 178);
			this._o_lblSumKargahAbshode.Location = new Point(818, 868);
			this._o_lblSumKargahAbshode.Margin = new Padding(4, 0, 4, 0);
			this._o_lblSumKargahAbshode.Name = "_o_lblSumKargahAbshode";
			this._o_lblSumKargahAbshode.RightToLeft = RightToLeft.Yes;
			this._o_lblSumKargahAbshode.Size = new Size(166, 57);
			this._o_lblSumKargahAbshode.TabIndex = 52;
			this._o_lblSumKargahAbshode.Text = "0";
			this._o_lblKargah.BackColor = Color.FromArgb(170, 230, 230);
			this._o_lblKargah.Font = new Font("B Koodak", 14f, FontStyle.Bold, GraphicsUnit.Point, 178);
			this._o_lblKargah.Location = new Point(992, 805);
			this._o_lblKargah.Margin = new Padding(4, 0, 4, 0);
			this._o_lblKargah.Name = "_o_lblKargah";
			this._o_lblKargah.RightToLeft = RightToLeft.Yes;
			this._o_lblKargah.Size = new Size(320, 57);
			this._o_lblKargah.TabIndex = 51;
			this._o_lblKargah.Text = "موجودی کارگاه";
			this._o_lblAbshode.BackColor = Color.FromArgb(170, 230, 230);
			this._o_lblAbshode.Font = new Font("B Koodak", 14f, FontStyle.Bold, GraphicsUnit.Point, 178);
			this._o_lblAbshode.Location = new Point(993, 742);
			this._o_lblAbshode.Margin = new Padding(4, 0, 4, 0);
			this._o_lblAbshode.Name = "_o_lblAbshode";
			this._o_lblAbshode.RightToLeft = RightToLeft.Yes;
			this._o_lblAbshode.Size = new Size(320, 57);
			this._o_lblAbshode.TabIndex = 50;
			this._o_lblAbshode.Text = "جمع آبشده";
			this._o_lblSumKargah750.BackColor = Color.FromArgb(170, 230, 230);
			this._o_lblSumKargah750.Font = new Font("B Koodak", 14f, FontStyle.Bold, GraphicsUnit.Point, 178);
			this._o_lblSumKargah750.Location = new Point(624, 805);
			this._o_lblSumKargah750.Margin = new Padding(4, 0, 4, 0);
			this._o_lblSumKargah750.Name = "_o_lblSumKargah750";
			this._o_lblSumKargah750.RightToLeft = RightToLeft.Yes;
			this._o_lblSumKargah750.Size = new Size(183, 57);
			this._o_lblSumKargah750.TabIndex = 49;
			this._o_lblSumKargah750.Text = "0";
			this._o_lblSumKargah.BackColor = Color.FromArgb(170, 230, 230);
			this._o_lblSumKargah.Font = new Font("B Koodak", 14f, FontStyle.Bold, GraphicsUnit.Point, 178);
			this._o_lblSumKargah.Location = new Point(818, 805);
			this._o_lblSumKargah.Margin = new Padding(4, 0, 4, 0);
			this._o_lblSumKargah.Name = "_o_lblSumKargah";
			this._o_lblSumKargah.RightToLeft = RightToLeft.Yes;
			this._o_lblSumKargah.Size = new Size(166, 57);
			this._o_lblSumKargah.TabIndex = 48;
			this._o_lblSumKargah.Text = "0";
			this._o_lblSumAbshode750.BackColor = Color.FromArgb(170, 230, 230);
			this._o_lblSumAbshode750.Font = new Font("B Koodak", 14f, FontStyle.Bold, GraphicsUnit.Point, 178);
			this._o_lblSumAbshode750.Location = new Point(624, 742);
			this._o_lblSumAbshode750.Margin = new Padding(4, 0, 4, 0);
			this._o_lblSumAbshode750.Name = "_o_lblSumAbshode750";
			this._o_lblSumAbshode750.RightToLeft = RightToLeft.Yes;
			this._o_lblSumAbshode750.Size = new Size(183, 57);
			this._o_lblSumAbshode750.TabIndex = 47;
			this._o_lblSumAbshode750.Text = "0";
			this._o_lblSumAbshode.BackColor = Color.FromArgb(170, 230, 230);
			this._o_lblSumAbshode.Font = new Font("B Koodak", 14f, FontStyle.Bold, GraphicsUnit.Point, 178);
			this._o_lblSumAbshode.Location = new Point(818, 742);
			this._o_lblSumAbshode.Margin = new Padding(4, 0, 4, 0);
			this._o_lblSumAbshode.Name = "_o_lblSumAbshode";
			this._o_lblSumAbshode.RightToLeft = RightToLeft.Yes;
			this._o_lblSumAbshode.Size = new Size(166, 57);
			this._o_lblSumAbshode.TabIndex = 46;
			this._o_lblSumAbshode.Text = "0";
			this._o_lblMojodi.BackColor = Color.FromArgb(170, 230, 230);
			this._o_lblMojodi.Font = new Font("B Koodak", 14f, FontStyle.Bold, GraphicsUnit.Point, 178);
			this._o_lblMojodi.Location = new Point(993, 1060);
			this._o_lblMojodi.Margin = new Padding(4, 0, 4, 0);
			this._o_lblMojodi.Name = "_o_lblMojodi";
			this._o_lblMojodi.RightToLeft = RightToLeft.Yes;
			this._o_lblMojodi.Size = new Size(320, 57);
			this._o_lblMojodi.TabIndex = 45;
			this._o_lblMojodi.Text = "جمع کل موجودی";
			this._o_lblSang.BackColor = Color.FromArgb(170, 230, 230);
			this._o_lblSang.Font = new Font("B Koodak", 14f, FontStyle.Bold, GraphicsUnit.Point, 178);
			this._o_lblSang.Location = new Point(992, 997);
			this._o_lblSang.Margin = new Padding(4, 0, 4, 0);
			this._o_lblSang.Name = "_o_lblSang";
			this._o_lblSang.RightToLeft = RightToLeft.Yes;
			this._o_lblSang.Size = new Size(320, 57);
			this._o_lblSang.TabIndex = 44;
			this._o_lblSang.Text = "موجودی سنگ";
			this._o_lblKar.BackColor = Color.FromArgb(170, 230, 230);
			this._o_lblKar.Font = new Font("B Koodak", 14f, FontStyle.Bold, GraphicsUnit.Point, 178);
			this._o_lblKar.Location = new Point(993, 932);
			this._o_lblKar.Margin = new Padding(4, 0, 4, 0);
			this._o_lblKar.Name = "_o_lblKar";
			this._o_lblKar.RightToLeft = RightToLeft.Yes;
			this._o_lblKar.Size = new Size(320, 57);
			this._o_lblKar.TabIndex = 43;
			this._o_lblKar.Text = "موجودی کارساخته";
			this._o_lblSumSang750.BackColor = Color.FromArgb(170, 230, 230);
			this._o_lblSumSang750.Font = new Font("B Koodak", 14f, FontStyle.Bold, GraphicsUnit.Point, 178);
			this._o_lblSumSang750.Location = new Point(624, 997);
			this._o_lblSumSang750.Margin = new Padding(4, 0, 4, 0);
			this._o_lblSumSang750.Name = "_o_lblSumSang750";
			this._o_lblSumSang750.RightToLeft = RightToLeft.Yes;
			this._o_lblSumSang750.Size = new Size(183, 57);
			this._o_lblSumSang750.TabIndex = 42;
			this._o_lblSumSang750.Text = "0";
			this._o_lblSumSang.BackColor = Color.FromArgb(170, 230, 230);
			this._o_lblSumSang.Font = new Font("B Koodak", 14f, FontStyle.Bold, GraphicsUnit.Point, 178);
			this._o_lblSumSang.Location = new Point(818, 997);
			this._o_lblSumSang.Margin = new Padding(4, 0, 4, 0);
			this._o_lblSumSang.Name = "_o_lblSumSang";
			this._o_lblSumSang.RightToLeft = RightToLeft.Yes;
			this._o_lblSumSang.Size = new Size(166, 57);
			this._o_lblSumSang.TabIndex = 41;
			this._o_lblSumSang.Text = "0";
			this._o_lblSumKar750.BackColor = Color.FromArgb(170, 230, 230);
			this._o_lblSumKar750.Font = new Font("B Koodak", 14f, FontStyle.Bold, GraphicsUnit.Point, 178);
			this._o_lblSumKar750.Location = new Point(624, 932);
			this._o_lblSumKar750.Margin = new Padding(4, 0, 4, 0);
			this._o_lblSumKar750.Name = "_o_lblSumKar750";
			this._o_lblSumKar750.RightToLeft = RightToLeft.Yes;
			this._o_lblSumKar750.Size = new Size(183, 57);
			this._o_lblSumKar750.TabIndex = 40;
			this._o_lblSumKar750.Text = "0";
			this._o_lblSumKar.BackColor = Color.FromArgb(170, 230, 230);
			this._o_lblSumKar.Font = new Font("B Koodak", 14f, FontStyle.Bold, GraphicsUnit.Point, 178);
			this._o_lblSumKar.Location = new Point(818, 932);
			this._o_lblSumKar.Margin = new Padding(4, 0, 4, 0);
			this._o_lblSumKar.Name = "_o_lblSumKar";
			this._o_lblSumKar.RightToLeft = RightToLeft.Yes;
			this._o_lblSumKar.Size = new Size(166, 57);
			this._o_lblSumKar.TabIndex = 39;
			this._o_lblSumKar.Text = "0";
			this._o_lblSumVazn750.BackColor = Color.FromArgb(170, 230, 230);
			this._o_lblSumVazn750.Font = new Font("B Koodak", 14f, FontStyle.Bold, GraphicsUnit.Point, 178);
			this._o_lblSumVazn750.Location = new Point(624, 1060);
			this._o_lblSumVazn750.Margin = new Padding(4, 0, 4, 0);
			this._o_lblSumVazn750.Name = "_o_lblSumVazn750";
			this._o_lblSumVazn750.RightToLeft = RightToLeft.Yes;
			this._o_lblSumVazn750.Size = new Size(183, 57);
			this._o_lblSumVazn750.TabIndex = 37;
			this._o_lblSumVazn750.Text = "0";
			this._o_lblSumVazn.BackColor = Color.FromArgb(170, 230, 230);
			this._o_lblSumVazn.Font = new Font("B Koodak", 14f, FontStyle.Bold, GraphicsUnit.Point, 178);
			this._o_lblSumVazn.Location = new Point(818, 1060);
			this._o_lblSumVazn.Margin = new Padding(4, 0, 4, 0);
			this._o_lblSumVazn.Name = "_o_lblSumVazn";
			this._o_lblSumVazn.RightToLeft = RightToLeft.Yes;
			this._o_lblSumVazn.Size = new Size(166, 57);
			this._o_lblSumVazn.TabIndex = 36;
			this._o_lblSumVazn.Text = "0";
			this._o_lblSumTedad.BackColor = Color.FromArgb(170, 230, 230);
			this._o_lblSumTedad.Font = new Font("B Koodak", 14f, FontStyle.Bold, GraphicsUnit.Point, 178);
			this._o_lblSumTedad.Location = new Point(336, 1058);
			this._o_lblSumTedad.Margin = new Padding(4, 0, 4, 0);
			this._o_lblSumTedad.Name = "_o_lblSumTedad";
			this._o_lblSumTedad.RightToLeft = RightToLeft.Yes;
			this._o_lblSumTedad.Size = new Size(132, 57);
			this._o_lblSumTedad.TabIndex = 34;
			this._o_lblSumTedad.Text = "0";
			this._o_btnDisplay._a_P_isNextTab = true;
			this._o_btnDisplay.BackColor = Color.White;
			this._o_btnDisplay.BackgroundImage = Resources.tik_icon;
			this._o_btnDisplay.BackgroundImageLayout = ImageLayout.Stretch;
			this._o_btnDisplay.Font = new Font("B Koodak", 16f, FontStyle.Bold, GraphicsUnit.Point, 178);
			this._o_btnDisplay.Location = new Point(86, 15);
			this._o_btnDisplay.Margin = new Padding(4, 5, 4, 5);
			this._o_btnDisplay.Name = "_o_btnDisplay";
			this._o_btnDisplay.Size = new Size(60, 60);
			this._o_btnDisplay.TabIndex = 5;
			this._o_btnDisplay.UseVisualStyleBackColor = false;
			this._o_btnDisplay.Click += new EventHandler(this._o_btnDisplay_Click);
			this._o_TxTDate2._a_p_float = 0;
			this._o_TxTDate2._a_p_int = 0;
			this._o_TxTDate2._a_P_isDateMiladi = true;
			this._o_TxTDate2._a_P_isEnterNextTab = true;
			this._o_TxTDate2._a_P_isFullSelectText = false;
			this._o_TxTDate2._a_P_isNot0Digit = false;
			this._o_TxTDate2._a_P_isNullTxt = false;
			this._o_TxTDate2._a_P_isPassCtrl = false;
			this._o_TxTDate2._a_P_isTitleTxt = false;
			this._o_TxTDate2._a_p_lblvalue = false;
			this._o_TxTDate2._a_p_MaxLength = 10;
			this._o_TxTDate2._a_p_StateTxt = "تاریخ";
			this._o_TxTDate2._a_P_ValueTitleTxT = "";
			this._o_TxTDate2.BackColor = SystemColors.Window;
			this._o_TxTDate2.Font = new Font("B Koodak", 14f, FontStyle.Bold, GraphicsUnit.Point, 178);
			this._o_TxTDate2.InsertKeyMode = InsertKeyMode.Overwrite;
			this._o_TxTDate2.Location = new Point(1195, 15);
			this._o_TxTDate2.Margin = new Padding(4, 5, 4, 5);
			this._o_TxTDate2.Mask = "0000/00/00";
			this._o_TxTDate2.Name = "_o_TxTDate2";
			this._o_TxTDate2.PromptChar = ' ';
			this._o_TxTDate2.Size = new Size(180, 56);
			this._o_TxTDate2.TabIndex = 2;
			this._o_TxTDate2.KeyDown += new KeyEventHandler(this._o_TxTDate2_KeyDown);
			this._o_TxTDate1._a_p_float = 0;
			this._o_TxTDate1._a_p_int = 0;
			this._o_TxTDate1._a_P_isDateMiladi = true;
			this._o_TxTDate1._a_P_isEnterNextTab = true;
			this._o_TxTDate1._a_P_isFullSelectText = false;
			this._o_TxTDate1._a_P_isNot0Digit = false;
			this._o_TxTDate1._a_P_isNullTxt = false;
			this._o_TxTDate1._a_P_isPassCtrl = false;
			this._o_TxTDate1._a_P_isTitleTxt = false;
			this._o_TxTDate1._a_p_lblvalue = false;
			this._o_TxTDate1._a_p_MaxLength = 10;
			this._o_TxTDate1._a_p_StateTxt = "تاریخ";
			this._o_TxTDate1._a_P_ValueTitleTxT = "";
			this._o_TxTDate1.BackColor = SystemColors.Window;
			this._o_TxTDate1.Font = new Font("B Koodak", 14f, FontStyle.Bold, GraphicsUnit.Point, 178);
			this._o_TxTDate1.InsertKeyMode = InsertKeyMode.Overwrite;
			this._o_TxTDate1.Location = new Point(1473, 15);
			this._o_TxTDate1.Margin = new Padding(4, 5, 4, 5);
			this._o_TxTDate1.Mask = "0000/00/00";
			this._o_TxTDate1.Name = "_o_TxTDate1";
			this._o_TxTDate1.PromptChar = ' ';
			this._o_TxTDate1.Size = new Size(180, 56);
			this._o_TxTDate1.TabIndex = 1;
			this._o_TxTDate1.KeyDown += new KeyEventHandler(this._o_TxTDate1_KeyDown);
			this._o_BtnPrn._a_P_isNextTab = true;
			this._o_BtnPrn.BackColor = Color.White;
			this._o_BtnPrn.BackgroundImage = Resources.prn_icon;
			this._o_BtnPrn.BackgroundImageLayout = ImageLayout.Stretch;
			this._o_BtnPrn.Font = new Font("B Titr", 12f, FontStyle.Bold);
			this._o_BtnPrn.Location = new Point(12, 15);
			this._o_BtnPrn.Margin = new Padding(4, 5, 4, 5);
			this._o_BtnPrn.Name = "_o_BtnPrn";
			this._o_BtnPrn.Size = new Size(60, 60);
			this._o_BtnPrn.TabIndex = 20;
			this._o_BtnPrn.UseVisualStyleBackColor = false;
			this._o_BtnPrn.Click += new EventHandler(this._o_BtnPrn_Click);
			this._o_grid._a_P_CellAddIndex = 0;
			this._o_grid._a_P_CellMinIndex = 0;
			this._o_grid._a_p_CheckMove = false;
			this._o_grid._a_P_ColumnSrch = 0;
			this._o_grid._a_P_isBinding = false;
			this._o_grid._a_P_isCtrlFormatingData = false;
			this._o_grid._a_P_isFactor = false;
			this._o_grid._a_P_isFactorList = false;
			this._o_grid._a_P_isPkFieldChar = false;
			this._o_grid._a_P_isSanad = false;
			this._o_grid._a_P_isSumCell = false;
			this._o_grid._a_P_isTransaction = false;
			this._o_grid._a_P_SndNo = -1;
			this._o_grid._a_P_TableName = "NULL";
			this._o_grid._a_P_typeGrid = true;
			this._o_grid.AllowUserToOrderColumns = true;
			this._o_grid.BackgroundColor = Color.White;
			dataGridViewCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
			dataGridViewCellStyle.BackColor = SystemColors.Control;
			dataGridViewCellStyle.Font = new Font("B Koodak", 14f, FontStyle.Bold, GraphicsUnit.Point, 178);
			dataGridViewCellStyle.ForeColor = SystemColors.WindowText;
			dataGridViewCellStyle.SelectionBackColor = SystemColors.Highlight;
			dataGridViewCellStyle.SelectionForeColor = SystemColors.HighlightText;
			dataGridViewCellStyle.WrapMode = DataGridViewTriState.True;
			this._o_grid.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle;
			this._o_grid.ColumnHeadersHeight = 120;
			this._o_grid.Columns.AddRange(new DataGridViewColumn[]
			{
				this.code_kala,
				this.name_kala,
				this.ayar,
				this.vazn,
				this.vazn750,
				this.tedad,
				this.ojrat,
				this.darsad
			});
			dataGridViewCellStyle2.Alignment = DataGridViewContentAlignment.MiddleLeft;
			dataGridViewCellStyle2.BackColor = SystemColors.Window;
			dataGridViewCellStyle2.Font = new Font("B Koodak", 14f, FontStyle.Bold, GraphicsUnit.Point, 178);
			dataGridViewCellStyle2.ForeColor = SystemColors.ControlText;
			dataGridViewCellStyle2.SelectionBackColor = SystemColors.Highlight;
			dataGridViewCellStyle2.SelectionForeColor = SystemColors.HighlightText;
			dataGridViewCellStyle2.WrapMode = DataGridViewTriState.False;
			this._o_grid.DefaultCellStyle = dataGridViewCellStyle2;
			this._o_grid.Location = new Point(0, 103);
			this._o_grid.Margin = new Padding(4, 5, 4, 5);
			this._o_grid.MultiSelect = false;
			this._o_grid.Name = "_o_grid";
			this._o_grid.RightToLeft = RightToLeft.Yes;
			dataGridViewCellStyle3.Alignment = DataGridViewContentAlignment.MiddleLeft;
			dataGridViewCellStyle3.BackColor = SystemColors.Control;
			dataGridViewCellStyle3.Font = new Font("B Titr", 15.75f, FontStyle.Bold);
			dataGridViewCellStyle3.ForeColor = SystemColors.WindowText;
			dataGridViewCellStyle3.SelectionBackColor = SystemColors.Highlight;
			dataGridViewCellStyle3.SelectionForeColor = SystemColors.HighlightText;
			this._o_grid.RowHeadersDefaultCellStyle = dataGridViewCellStyle3;
			dataGridViewCellStyle4.Alignment = DataGridViewContentAlignment.MiddleCenter;
			dataGridViewCellStyle4.Font = new Font("B Koodak", 16f, FontStyle.Bold, GraphicsUnit.Point, 178);
			this._o_grid.RowsDefaultCellStyle = dataGridViewCellStyle4;
			this._o_grid.RowTemplate.Height = 50;
			this._o_grid.Size = new Size(2013, 634);
			this._o_grid.TabIndex = 5;
			this._o_grid._a_e_trans += new _a_C_EGrid._a_E_Transaction(this._o_grid__a_e_trans);
			this._o_grid._a_e_State += new _a_C_EGrid._a_E_Transaction(this._o_grid__a_e_State);
			this._o_grid.KeyDown += new KeyEventHandler(this._o_grid_KeyDown);
			this._o_lblDate1.AutoSize = true;
			this._o_lblDate1.Font = new Font("B Koodak", 14f, FontStyle.Bold, GraphicsUnit.Point, 178);
			this._o_lblDate1.Location = new Point(1648, 20);
			this._o_lblDate1.Margin = new Padding(4, 0, 4, 0);
			this._o_lblDate1.Name = "_o_lblDate1";
			this._o_lblDate1.RightToLeft = RightToLeft.Yes;
			this._o_lblDate1.Size = new Size(105, 49);
			this._o_lblDate1.TabIndex = 23;
			this._o_lblDate1.Text = "از تاریخ :";
			this._o_lblDate2.AutoSize = true;
			this._o_lblDate2.Font = new Font("B Koodak", 14f, FontStyle.Bold, GraphicsUnit.Point, 178);
			this._o_lblDate2.Location = new Point(1368, 20);
			this._o_lblDate2.Margin = new Padding(4, 0, 4, 0);
			this._o_lblDate2.Name = "_o_lblDate2";
			this._o_lblDate2.RightToLeft = RightToLeft.Yes;
			this._o_lblDate2.Size = new Size(103, 49);
			this._o_lblDate2.TabIndex = 25;
			this._o_lblDate2.Text = "تا تاریخ :";
			this._o_LblCodeNo.AutoSize = true;
			this._o_LblCodeNo.Font = new Font("B Koodak", 14f, FontStyle.Bold, GraphicsUnit.Point, 178);
			this._o_LblCodeNo.Location = new Point(1125, 20);
			this._o_LblCodeNo.Margin = new Padding(4, 0, 4, 0);
			this._o_LblCodeNo.Name = "_o_LblCodeNo";
			this._o_LblCodeNo.RightToLeft = RightToLeft.Yes;
			this._o_LblCodeNo.Size = new Size(66, 49);
			this._o_LblCodeNo.TabIndex = 62;
			this._o_LblCodeNo.Text = "کد  :";
			this._o_lbl110.BackColor = Color.FromArgb(170, 230, 230);
			this._o_lbl110.Font = new Font("B Koodak", 14f, FontStyle.Bold, GraphicsUnit.Point, 178);
			this._o_lbl110.Location = new Point(1852, 743);
			this._o_lbl110.Margin = new Padding(4, 0, 4, 0);
			this._o_lbl110.Name = "_o_lbl110";
			this._o_lbl110.RightToLeft = RightToLeft.Yes;
			this._o_lbl110.Size = new Size(158, 57);
			this._o_lbl110.TabIndex = 68;
			this._o_lbl110.Text = "جمع متفرقه";
			this._o_lblVazn750_110.BackColor = Color.FromArgb(170, 230, 230);
			this._o_lblVazn750_110.Font = new Font("B Koodak", 14f, FontStyle.Bold, GraphicsUnit.Point, 178);
			this._o_lblVazn750_110.Location = new Point(1485, 743);
			this._o_lblVazn750_110.Margin = new Padding(4, 0, 4, 0);
			this._o_lblVazn750_110.Name = "_o_lblVazn750_110";
			this._o_lblVazn750_110.RightToLeft = RightToLeft.Yes;
			this._o_lblVazn750_110.Size = new Size(183, 57);
			this._o_lblVazn750_110.TabIndex = 67;
			this._o_lblVazn750_110.Text = "0";
			this._o_lblVazn110.BackColor = Color.FromArgb(170, 230, 230);
			this._o_lblVazn110.Font = new Font("B Koodak", 14f, FontStyle.Bold, GraphicsUnit.Point, 178);
			this._o_lblVazn110.Location = new Point(1677, 743);
			this._o_lblVazn110.Margin = new Padding(4, 0, 4, 0);
			this._o_lblVazn110.Name = "_o_lblVazn110";
			this._o_lblVazn110.RightToLeft = RightToLeft.Yes;
			this._o_lblVazn110.Size = new Size(166, 57);
			this._o_lblVazn110.TabIndex = 66;
			this._o_lblVazn110.Text = "0";
			this._o_lblAbshode2.BackColor = Color.FromArgb(170, 230, 230);
			this._o_lblAbshode2.Font = new Font("B Koodak", 14f, FontStyle.Bold, GraphicsUnit.Point, 178);
			this._o_lblAbshode2.Location = new Point(1852, 805);
			this._o_lblAbshode2.Margin = new Padding(4, 0, 4, 0);
			this._o_lblAbshode2.Name = "_o_lblAbshode2";
			this._o_lblAbshode2.RightToLeft = RightToLeft.Yes;
			this._o_lblAbshode2.Size = new Size(158, 57);
			this._o_lblAbshode2.TabIndex = 71;
			this._o_lblAbshode2.Text = "جمع آبشده";
			this._o_lblSumVazn750Abshode2.BackColor = Color.FromArgb(170, 230, 230);
			this._o_lblSumVazn750Abshode2.Font = new Font("B Koodak", 14f, FontStyle.Bold, GraphicsUnit.Point, 178);
			this._o_lblSumVazn750Abshode2.Location = new Point(1485, 805);
			this._o_lblSumVazn750Abshode2.Margin = new Padding(4, 0, 4, 0);
			this._o_lblSumVazn750Abshode2.Name = "_o_lblSumVazn750Abshode2";
			this._o_lblSumVazn750Abshode2.RightToLeft = RightToLeft.Yes;
			this._o_lblSumVazn750Abshode2.Size = new Size(183, 57);
			this._o_lblSumVazn750Abshode2.TabIndex = 70;
			this._o_lblSumVazn750Abshode2.Text = "0";
			this._o_lblSumVaznAbshode2.BackColor = Color.FromArgb(170, 230, 230);
			this._o_lblSumVaznAbshode2.Font = new Font("B Koodak", 14f, FontStyle.Bold, GraphicsUnit.Point, 178);
			this._o_lblSumVaznAbshode2.Location = new Point(1677, 805);
			this._o_lblSumVaznAbshode2.Margin = new Padding(4, 0, 4, 0);
			this._o_lblSumVaznAbshode2.Name = "_o_lblSumVaznAbshode2";
			this._o_lblSumVaznAbshode2.RightToLeft = RightToLeft.Yes;
			this._o_lblSumVaznAbshode2.Size = new Size(166, 57);
			this._o_lblSumVaznAbshode2.TabIndex = 69;
			this._o_lblSumVaznAbshode2.Text = "0";
			this._o_lblVaznSeke.BackColor = Color.FromArgb(170, 230, 230);
			this._o_lblVaznSeke.Font = new Font("B Koodak", 14f, FontStyle.Bold, GraphicsUnit.Point, 178);
			this._o_lblVaznSeke.Location = new Point(1852, 868);
			this._o_lblVaznSeke.Margin = new Padding(4, 0, 4, 0);
			this._o_lblVaznSeke.Name = "_o_lblVaznSeke";
			this._o_lblVaznSeke.RightToLeft = RightToLeft.Yes;
			this._o_lblVaznSeke.Size = new Size(158, 57);
			this._o_lblVaznSeke.TabIndex = 74;
			this._o_lblVaznSeke.Text = "جمع سکه";
			this._o_lblSumVazn750Seke.BackColor = Color.FromArgb(170, 230, 230);
			this._o_lblSumVazn750Seke.Font = new Font("B Koodak", 14f, FontStyle.Bold, GraphicsUnit.Point, 178);
			this._o_lblSumVazn750Seke.Location = new Point(1485, 868);
			this._o_lblSumVazn750Seke.Margin = new Padding(4, 0, 4, 0);
			this._o_lblSumVazn750Seke.Name = "_o_lblSumVazn750Seke";
			this._o_lblSumVazn750Seke.RightToLeft = RightToLeft.Yes;
			this._o_lblSumVazn750Seke.Size = new Size(183, 57);
			this._o_lblSumVazn750Seke.TabIndex = 73;
			this._o_lblSumVazn750Seke.Text = "0";
			this._o_lblSumVaznSeke.BackColor = Color.FromArgb(170, 230, 230);
			this._o_lblSumVaznSeke.Font = new Font("B Koodak", 14f, FontStyle.Bold, GraphicsUnit.Point, 178);
			this._o_lblSumVaznSeke.Location = new Point(1677, 868);
			this._o_lblSumVaznSeke.Margin = new Padding(4, 0, 4, 0);
			this._o_lblSumVaznSeke.Name = "_o_lblSumVaznSeke";
			this._o_lblSumVaznSeke.RightToLeft = RightToLeft.Yes;
			this._o_lblSumVaznSeke.Size = new Size(166, 57);
			this._o_lblSumVaznSeke.TabIndex = 72;
			this._o_lblSumVaznSeke.Text = "0";
			this._o_lblSumTedadSeke.BackColor = Color.FromArgb(170, 230, 230);
			this._o_lblSumTedadSeke.Font = new Font("B Koodak", 14f, FontStyle.Bold, GraphicsUnit.Point, 178);
			this._o_lblSumTedadSeke.Location = new Point(1320, 868);
			this._o_lblSumTedadSeke.Margin = new Padding(4, 0, 4, 0);
			this._o_lblSumTedadSeke.Name = "_o_lblSumTedadSeke";
			this._o_lblSumTedadSeke.RightToLeft = RightToLeft.Yes;
			this._o_lblSumTedadSeke.Size = new Size(156, 57);
			this._o_lblSumTedadSeke.TabIndex = 75;
			this._o_lblSumTedadSeke.Text = "0";
			this._o_LblSumKarmozdSeke.BackColor = Color.FromArgb(170, 230, 230);
			this._o_LblSumKarmozdSeke.Font = new Font("B Koodak", 14f, FontStyle.Bold, GraphicsUnit.Point, 178);
			this._o_LblSumKarmozdSeke.Location = new Point(9, 868);
			this._o_LblSumKarmozdSeke.Margin = new Padding(4, 0, 4, 0);
			this._o_LblSumKarmozdSeke.Name = "_o_LblSumKarmozdSeke";
			this._o_LblSumKarmozdSeke.RightToLeft = RightToLeft.Yes;
			this._o_LblSumKarmozdSeke.Size = new Size(322, 57);
			this._o_LblSumKarmozdSeke.TabIndex = 76;
			this._o_LblSumKarmozdSeke.Text = "0";
			this._o_LblKarmozdSekeTitle.BackColor = Color.FromArgb(170, 230, 230);
			this._o_LblKarmozdSekeTitle.Font = new Font("B Koodak", 14f, FontStyle.Bold, GraphicsUnit.Point, 178);
			this._o_LblKarmozdSekeTitle.Location = new Point(336, 868);
			this._o_LblKarmozdSekeTitle.Margin = new Padding(4, 0, 4, 0);
			this._o_LblKarmozdSekeTitle.Name = "_o_LblKarmozdSekeTitle";
			this._o_LblKarmozdSekeTitle.RightToLeft = RightToLeft.Yes;
			this._o_LblKarmozdSekeTitle.Size = new Size(279, 57);
			this._o_LblKarmozdSekeTitle.TabIndex = 77;
			this._o_LblKarmozdSekeTitle.Text = "کارمزد سکه های بانکی";
			this.code_kala.DataPropertyName = "code_kala";
			this.code_kala.HeaderText = "کد کالا";
			this.code_kala.MaxInputLength = 3;
			this.code_kala.Name = "code_kala";
			this.code_kala.Width = 80;
			this.name_kala.DataPropertyName = "name_kala";
			dataGridViewCellStyle5.Alignment = DataGridViewContentAlignment.MiddleRight;
			this.name_kala.DefaultCellStyle = dataGridViewCellStyle5;
			this.name_kala.HeaderText = "نام کالا";
			this.name_kala.MaxInputLength = 50;
			this.name_kala.Name = "name_kala";
			this.name_kala.Width = 380;
			this.ayar.DataPropertyName = "ayar";
			dataGridViewCellStyle6.Alignment = DataGridViewContentAlignment.MiddleRight;
			this.ayar.DefaultCellStyle = dataGridViewCellStyle6;
			this.ayar.HeaderText = "عیار";
			this.ayar.MaxInputLength = 8;
			this.ayar.Name = "ayar";
			this.vazn.DataPropertyName = "vazn";
			this.vazn.HeaderText = "وزن";
			this.vazn.MaxInputLength = 16;
			this.vazn.Name = "vazn";
			this.vazn.Width = 160;
			this.vazn750.DataPropertyName = "vazn750";
			this.vazn750.HeaderText = "وزن0";
			this.vazn750.MaxInputLength = 16;
			this.vazn750.Name = "vazn750";
			this.vazn750.Width = 180;
			this.tedad.DataPropertyName = "tedad";
			this.tedad.HeaderText = "تعداد";
			this.tedad.MaxInputLength = 9;
			this.tedad.Name = "tedad";
			this.tedad.Width = 120;
			this.ojrat.DataPropertyName = "karmozd";
			this.ojrat.HeaderText = "اجرت";
			this.ojrat.Name = "ojrat";
			this.ojrat.Width = 120;
			this.darsad.DataPropertyName = "darsad";
			this.darsad.HeaderText = "درصد";
			this.darsad.Name = "darsad";
			this._o_lblOnvan.AutoSize = true;
			this._o_lblOnvan.Font = new Font("B Koodak", 14.25f, FontStyle.Bold, GraphicsUnit.Point, 178);
			this._o_lblOnvan.Location = new Point(663, 20);
			this._o_lblOnvan.Margin = new Padding(4, 0, 4, 0);
			this._o_lblOnvan.Name = "_o_lblOnvan";
			this._o_lblOnvan.RightToLeft = RightToLeft.Yes;
			this._o_lblOnvan.Size = new Size(95, 50);
			this._o_lblOnvan.TabIndex = 78;
			this._o_lblOnvan.Text = "عنوان  :";
			this._o_cmbTypeArz._a_P_isEnterNextTab = true;
			this._o_cmbTypeArz.DropDownStyle = ComboBoxStyle.DropDownList;
			this._o_cmbTypeArz.Font = new Font("B Koodak", 14.25f, FontStyle.Bold, GraphicsUnit.Point, 178);
			this._o_cmbTypeArz.FormattingEnabled = true;
			this._o_cmbTypeArz.Location = new Point(1756, 15);
			this._o_cmbTypeArz.Margin = new Padding(4, 5, 4, 5);
			this._o_cmbTypeArz.Name = "_o_cmbTypeArz";
			this._o_cmbTypeArz.RightToLeft = RightToLeft.Yes;
			this._o_cmbTypeArz.Size = new Size(248, 58);
			this._o_cmbTypeArz.TabIndex = 0;
			base.AutoScaleDimensions = new SizeF(9f, 20f);
			base.AutoScaleMode = AutoScaleMode.Font;
			base.ClientSize = new Size(2016, 1123);
			base.Controls.Add(this._o_cmbTypeArz);
			base.Controls.Add(this._o_lblOnvan);
			base.Controls.Add(this._o_LblKarmozdSekeTitle);
			base.Controls.Add(this._o_LblSumKarmozdSeke);
			base.Controls.Add(this._o_lblSumTedadSeke);
			base.Controls.Add(this._o_lblVaznSeke);
			base.Controls.Add(this._o_lblSumVazn750Seke);
			base.Controls.Add(this._o_lblSumVaznSeke);
			base.Controls.Add(this._o_lblAbshode2);
			base.Controls.Add(this._o_lblSumVazn750Abshode2);
			base.Controls.Add(this._o_lblSumVaznAbshode2);
			base.Controls.Add(this._o_lbl110);
			base.Controls.Add(this._o_lblVazn750_110);
			base.Controls.Add(this._o_lblVazn110);
			base.Controls.Add(this._o_lblTedad);
			base.Controls.Add(this._o_lblDarsad);
			base.Controls.Add(this._o_lblSumDarsad);
			base.Controls.Add(this._o_btnAddCode);
			base.Controls.Add(this._o_TxTCodeNo);
			base.Controls.Add(this._o_TxTOnvan);
			base.Controls.Add(this._o_lblSumSangOjrat);
			base.Controls.Add(this._o_lblSumKarOjrat);
			base.Controls.Add(this._o_lblSumOjrat);
			base.Controls.Add(this._o_lblKargahAbshode);
			base.Controls.Add(this._o_lblSumKargahAbshode750);
			base.Controls.Add(this._o_lblSumKargahAbshode);
			base.Controls.Add(this._o_lblKargah);
			base.Controls.Add(this._o_lblAbshode);
			base.Controls.Add(this._o_lblSumKargah750);
			base.Controls.Add(this._o_lblSumKargah);
			base.Controls.Add(this._o_lblSumAbshode750);
			base.Controls.Add(this._o_lblSumAbshode);
			base.Controls.Add(this._o_lblMojodi);
			base.Controls.Add(this._o_lblSang);
			base.Controls.Add(this._o_lblKar);
			base.Controls.Add(this._o_lblSumSang750);
			base.Controls.Add(this._o_lblSumSang);
			base.Controls.Add(this._o_lblSumKar750);
			base.Controls.Add(this._o_lblSumKar);
			base.Controls.Add(this._o_lblSumVazn750);
			base.Controls.Add(this._o_lblSumVazn);
			base.Controls.Add(this._o_lblSumTedad);
			base.Controls.Add(this._o_btnDisplay);
			base.Controls.Add(this._o_TxTDate2);
			base.Controls.Add(this._o_TxTDate1);
			base.Controls.Add(this._o_BtnPrn);
			base.Controls.Add(this._o_grid);
			base.Controls.Add(this._o_lblDate2);
			base.Controls.Add(this._o_LblCodeNo);
			base.Controls.Add(this._o_lblDate1);
			base.Margin = new Padding(4, 5, 4, 5);
			base.MaximizeBox = false;
			base.Name = "FrKardexKolGrp";
			base.StartPosition = FormStartPosition.Manual;
			this.Text = "موجودی  گروه کالا";
			base.FormClosed += new FormClosedEventHandler(this.FrTafzil_FormClosed);
			base.Load += new EventHandler(this.FrKardexKol_Load);
			base.Shown += new EventHandler(this.FrKardexKol_Shown);
			((ISupportInitialize)this._o_grid).EndInit();
			base.ResumeLayout(false);
			base.PerformLayout();
		}
	}
}
