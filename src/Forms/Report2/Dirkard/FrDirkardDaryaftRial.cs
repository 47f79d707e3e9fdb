/*
 * Lists accounts for a cut-off date, a day count and an amount range, and lets the user open,
 * print, export or send that list. A load calls a `_a_C_Taraz_db` dirkard query: the Bed query
 * when `_a_P_TypeDirkard` is true, the Bes query otherwise. The filter variant is used while
 * `_isFilter` is set. The account argument is "-1", or the current row's code while `_isInsert` is
 * set. Every result passes through `_f_setAccessHesab` with the permission table that the Shown
 * handler loads. Entering a row spreads that account's hidden vazn/rooz pairs into `_o_grid2`.
 * Printing reruns the same query choice into a fresh DataSet through `_f_setData4Prn`.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Net.WebSockets;
using System.Security.Policy;
using WelriBex;
using Telbelio.Classes.Db.Daftar.Taraz;
using Telbelio.Classes.Db.Onvan.Hesab;
using Telbelio.Classes.Db.Print;
using Telbelio.Classes.Public.Db;
using Telbelio.Classes.PUB.CTRL;
using Telbelio.Forms.Report1.Daftar.Rial.Moein;
using Telbelio.Forms.Report1.Riz;
using Telbelio.Menu.Editor.OnvanKala;
using Microsoft.Win32;
using System.Data;
using Telbelio.Classes.Db.Admin;
using Telbelio.Menu.Editor.Sanad;
using Telbelio.Menu.Utils;
using System.Windows.Forms;
using System.Threading;
using System.Text;
using Telbelio.Classes.Db.Sanad.Factor;
using DataSet = Telbelio.Classes.Public.Db.DataSet;

namespace Telbelio.Forms.Report2.Dirkard
{
	public partial class FrDirkardDaryaftRial : Form
	{
		/// <summary>
		/// Last account code read from column 0, cached by `_a_P_CurrentID` and `_f_getVar`.
		/// </summary>
		private string _CodeNo;
		private string _Onvan;
		private string date1;
		private string date2;
		/// <summary>
		/// Addresses `_f_sendMsg` walks, each sent a datagram on port 9876.
		/// </summary>
		private string[] _ipNet;
		private UdpClient _o_udp1;
		private UdpClient _o_udp2;
		/// <summary>
		/// Runs `_f_checkReciveMsg`; created and started only when `_isNetwork` is true at
		/// construction.
		/// </summary>
		private Thread _o_Th;
		private bool _isAcessThisHesab = true;
		private int _typeReport = 0;
		/// <summary>
		/// Set when the filter dialog confirms and cleared by `_f_escGrid`. While true, reloads,
		/// Insert and prints use the Filter queries with `KolNo1Filter` and `KolNo2Filter`.
		/// </summary>
		private bool _isFilter = false;
		/// <summary>
		/// Account code saved just before the quick dialog opens, so the row can be found again
		/// after the reload.
		/// </summary>
		private string _oldKolNo = "";
		private string _us_id = "1";
		/// <summary>
		/// Range bounds copied from the filter dialog. They stay "-1" until a range is confirmed
		/// and are not reset by Escape.
		/// </summary>
		private string KolNo1Filter = "-1";
		private string KolNo2Filter = "-1";
		private string _typeDaftar = "NULL";
		private bool _isBtnClick = false;
		/// <summary>
		/// True selects the Bed queries, quick-dialog type 0 and the receipt titles; false selects
		/// Bes, type 1 and the payment titles.
		/// </summary>
		private bool _DaryaftiOrPardakhti = false;
		/// <summary>
		/// Set by the Insert key and cleared only by `_f_escGrid`. While true, every query,
		/// including print queries, gets the current row's code instead of "-1".
		/// </summary>
		private bool _isInsert = false;
		private int _isEnterKey = 0;
		private bool _isNetwork = false;
		/// <summary>
		/// Raised by one for each address in `_f_sendMsg` and overwritten by differing values the
		/// receive loop parses.
		/// </summary>
		private int _counter = 0;
		private bool _isTrans = true;
		/// <summary>
		/// Held only for the public properties; the constructor scales from `Program.arz` and
		/// `Program.tool` instead.
		/// </summary>
		private double _zaribX = 1;
		private double _zaribY = 1;
		private bool _typeForm = true;

		/// <summary>
		/// The order matters: designer setup, optional receive thread, then scaling of the form and
		/// of each control by the same two factors, and finally a reset to an empty list through
		/// `_f_escGrid`.
		/// </summary>
		public FrDirkardDaryaftRial()
		{
			InitializeComponent();
			if (this._isNetwork)
			{
				this._o_Th = new Thread(new ThreadStart(this._f_checkReciveMsg));
				this._o_Th.Start();
			}
			// The location is multiplied by the factors. The size is rebuilt from a fixed 1360x760
			// base rather than the designer size.
			this._f_setLocation(Program.arz, Program.tool);
			this._f_setSize(Program.arz, Program.tool);
			this._o_txtDate._a_G_SetCtrl(Program.arz, Program.tool);
			this._o_lblMablagh1._a_G_SetCtrl(Program.arz, Program.tool);
			this._o_lblMablagh2._a_G_SetCtrl(Program.arz, Program.tool);
			this._o_TxTMablagh1._a_G_SetCtrl(Program.arz, Program.tool);
			this._o_TxTMablagh2._a_G_SetCtrl(Program.arz, Program.tool);
			this._o_TxTTedadRooz._a_G_SetCtrl(Program.arz, Program.tool);
			this._o_btnDisplay._a_G_SetCtrl(Program.arz, Program.tool);
			this._o_btnQuickFact._a_G_SetCtrl(Program.arz, Program.tool);
			this._o_btnFilter._a_G_SetCtrl(Program.arz, Program.tool);
			this._o_BtnPrn._a_G_SetCtrl(Program.arz, Program.tool);
			this._o_BtnPrn2._a_G_SetCtrl(Program.arz, Program.tool);
			this._o_lblTel._a_G_SetCtrl(Program.arz, Program.tool);
			this._o_lblTel123._a_G_SetCtrl(Program.arz, Program.tool);
			this._o_lblLastDate._a_G_SetCtrl(Program.arz, Program.tool);
			this._o_lblLastDateValue._a_G_SetCtrl(Program.arz, Program.tool);
			this._o_lbldate._a_G_SetCtrl(Program.arz, Program.tool);
			this._o_LblTedadRooz._a_G_SetCtrl(Program.arz, Program.tool);
			this._o_lblMBedGns._a_G_SetCtrl(Program.arz, Program.tool);
			this._o_lblMBedNag._a_G_SetCtrl(Program.arz, Program.tool);
			this._o_grid._a_G_SetCtrl(Program.arz, Program.tool);
			this._o_grid2._a_G_SetCtrl(Program.arz, Program.tool);
			this._o_grid._a_P_TableName = "moein";
			// Sets the date to the second `_a_G_MIN_MAX` element, binds an empty table, sets the
			// amount range to 0..999999999999999 and the day count to 0.
			this._f_escGrid();
			// Set after `_f_escGrid`; `_a_P_typeDaftar` replaces it later when called.
			this._typeDaftar = "kol";
		}

		//Properties
		public bool _a_P_TypeForm
		{
			// When false, Enter in the grid opens the account statement choice. The setter also
			// pushes the value to the grid and sets the grid's search column to 1.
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

		/// <summary>
		/// Changing this also changes the window title, so set it before the form is shown.
		/// </summary>
		public bool _a_P_TypeDirkard
		{
			get
			{
				return this._DaryaftiOrPardakhti;
			}
			set
			{
				if (value)
				{
					this.Text = "لیست دیرکرد ریالی دریافتی";
				}
				else
				{
					this.Text = "لیست دیرکرد ریالی پرداختی";
				}
				this._DaryaftiOrPardakhti = value;
			}
		}

		//ZArib X
		public double _a_P_ZaribX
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

		//ZArib Y
		public double _a_P_ZaribY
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

		public double _a_P_Mablagh1
		{
			get {
				try
				{
					return Convert.ToDouble(new AriaFormat()._a_g_DeleteKama(this._o_TxTMablagh1.Text));
				}
				catch
				{
					return 0;
				}
			}
			set
			{
				// The stored text is the value passed through `_a_g_SetSeprator`, so the getter
				// must strip it again.
				this._o_TxTMablagh1.Text = new AriaFormat()._a_g_SetSeprator(value.ToString());
			}
		}
		public double _a_P_Mablagh2
		{
			// Upper bound of the amount range, read the same way as `_a_P_Mablagh1`.
			// `_f_setInitType2Taraz` sets 999999999999999 as its default.
			get
			{
				try
				{
					return Convert.ToDouble(new AriaFormat()._a_g_DeleteKama(this._o_TxTMablagh2.Text));
				}
				catch
				{
					return 0;
				}
			}
			set
			{
				this._o_TxTMablagh2.Text = new AriaFormat()._a_g_SetSeprator(value.ToString());
			}
		}

		public string _a_P_CurrentID
		{
			// Reads column 0 (kol_no) of `_a_P_CurrentRow` and trims it. A null cell, or any
			// exception such as an empty grid, yields "-1", which the queries also receive as
			// their no-account argument.
			get
			{
				try
				{
					if (this._o_grid[0, this._o_grid._a_P_CurrentRow].Value != null)
					{
						this._CodeNo = this._o_grid[0, this._o_grid._a_P_CurrentRow].Value.ToString().Trim();
						return this._CodeNo;
					}
					return "-1";
				}
				catch
				{
					return "-1";
				}
			}
		}

		public string _a_P_CurrentOnv
		{
			// Column 1 is the title column; a null cell gives "".
			get
			{
				if (this._o_grid[1, this._o_grid._a_P_CurrentRow].Value != null)
				{        
					return this._o_grid[1, this._o_grid._a_P_CurrentRow].Value.ToString().Trim();
				}
				else return "";
			}

		}

		public double _a_P_CurrentRial
		{
			// Column 3 is the rial balance column. Separators are stripped before parsing, and any
			// failure gives 0.
			get
			{
				try
				{
					return Convert.ToDouble(new AriaFormat()._a_g_DeleteKama(this._o_grid[3, this._o_grid._a_P_CurrentRow].Value.ToString().Trim()));
				}
				catch
				{
					return 0;
				}
			}

		}
		//Fillters...

		public string _a_P_Date
		{
			get
			{
				// Returns the raw masked text in the "0000/00/00" layout, and every query receives
				// it as given.
				return this._o_txtDate.Text;
			}
			set
			{
				this._o_txtDate.Text = value;
			}
		}
		public int _a_P_TedadRooz
		{
			get
			{
				// The "000" mask limits input to three digits, so values run 0..999. Blank or
				// unparsable text reads as 0.
				try
				{
					return Int32.Parse(this._o_TxTTedadRooz.Text.Trim());
				}
				catch 
				{
					return 0;
				}
			}
			set
			{
				this._o_TxTTedadRooz.Text = value.ToString();
			}
		}

		//Initilaize Report 4 Where Call From Daftar-TaRAZ....
		public void _a_P_typeDaftar(_a_C_Taraz_db._OrderBy2 tYpe)
		{
			// Stores the enum member name. "kol" and "moein" get their own titles, and any other
			// name gets the third title. The amount range is then reset.
			this._typeDaftar = tYpe.ToString();
			if (this._typeDaftar == "kol")
			{
				this.Text = "تراز کل";
			}
			else if (this._typeDaftar == "moein")
			{
				this.Text = "تراز معین";
			}
			else
			{
				this.Text = "تراز تفضیل";
			}
			this._f_setInitType2Taraz();
		}




		//Ctrls [Contents....

		//EsC
		private void _o_txtDate1_KeyDown(object sender, KeyEventArgs e)
		{

			// Escape here closes the whole form, unlike Escape on the buttons or the grid, which
			// only resets the list.
			if (e.KeyCode == Keys.Escape)
				this.Close();
		}

		/// <summary>
		/// No action on leaving the date box; loading waits for the display button.
		/// </summary>
		private void _o_txtDate_Leave(object sender, EventArgs e)
		{
		}

		private void _o_TxTTedadRooz_Leave(object sender, EventArgs e)
		{
		}

		private void _o_BtnPrn_Click(object sender, EventArgs e)
		{
			this._f_set4Prn();
		}

		private void _o_BtnPrn2_Click(object sender, EventArgs e)
		{
			this._f_set4Prn2();
		}

		/// <summary>
		/// A new dialog is built for each click with `_a_P_Length` 2. Only its confirm event loads
		/// data, so cancelling leaves the list and the filter state unchanged.
		/// </summary>
		private void _o_btnFilter_Click(object sender, EventArgs e)
		{
			this._o_frmFilter = new FrFilterPop();
			this._o_frmFilter._a_P_Length = 2;
			this._o_frmFilter._a_e_enterKey += _o_frmFilter__a_e_enterKey;
			this._o_frmFilter.ShowDialog();
		}


		/// <summary>
		/// Ctrl+F2 is tested before plain F2. Without that order, Ctrl+F2 would print instead of
		/// exporting a PDF.
		/// </summary>
		private void KeyDownCtrls(object sender, KeyEventArgs e)
		{
			if (e.KeyCode == Keys.Escape)
			{
				this._f_escGrid();
			}
			else if (e.KeyCode == Keys.F7)
			{
				this._o_btnFilter_Click(null, null);
			}
			else if (e.Control && e.KeyCode == Keys.F2)
			{
				this._f_set4PDF();
			}
			else if (e.KeyCode == Keys.F2)
			{
				this._o_BtnPrn_Click(null, null);
			}
		}

		//Grids...
		private void _o_grid_RowEnter(object sender, DataGridViewCellEventArgs e)
		{
			// Mono raises RowEnter for the binding the constructor does, before the grid is shown.
			if (!this._o_grid.IsHandleCreated) return;
			// Fills the contact and last-visit labels for the entered row, then rebuilds the
			// right-hand day list for that account.
			this._o_lblTel123.Text = new _a_C_OnvJoz_db()._a_G_GetTelHesab(this._a_P_CurrentID);
			this._f_getLastDate();
			this._f_setDataToGrid();
		}




		/// <summary>
		/// Key map: Escape resets, Space opens the quick receipt/payment dialog, Insert reloads for
		/// the current account, Shift+F5 sends a PDF, F7 opens the filter, Enter opens a statement,
		/// F2 prints.
		/// </summary>
		private void _o_grid_KeyDown(object sender, KeyEventArgs e)
		{


			if (e.KeyCode == Keys.Escape)
			{
				this._f_escGrid();
			}
			else if (e.KeyCode == Keys.Space)
			{
				this._o_btnQuickFact_Click(null, null);
			}

			else if (e.KeyCode == Keys.Insert)
			{

				// The flag stays set after this reload, so later loads and prints also stay
				// limited to this account until Escape.
				this._isInsert = true;
				if (this._isFilter)
					this._f_setDataFilter();
				else
					this._f_setData();
			}
			else if (e.KeyCode == Keys.F5 && e.Shift)
			{

				// Filled with `DialogResult.ToString()`: "Yes" for the first button and "No" for
				// the second. `_f_set4PDFTelegram` tests for "Yes".
				string TypeDirkerd = "";
				if (new MsgBox().ShowMessage(this.Handle.ToInt32(), "فایل لیست  به تلفن مدیر ارسال شود؟", "! ارسال لیست اینترنتی ", "بلی", "خیر", "", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2, MessageBoxOptions.RightAlign) == System.Windows.Forms.DialogResult.Yes)
				{
					TypeDirkerd = new MsgBox().ShowMessage(this.Handle.ToInt32(), "نوع چاپ لیست انتخاب کنید؟", "نوع چاپ", "دیرکرد", "ویژه", "", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign).ToString();
					// An empty token shows an error box and no file is built.
					if (FrParameters._TOKEN_TELEGRAM != "")
					{
						this._f_set4PDFTelegram(TypeDirkerd);
					}
					else
					{
						new MsgBox().ShowMessage(this.Handle.ToInt32(), "ایمیل با موفقیت ارسال نشد لطفا ارتباط سیستم با اینترنت را بررسی نمایید در غیر اینصورت با پشتیبانی سیستم تماس بگیرید", "! خطای ارسال ", "تایید", "", "", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
					}
				}
			}//Filter...
			else if (e.KeyCode == Keys.F7)
			{
				this._o_btnFilter_Click(null, null);
			}//vIEw current.. kolNo ..
			else if (e.KeyCode == Keys.Enter && !this._a_P_TypeForm)
			{

				// Runs only when `_a_P_TypeForm` is false; otherwise Enter has no effect here.
				this._f_setViewCurrentKolNo();

			}
			else if (e.KeyCode == Keys.F2)
			{
				this._o_BtnPrn_Click(null, null);
			}
		}

		/// <summary>
		/// Grid transaction and state events are subscribed but take no action on this form.
		/// </summary>
		private void _o_grid__a_e_trans(string Trans)
		{

		}

		private void _o_grid__a_e_State(string Trans)
		{

		}


		//Filter...
		private void _o_frmFilter__a_e_enterKey()
		{
			// The dialog codes are stored as strings, the form the Filter queries receive.
			this.KolNo1Filter = this._o_frmFilter._a_P_Code1.ToString();
			this.KolNo2Filter = this._o_frmFilter._a_P_Code2.ToString();
			// Later Insert reloads and prints use the filter queries once a range is confirmed.
			this._isFilter = true;
			this._f_setDataFilter();
		}

		private void FrTafzil_FormClosed(object sender, FormClosedEventArgs e)
		{
			// Network objects exist only when `_isNetwork` was true at construction, so they are
			// touched only in that case.
			if (this._isNetwork)
			{
				this._o_Th.Abort();
				this._o_udp2.Close();
			}
		}

		/// <summary>
		/// Runs when the quick receipt/payment dialog confirms. The date is reset to element 1 of
		/// _a_G_MIN_MAX, the value Escape also restores. The list then reloads through
		/// _f_setDataFilter while the range filter is on, else through _f_setData, and the code
		/// saved in _oldKolNo is searched for again in column 0.
		/// </summary>
		private void _o_frmQuickFact__a_e_enterKey()
		{
			this._a_P_Date = new _a_C_Daftar_db()._a_G_MIN_MAX()[1];
			if (this._isFilter)
				this._f_setDataFilter();
			else
				this._f_setData();
			try
			{
				// Looks up the saved code in column 0. If the lookup throws, the grid stays on the
				// row the reload selected.
				this._o_grid._a_g_FindRows(this._o_grid._a_G_Searching2(this._oldKolNo, 0));
			}
			catch
			{
			}

			this._o_grid.Focus();
		}


		//Control...

		private void _o_btnQuickFact_Click(object sender, EventArgs e)
		{
			// An empty list opens nothing, because the dialog needs a current account and balance.
			if (this._o_grid._a_p_RowCount == 0)
				return;


			this._o_frmQuickFact = new FrPopQuickFact();

			// The two branches differ only in `_a_P_TypeSanad`: 0 for receipt lists and 1 for
			// payment lists.
			if (this._a_P_TypeDirkard)
			{
				// Saved before the dialog so `_o_frmQuickFact__a_e_enterKey` can find this account
				// after its reload.
				this._oldKolNo = this._a_P_CurrentID;
				this._o_frmQuickFact._a_P_TypeSanad = 0;
				this._o_frmQuickFact._a_P_KolNo = this._a_P_CurrentID;
				this._o_frmQuickFact._a_P_Onvan = this._a_P_CurrentOnv;
				this._o_frmQuickFact._a_e_enterKey += _o_frmQuickFact__a_e_enterKey;
				this._o_frmQuickFact._a_P_id = this._a_P_id;
				this._o_frmQuickFact._a_P_Value = this._a_P_CurrentRial;
				this._o_frmQuickFact.ShowDialog();
			}
			else
			{
				this._oldKolNo = this._a_P_CurrentID;
				this._o_frmQuickFact._a_P_TypeSanad = 1;
				this._o_frmQuickFact._a_P_KolNo = this._a_P_CurrentID;
				this._o_frmQuickFact._a_P_Onvan = this._a_P_CurrentOnv;
				this._o_frmQuickFact._a_e_enterKey += _o_frmQuickFact__a_e_enterKey;
				this._o_frmQuickFact._a_P_id = this._a_P_id;
				this._o_frmQuickFact._a_P_Value = this._a_P_CurrentRial;
				this._o_frmQuickFact.ShowDialog();
			}
		}

		/// <summary>
		/// `_isBtnClick` is true only while this `_f_setData` call runs.
		/// </summary>
		private void _o_btnTaraz_Click(object sender, EventArgs e)
		{
			this._isBtnClick = true;
			this._f_setData();
			this._isBtnClick = false;
		}



		/// <summary>
		/// Opens, sends on and closes a new client for each address. `_counter` rises once per
		/// address, so with three addresses and a start of 0 the texts sent are "1", "2" and "3".
		/// </summary>
		private void _f_sendMsg()
		{

			foreach (string Ip in this._ipNet)
			{
				this._o_udp1 = new UdpClient();
				this._o_udp1.Connect(Ip, 9876);
				this._counter++;
				Byte[] senddata = Encoding.ASCII.GetBytes(this._counter.ToString());
				this._o_udp1.Send(senddata, senddata.Length);
				this._o_udp1.Close();
			}
		}

		/// <summary>
		/// Listens on port 9876 in an endless blocking loop on the worker thread. Each datagram is
		/// read as ASCII and parsed as a short. A parsed value that differs from `_counter`
		/// replaces it, for example "7" when the counter is 3. Text that does not parse, including
		/// numbers above 32767, is ignored.
		/// </summary>
		private void _f_checkReciveMsg()
		{
			this._o_udp2 = new UdpClient(9876);


			while (true)
			{
				IPEndPoint ep = new IPEndPoint(IPAddress.Any, 9876);
				Byte[] senddata = this._o_udp2.Receive(ref ep);
				string counter = Encoding.ASCII.GetString(senddata);
				short _received;
				if (short.TryParse(counter, out _received) && _received != this._counter)
				{
					this._counter = _received;
				}
			}
		}
		//Set Binding & Filling......



		private void _f_Get4RefreshGrid()
		{
		}

		/// <summary>
		/// `_a_P_isBinding` stays true for the whole rebind and is cleared only after the sums are
		/// taken. A fresh `_o_ds` is created, and `_f_setDataToGrid` later fills its list table.
		/// </summary>
		private void _f_setData()
		{

			this._o_grid._a_P_isBinding = true;
			this._o_TarazDb = new _a_C_Taraz_db();
			this._o_ds = new DataSet();
			// In the Insert case `_a_P_CurrentID` is read while the old rows are still bound, so
			// the query gets the code of the row the user was on.
			if (!this._isInsert)
			{
				if (this._a_P_TypeDirkard)
					this._o_grid.DataSource = this._f_setAccessHesab(this._o_dtUserPermisions, new _a_C_Taraz_db()._a_G_SetDirkardRialBed(this._a_P_Date, "-1", this._a_P_TedadRooz, !FrParameters._isNotMoeinTajmiei, this._a_P_Mablagh1, this._a_P_Mablagh2));
				else
				{
					this._o_grid.DataSource = this._f_setAccessHesab(this._o_dtUserPermisions, new _a_C_Taraz_db()._a_G_SetDirkardRialBes(this._a_P_Date, "-1", this._a_P_TedadRooz, !FrParameters._isNotMoeinTajmiei, this._a_P_Mablagh1, this._a_P_Mablagh2));
				}
			}
			else
			{
				if (this._a_P_TypeDirkard)
					this._o_grid.DataSource = this._f_setAccessHesab(this._o_dtUserPermisions, new _a_C_Taraz_db()._a_G_SetDirkardRialBed(this._a_P_Date, this._a_P_CurrentID, this._a_P_TedadRooz, !FrParameters._isNotMoeinTajmiei, this._a_P_Mablagh1, this._a_P_Mablagh2));
				else
				{
					this._o_grid.DataSource = this._f_setAccessHesab(this._o_dtUserPermisions, new _a_C_Taraz_db()._a_G_SetDirkardRialBes(this._a_P_Date, this._a_P_CurrentID, this._a_P_TedadRooz, !FrParameters._isNotMoeinTajmiei, this._a_P_Mablagh1, this._a_P_Mablagh2));
				}
			}


			//Find Last By Row...
			try
			{
				// Moves to the last row. On an empty result the index is -1, and the exception is
				// swallowed.
				this._o_grid._a_g_FindRows(this._o_grid.RowCount - 1);
			}
			catch
			{
			}
			// The label sums come from the grid after the permission filter, and printing later
			// copies them into the header row.
			this._f_setSumBedBes();
			this._o_grid._a_P_isBinding = false;

			this._f_setDataToGrid();
		}

		/// <summary>
		/// Performs the same filtered load as `_f_setDataFilter`, with the same Insert handling.
		/// </summary>
		private void _f_setDataFilterInsert()
		{

			this._o_grid._a_P_isBinding = true;
			this._o_TarazDb = new _a_C_Taraz_db();
			this._o_ds = new DataSet();
			if (!this._isInsert)
			{
				if (this._a_P_TypeDirkard)
					this._o_grid.DataSource = this._f_setAccessHesab(this._o_dtUserPermisions, new _a_C_Taraz_db()._a_G_SetDirkardRialBedFilter(this._a_P_Date, this.KolNo1Filter, this.KolNo2Filter, "-1", this._a_P_TedadRooz, !FrParameters._isNotMoeinTajmiei, this._a_P_Mablagh1, this._a_P_Mablagh2));
				else
					this._o_grid.DataSource = this._f_setAccessHesab(this._o_dtUserPermisions, new _a_C_Taraz_db()._a_G_SetDirkardRialBesFilter(this._a_P_Date, this.KolNo1Filter, this.KolNo2Filter, "-1", this._a_P_TedadRooz, !FrParameters._isNotMoeinTajmiei, this._a_P_Mablagh1, this._a_P_Mablagh2));
			}
			else
			{
				if (this._a_P_TypeDirkard)
					this._o_grid.DataSource = this._f_setAccessHesab(this._o_dtUserPermisions, new _a_C_Taraz_db()._a_G_SetDirkardRialBedFilter(this._a_P_Date, this.KolNo1Filter, this.KolNo2Filter, this._a_P_CurrentID, this._a_P_TedadRooz, !FrParameters._isNotMoeinTajmiei, this._a_P_Mablagh1, this._a_P_Mablagh2));
				else
					this._o_grid.DataSource = this._f_setAccessHesab(this._o_dtUserPermisions, new _a_C_Taraz_db()._a_G_SetDirkardRialBesFilter(this._a_P_Date, this.KolNo1Filter, this.KolNo2Filter, this._a_P_CurrentID, this._a_P_TedadRooz, !FrParameters._isNotMoeinTajmiei, this._a_P_Mablagh1, this._a_P_Mablagh2));
			}


			//Find Last By Row...
			try
			{
				this._o_grid._a_g_FindRows(this._o_grid.RowCount - 1);
			}
			catch
			{
			}
			this._f_setSumBedBes();
			this._o_grid._a_P_isBinding = false;

			this._f_setDataToGrid();
		}

		private void _f_setDataFilter()
		{

			// Matches `_f_setData`, except the Filter queries also receive `KolNo1Filter` and
			// `KolNo2Filter` as the account range.
			this._o_grid._a_P_isBinding = true;
			this._o_TarazDb = new _a_C_Taraz_db();
			this._o_ds = new DataSet();
			if (!this._isInsert)
			{
				if (this._a_P_TypeDirkard)
					this._o_grid.DataSource = this._f_setAccessHesab(this._o_dtUserPermisions, new _a_C_Taraz_db()._a_G_SetDirkardRialBedFilter(this._a_P_Date, this.KolNo1Filter, this.KolNo2Filter, "-1", this._a_P_TedadRooz, !FrParameters._isNotMoeinTajmiei, this._a_P_Mablagh1, this._a_P_Mablagh2));
				else
					this._o_grid.DataSource = this._f_setAccessHesab(this._o_dtUserPermisions, new _a_C_Taraz_db()._a_G_SetDirkardRialBesFilter(this._a_P_Date, this.KolNo1Filter, this.KolNo2Filter, "-1", this._a_P_TedadRooz, !FrParameters._isNotMoeinTajmiei, this._a_P_Mablagh1, this._a_P_Mablagh2));
			}
			else
			{
				if (this._a_P_TypeDirkard)
					this._o_grid.DataSource = this._f_setAccessHesab(this._o_dtUserPermisions, new _a_C_Taraz_db()._a_G_SetDirkardRialBedFilter(this._a_P_Date, this.KolNo1Filter, this.KolNo2Filter, this._a_P_CurrentID, this._a_P_TedadRooz, !FrParameters._isNotMoeinTajmiei, this._a_P_Mablagh1, this._a_P_Mablagh2));
				else
					this._o_grid.DataSource = this._f_setAccessHesab(this._o_dtUserPermisions, new _a_C_Taraz_db()._a_G_SetDirkardRialBesFilter(this._a_P_Date, this.KolNo1Filter, this.KolNo2Filter, this._a_P_CurrentID, this._a_P_TedadRooz, !FrParameters._isNotMoeinTajmiei, this._a_P_Mablagh1, this._a_P_Mablagh2));
			}


			//Find Last By Row...
			try
			{
				this._o_grid._a_g_FindRows(this._o_grid.RowCount - 1);
			}
			catch
			{
			}
			this._f_setSumBedBes();
			this._o_grid._a_P_isBinding = false;

			this._f_setDataToGrid();
		}

		//SendBy Telegram
		private bool _f_set4PDFTelegram(string TypeDirkerd)
		{

			// The PDF goes into `_ServerTempSendFile` and is named from the current date and time.
			// If building the name throws, the method returns false before anything is written.
			string FileName = "";
			try
			{
				FileName = FrParameters._ServerTempSendFile + "\\TELE_LIST_DIRKARD_R_D" + new AriaDate().DateMbeSh(DateTime.Now, 4) + "T" + new AriaDate()._a_g_GetTime2Now() + ".pdf";
			}
			catch
			{
				return false;
			}

			// "Yes" (the first button) exports the dirkard report. Any other answer exports the
			// three-per-row layout built by `_f_setPrnListBedBes`.
			if (TypeDirkerd == "Yes")
			{
				this._f_setData4Prn();
				_a_C_rptDirkardRial rpt = new _a_C_rptDirkardRial();
				rpt.SetDataSource(this._o_ds);
				rpt.ExportToDisk(CrystalDecisions.Shared.ExportFormatType.PortableDocFormat, FileName);
				rpt.Close();
				rpt.Dispose();
			}
			else
			{
				this._f_setData4Prn();
				this._f_setPrnListBedBes();
				_a_C_rptBedBesHesab rpt = new _a_C_rptBedBesHesab();
				rpt.SetDataSource(this._o_ds);
				rpt.ExportToDisk(CrystalDecisions.Shared.ExportFormatType.PortableDocFormat, FileName);
				rpt.Close();
				rpt.Dispose();
			}



			// The file is deleted after the send dialog closes, and a failed delete is ignored.
			// Without a token the file stays on disk and the method still returns true.
			if (FrParameters._TOKEN_TELEGRAM != "")
			{
				this._o_frmTelegram = new Telbelio.Menu.Editor.OnvanKala.FrPopTELEGRAM();
				this._o_frmTelegram._a_P_Sharh = "لیست حساب ریالی" + "\n" + this._a_P_Date;
				this._o_frmTelegram._a_P_FILE = FileName;
				this._o_frmTelegram._a_P_KOLNO = "";
				this._o_frmTelegram._a_P_myTel = FrParameters._TELE_TELEGRAM;
				this._o_frmTelegram._a_P_ONV_SENDER = FrParameters._moasese + " " + FrParameters._mark;
				this._o_frmTelegram._a_P_ONVAN = "";
				this._o_frmTelegram._a_P_Tele = "";
				this._o_frmTelegram._a_P_TOKEN = FrParameters._TOKEN_TELEGRAM;
				this._o_frmTelegram.ShowDialog();
				try
				{
					File.Delete(FileName);
				}
				catch
				{

				}
			}
			else
			{
				new WelriBex.MsgBox().ShowMessage(this.Handle.ToInt32(), "لطفا جهت ارسال در تلگرام توکن را وارد نمایید", "! خطای ارسال ", "تایید", "", "", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
			}

			return true;

		}

		private DataSet._a_C_DirkardDataTable _f_setAccessHesab(DataSet._a_C_UserPermisionDataTable dtPermissionTable, DataSet._a_C_DirkardDataTable dtTarazTable)
		{
			// For each permission row, characters 4 to 9 of column 1 (Substring(4, 6)) are
			// compared with column 0 of each list row. A match whose permission column 2 is "0" is
			// removed. For example, "abcd123456" matches account "123456". A column 1 value
			// shorter than ten characters makes Substring throw.
			for (int i = 0; i < dtPermissionTable.Rows.Count; i++)
			{
				for (int ii = 0; ii < dtTarazTable.Rows.Count; ii++)
				{
					if (dtPermissionTable.Rows[i][1].ToString().Substring(4, 6) == dtTarazTable.Rows[ii][0].ToString())
					{
						if ("0" == dtPermissionTable.Rows[i][2].ToString())
						{
							dtTarazTable.Rows.RemoveAt(ii);
							// Stepping the index back after RemoveAt keeps it from stepping over
							// the row that just shifted into place, so every matching account row
							// is removed.
							ii--;
						}
					}


				}
			}
			// The table passed in is changed in place and returned.
			return dtTarazTable;

		}

		private void _f_setViewCurrentKolNo()
		{
			if (this._o_grid._a_p_RowCount == 0)
				return;

			// The first button (Yes) opens the detail form over the dates from `_a_C_Factor_db`.
			// The second (No) opens the ledger form from the first `_a_G_MIN_MAX` date to this
			// form's date.
			if (new MsgBox().ShowMessage(this.Handle.ToInt32(), "انتخاب صورتحساب؟", "نوع صورتحساب ", "ریز حساب", "دفتر معین", "", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign) == System.Windows.Forms.DialogResult.No)
			{
				FrMoein _o_frMoein = new FrMoein();
				_o_frMoein._a_P_TypeForm = false;
				_o_frMoein._a_P_Code = this._a_P_CurrentID;
				_o_frMoein._a_P_Onvan = this._a_P_CurrentOnv;
				_o_frMoein._a_P_id = this._a_P_id;
				_o_frMoein._a_P_Date1 = new _a_C_Daftar_db()._a_G_MIN_MAX()[0];
				_o_frMoein._a_P_Date2 = this._a_P_Date;
				_o_frMoein._a_G_setDaftar4Taraz();
				_o_frMoein.ShowDialog();
			}
			else
			{
				FrRizHesab _o_FrRizHesab = new FrRizHesab();
				_o_FrRizHesab._a_P_id = this._a_P_id;
				_o_FrRizHesab._a_P_TypeUsID = "مدیر سیستم";
				_o_FrRizHesab._a_P_sal = Frm1.dbName;
				_o_FrRizHesab.Location = new Point(0, 0);
				_o_FrRizHesab._a_P_TypeForm = false;
				_o_FrRizHesab._a_P_Code = this._a_P_CurrentID;
				_o_FrRizHesab._a_P_Onvan = this._a_P_CurrentOnv;
				_o_FrRizHesab._a_P_Date1 = new _a_C_Factor_db()._a_G_GetDate1();
				_o_FrRizHesab._a_P_Date2 = new _a_C_Factor_db()._a_G_GetDate2();
				_o_FrRizHesab._a_G_SetData();
				_o_FrRizHesab.ShowDialog();
			}
		}

		private void _f_setLocation(double ZaribX, double ZaribY)
		{
			// Both coordinates are scaled and rounded by `Convert.ToInt32`. For example, X = 100
			// with factor 1.25 becomes 125.
			double X = Convert.ToDouble(this.Location.X) * ZaribX;
			double Y = Convert.ToDouble(this.Location.Y) * ZaribY;
			this.Location = new Point(Convert.ToInt32(X), Convert.ToInt32(Y));
		}

		private void _f_setSize(double ZaribX, double ZaribY)
		{
			double H = 760;
			double W = 1360;

			// With factors 1.25 and 1.0, the form becomes 1700 x 760.
			double NewW = Convert.ToDouble(W) * ZaribX;
			double NewH = Convert.ToDouble(H) * ZaribY;
			this.Size = new Size(Convert.ToInt32(NewW), Convert.ToInt32(NewH));

		}

		private void _f_setSumBedBes()
		{
			// Column 2 holds the gold balance; its sum is rounded under `_isNotRounding`. Column
			// 3, the rial balance, is only given separators.
			this._o_lblMBedGns.Text = new AriaFormat()._a_G_ChangeDotToFloatPoint(new AriaFormat()._a_G_Rounding(Convert.ToDouble(this._o_grid._a_g_SumClm2(2, 0).ToString()), FrParameters._isNotRounding).ToString());
			this._o_lblMBedNag.Text = new AriaFormat()._a_g_SetSeprator(this._o_grid._a_g_SumClm2(3, 0).ToString());
		}

		private void _f_setInitType2Taraz()
		{
			// The defaults 0..999999999999999 admit any amount up to fifteen nines.
			this._a_P_Mablagh1 = 0;
			this._a_P_Mablagh2 = 999999999999999;
		}

		private void _f_getLastDate()
		{
			try
			{
				// The label is cleared if the lookup throws, so it never shows the previous
				// account's date.
				this._o_lblLastDateValue.Text = new _a_C_OnvJoz_db()._a_G_LastDateHesab(this._a_P_CurrentID);
			}
			catch
			{
				this._o_lblLastDateValue.Text = "";
			}
		}


		/// <summary>
		/// `_o_ds` is rebuilt by a fresh query and sent straight to the printer through a viewer
		/// that is never shown.
		/// </summary>
		private void _f_set4Prn()
		{
			_a_C_rptDirkardRial rpt = new _a_C_rptDirkardRial();
			this._f_setData4Prn();
			rpt.SetDataSource(this._o_ds);

			CrystalDecisions.Windows.Forms.CrystalReportViewer rv = new CrystalDecisions.Windows.Forms.CrystalReportViewer();
			rv.ReportSource = rpt;
			rv.PrintReport();
			rv.Dispose();
			rpt.Close();
			rpt.Dispose();
		}

		/// <summary>
		/// Uses the same rebuilt data, adds the three-per-row table, and prints through the second
		/// report.
		/// </summary>
		private void _f_set4Prn2()
		{
			_a_C_rptBedBesHesab rpt = new _a_C_rptBedBesHesab();
			this._f_setData4Prn();
			this._f_setPrnListBedBes();
			rpt.SetDataSource(this._o_ds);

			CrystalDecisions.Windows.Forms.CrystalReportViewer rv = new CrystalDecisions.Windows.Forms.CrystalReportViewer();
			rv.ReportSource = rpt;
			rv.PrintReport();
			rv.Dispose();
			rpt.Close();
			rpt.Dispose();
		}

		private void _f_set4PDF()
		{
			string FileName = "";

			// Outside cloud mode the user picks the path. In cloud mode the file goes to
			// `Program.MyDesktopUrl` under a date-and-time name.
			if (!Program.IsCloud)
			{
				System.Windows.Forms.SaveFileDialog fldlg = new System.Windows.Forms.SaveFileDialog();
				fldlg.ShowDialog();
				// ".pdf" is appended unless the chosen name already ends with it. An empty name, as
				// from a cancelled dialog, ends the export.
				if (fldlg.FileName != "")
					FileName = fldlg.FileName.EndsWith(".pdf", StringComparison.OrdinalIgnoreCase) ? fldlg.FileName : fldlg.FileName + ".pdf";
				else return;
			}
			else
			{
				FileName = Program.MyDesktopUrl + "\\DIRKARD_RIAL" + new WelriBex.AriaDate().DateMbeSh(DateTime.Now, 4) + new WelriBex.AriaDate()._a_g_GetTime2Now() + ".pdf";
			}

			_a_C_rptDirkardRial rpt = new _a_C_rptDirkardRial();
			this._f_setData4Prn();
			rpt.SetDataSource(this._o_ds);
			rpt.ExportToDisk(CrystalDecisions.Shared.ExportFormatType.PortableDocFormat, FileName);
			rpt.Close();
			rpt.Dispose();

		}

		/// <summary>
		/// Packs the list rows three at a time into one `_a_C_BedBes` row: row i fills columns 0–3,
		/// row i+1 fills 4–7 and row i+2 fills 8–11. A slot is written only when its code differs
		/// from the code of the row before it. Slots past the end get empty strings. For example, 7
		/// rows give i = 0, 3 and 6, so three output rows, the last with only row 6 filled.
		/// </summary>
		private void _f_setPrnListBedBes()
		{
			for (int i = 0; i < this._o_ds._a_C_Dirkard.Rows.Count; i += 3)
			{

				DataRow dtrow = this._o_ds._a_C_BedBes.New_a_C_BedBesRow();
				// Because i steps by 3, this branch covers i ≥ 3 and the else-if covers i = 0.
				if (i - 1 > 0)
				{
					if (this._o_ds._a_C_Dirkard.Rows[i - 1][0].ToString().Trim() != this._o_ds._a_C_Dirkard.Rows[i][0].ToString().Trim())
					{
						dtrow[0] = this._o_ds._a_C_Dirkard.Rows[i][0].ToString();
						dtrow[1] = this._o_ds._a_C_Dirkard.Rows[i][1].ToString();
						dtrow[2] = this._o_ds._a_C_Dirkard.Rows[i][2].ToString();
						dtrow[3] = this._o_ds._a_C_Dirkard.Rows[i][3].ToString();
					}

				}
				else if (i == 0)
				{
					dtrow[0] = this._o_ds._a_C_Dirkard.Rows[i][0].ToString();
					dtrow[1] = this._o_ds._a_C_Dirkard.Rows[i][1].ToString();
					dtrow[2] = this._o_ds._a_C_Dirkard.Rows[i][2].ToString();
					dtrow[3] = this._o_ds._a_C_Dirkard.Rows[i][3].ToString();
				}

				if (i + 1 < this._o_ds._a_C_Dirkard.Rows.Count)
				{
					if (this._o_ds._a_C_Dirkard.Rows[i + 1][0].ToString().Trim() != this._o_ds._a_C_Dirkard.Rows[i][0].ToString().Trim())
					{
						dtrow[4] = this._o_ds._a_C_Dirkard.Rows[i + 1][0].ToString();
						dtrow[5] = this._o_ds._a_C_Dirkard.Rows[i + 1][1].ToString();
						dtrow[6] = this._o_ds._a_C_Dirkard.Rows[i + 1][2].ToString();
						dtrow[7] = this._o_ds._a_C_Dirkard.Rows[i + 1][3].ToString();
					}

				}
				else
				{
					dtrow[4] = "";
					dtrow[5] = "";
					dtrow[6] = "";
					dtrow[7] = "";
				}
				if (i + 2 < this._o_ds._a_C_Dirkard.Rows.Count)
				{
					if (this._o_ds._a_C_Dirkard.Rows[i + 2][0].ToString().Trim() != this._o_ds._a_C_Dirkard.Rows[i + 1][0].ToString().Trim())
					{
						dtrow[8] = this._o_ds._a_C_Dirkard.Rows[i + 2][0].ToString();
						dtrow[9] = this._o_ds._a_C_Dirkard.Rows[i + 2][1].ToString();
						dtrow[10] = this._o_ds._a_C_Dirkard.Rows[i + 2][2].ToString();
						dtrow[11] = this._o_ds._a_C_Dirkard.Rows[i + 2][3].ToString();
					}

				}
				else
				{
					dtrow[8] = "";
					dtrow[9] = "";
					dtrow[10] = "";
					dtrow[11] = "";
				}

				this._o_ds._a_C_BedBes.Rows.Add(dtrow);
			}

		}

		private void _f_setData4Prn()
		{
			// Both DataSets are new, so the print data never reuses what the grid shows. The query
			// choice follows the same `_a_P_TypeDirkard`, `_isInsert` and `_isFilter` rules as the
			// grid loads.
			this._o_ds = new DataSet();
			DataSet dsTemp = new DataSet();
			if (this._a_P_TypeDirkard)
			{
				if (!this._isInsert)
				{
					if (!this._isFilter)
						new BelvaTro()._a_G_setTables(dsTemp._a_C_Dirkard, new _a_C_Taraz_db()._a_G_SetDirkardRialBed(this._a_P_Date, "-1", this._a_P_TedadRooz, !FrParameters._isNotMoeinTajmiei, this._a_P_Mablagh1, this._a_P_Mablagh2));
					else
						new BelvaTro()._a_G_setTables(dsTemp._a_C_Dirkard, new _a_C_Taraz_db()._a_G_SetDirkardRialBedFilter(this._a_P_Date, this.KolNo1Filter, this.KolNo2Filter, "-1", this._a_P_TedadRooz, !FrParameters._isNotMoeinTajmiei, this._a_P_Mablagh1, this._a_P_Mablagh2));
				}
				else
				{
					if (!this._isFilter)
						new BelvaTro()._a_G_setTables(dsTemp._a_C_Dirkard, new _a_C_Taraz_db()._a_G_SetDirkardRialBed(this._a_P_Date, this._a_P_CurrentID, this._a_P_TedadRooz, !FrParameters._isNotMoeinTajmiei, this._a_P_Mablagh1, this._a_P_Mablagh2));
					else
						new BelvaTro()._a_G_setTables(dsTemp._a_C_Dirkard, new _a_C_Taraz_db()._a_G_SetDirkardRialBedFilter(this._a_P_Date, this.KolNo1Filter, this.KolNo2Filter, this._a_P_CurrentID, this._a_P_TedadRooz, !FrParameters._isNotMoeinTajmiei, this._a_P_Mablagh1, this._a_P_Mablagh2));
				}
			}
			else
			{
				if (!this._isInsert)
				{
					if (!this._isFilter)

						new BelvaTro()._a_G_setTables(dsTemp._a_C_Dirkard, new _a_C_Taraz_db()._a_G_SetDirkardRialBes(this._a_P_Date, "-1", this._a_P_TedadRooz, !FrParameters._isNotMoeinTajmiei, this._a_P_Mablagh1, this._a_P_Mablagh2));
					else
					{
						new BelvaTro()._a_G_setTables(dsTemp._a_C_Dirkard, new _a_C_Taraz_db()._a_G_SetDirkardRialBesFilter(this._a_P_Date, this.KolNo1Filter, this.KolNo2Filter, "-1", this._a_P_TedadRooz, !FrParameters._isNotMoeinTajmiei, this._a_P_Mablagh1, this._a_P_Mablagh2));
					}
				}
				else
				{
					if (!this._isFilter)
						new BelvaTro()._a_G_setTables(dsTemp._a_C_Dirkard, new _a_C_Taraz_db()._a_G_SetDirkardRialBes(this._a_P_Date, this._a_P_CurrentID, this._a_P_TedadRooz, !FrParameters._isNotMoeinTajmiei, this._a_P_Mablagh1, this._a_P_Mablagh2));
					else 
					{
						new BelvaTro()._a_G_setTables(dsTemp._a_C_Dirkard, new _a_C_Taraz_db()._a_G_SetDirkardRialBesFilter(this._a_P_Date, this.KolNo1Filter, this.KolNo2Filter, this._a_P_CurrentID, this._a_P_TedadRooz, !FrParameters._isNotMoeinTajmiei, this._a_P_Mablagh1, this._a_P_Mablagh2));
					}
				}

			}



			// The permission filter runs on the temporary table before its rows are copied into
			// `_o_ds`.
			new BelvaTro()._a_G_setTables(this._o_ds._a_C_Dirkard,this._f_setAccessHesab(this._o_dtUserPermisions,dsTemp._a_C_Dirkard));

			// Columns 3 and the even columns 4–14 get separators, while the odd columns 5–15 stay
			// as they are.
			new AriaFormat()._a_g_SeprateColmn(this._o_ds._a_C_Dirkard, new int[] { 3 });
			new AriaFormat()._a_g_SeprateColmn(this._o_ds._a_C_Dirkard, new int[] { 4 });
			new AriaFormat()._a_g_SeprateColmn(this._o_ds._a_C_Dirkard, new int[] { 6 });
			new AriaFormat()._a_g_SeprateColmn(this._o_ds._a_C_Dirkard, new int[] { 8 });
			new AriaFormat()._a_g_SeprateColmn(this._o_ds._a_C_Dirkard, new int[] { 10 });
			new AriaFormat()._a_g_SeprateColmn(this._o_ds._a_C_Dirkard, new int[] { 12 });
			new AriaFormat()._a_g_SeprateColmn(this._o_ds._a_C_Dirkard, new int[] { 14 });
			// Builds a single header row for the report: stored fields, the two label sums and a
			// title that depends on `_a_P_TypeDirkard` and the date.
			DataRow dtrow = this._o_ds._a_C_Moasese.New_a_C_MoaseseRow();

			dtrow[0] = FrParameters._mark;
			dtrow[1] = FrParameters._Address;
			dtrow[2] = FrParameters._Tel1;
			dtrow[3] = FrParameters._Tel2;
			dtrow[4] = FrParameters._Tel3;
			dtrow[5] = "";
			dtrow[6] = "";
			dtrow[7] = 0;
			dtrow[8] = 0;
			// These come from the labels, so they show the sums of the last grid load, not of this
			// query.
			dtrow[9] = this._o_lblMBedGns.Text.Trim();
			dtrow[10] = this._o_lblMBedNag.Text.Trim();
			dtrow[11] = 0;
			dtrow[12] = 0;
			dtrow[13] = 0;
			dtrow[14] = 0;
			dtrow[15] = 0;
			dtrow[16] = 0;
			dtrow[17] = 0;
			dtrow[18] = 0;
			if (this._a_P_TypeDirkard)
				dtrow[19] = " لیست دریافت ریالی منتهی تا تاریخ " + this._a_P_Date;
			else
				dtrow[19] = " لیست پرداختی ریالی منتهی تا تاریخ " + this._a_P_Date;
			dtrow[20] = 0;
			dtrow[21] = "";
			this._o_ds._a_C_Moasese.Rows.Add(dtrow);
		}

		private void _f_getVar()
		{
			try
			{
				// Reads the same cell as `_a_P_CurrentID` but only stores it. A null cell keeps
				// the old `_CodeNo`, and an exception sets "-1".
				if (this._o_grid[0, this._o_grid._a_P_CurrentRow].Value != null)
					this._CodeNo = this._o_grid[0, this._o_grid._a_P_CurrentRow].Value.ToString().Trim();
			}
			catch
			{
				this._CodeNo = "-1";
			}

		}

		//Convert Type Taraz KOL-MOEIN
		private string _f_setTypeDaftar(int TypeReport, string TypeDaftar)
		{


			// Only TypeReport decides the result: 0 gives "moein" and any other value gives "kol".
			// TypeDaftar is not read.
			if (TypeReport == 0)
				return "moein";
			else
				return "kol";
		}



		//Setting Defulat Ctrls....
		private void _f_initCtrl()
		{
			// The only reset step is the default amount range.
			this._f_setInitType2Taraz();
		}

		private void _f_setDataToGrid()
		{
			// Walks down from the current row while column 0 still equals the current account.
			// Each such row adds six (amount, day) rows taken from columns 4/5, 6/7, … 14/15, with
			// separators on the amount, so one account row gives six list rows.
			this._o_ds._a_C_DikardList.Rows.Clear();
			for (int o = this._o_grid._a_P_CurrentRow; o < this._o_grid._a_p_RowCount; o++)
			{
				if (this._o_grid[0, o].Value.ToString().Trim() != this._a_P_CurrentID)
				{
					break;
				}
				for (int i = 4; i < 16; i += 2)
				{
					DataRow dtrow = this._o_ds._a_C_DikardList.New_a_C_DikardListRow();
					dtrow[0] = new AriaFormat()._a_g_SetSeprator(this._o_grid[i, o].Value.ToString().Trim());
					dtrow[1] = this._o_grid[i + 1, o].Value.ToString().Trim();

					this._o_ds._a_C_DikardList.Rows.Add(dtrow);

				}
			}
			// Binds the list table of the `_o_ds` made by the last load and selects its first row
			// when there is one.
			this._o_grid2.DataSource = this._o_ds._a_C_DikardList;
			try
			{
				this._o_grid2._a_g_FindRows(0);
			}
			catch
			{
			}
		}

		private void _f_escGrid()
		{
			// Resets the form to its empty state: latest date, empty binding, default amounts, day
			// count 0, no filter and no Insert mode. `KolNo1Filter` and `KolNo2Filter` keep their
			// values but go unused until a new filter is confirmed.
			string[] MinMax = new string[2];
			MinMax = new _a_C_Daftar_db()._a_G_MIN_MAX();
			this._a_P_Date = MinMax[1];
			this._o_grid.DataSource = new DataSet()._a_C_Dirkard;
			this._f_initCtrl();
			this._isFilter = false;
			this._a_P_TedadRooz = 0;
			this._o_txtDate.Focus();
			this._isInsert = false;
		}

		private void _o_cmbTypeTaraz_Layout(object sender, LayoutEventArgs e)
		{
		}

		private void FrDirkardDaryaftRial_Shown(object sender, EventArgs e)
		{

			// Permissions are loaded here under key "H" for `_a_P_id`, so `_a_P_id` must be set
			// before the form is shown. Every load and print depends on this table.
			this._o_dtUserPermisions = new DataSet._a_C_UserPermisionDataTable();
			this._o_dtUserPermisions = new _a_C_Authentication()._a_G_GetUserPermision(this._a_P_id, this._o_dtUserPermisions, "H");


		}

		/// <summary>
		/// A double-click opens the same statement choice as Enter, but without the `_a_P_TypeForm`
		/// check.
		/// </summary>
		private void _o_grid_DoubleClick(object sender, EventArgs e)
		{
			this._f_setViewCurrentKolNo();
		}

		private void _o_txtDate_MaskInputRejected(object sender, MaskInputRejectedEventArgs e)
		{

		}

		private void _o_btnDisplay_Click(object sender, EventArgs e)
		{
			// Always runs the unfiltered load, even while `_isFilter` is set; the Insert flag
			// still applies.
			this._f_setData();
		}

		private void _o_grid_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e)
		{

		}
	}
}
