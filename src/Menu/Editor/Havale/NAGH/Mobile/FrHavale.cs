/*
 * A Windows Forms screen for recording cash ("نقدی") buy and sell entries of one of three
 * commodity types against one counterparty account for one date. Each grid row has a buy half and
 * a sell half, filled from _a_C_Havale_db._a_G_ListHavale, and every reload or row change
 * recomputes totals, average rates and account balances into the labels. Insert and edit open
 * popup forms whose enterKey events call back into _f_INS or _f_UP; these write the havale row and
 * then repost factor and moein rows through _f_MoeinFactor and _f_setFactor. The button handlers
 * must set _TypeTrans, _currentID4Edit and _a_P_Type_KH_FR before the popup raises its event. When
 * _isNetwork is true, a background thread and UDP port 9876 exchange a change counter with the
 * addresses in _ipNet.
 */
using System;
using System.Windows.Forms;
using System.Drawing;
using System.Threading;
using System.Net.Sockets;
using System.Net;
using System.Text;
using Telbelio.Classes.PUB.CTRL;
using WelriBex;
using Telbelio.Classes.Public.Db;
using Telbelio.Classes.Db.Sanad.Sanad;
using Telbelio.Classes.Db.Onvan.Hesab;
using Telbelio.Classes.Db.Sanad.Havale;
using Telbelio.Classes.PUB.List;
using Telbelio.Forms.Report1.Taraz.Rial.Factor;
using Telbelio.Menu.Utils;
using Telbelio.Classes.Db.Sanad.Factor;
using Telbelio.Forms.Report1.Daftar.Arz.Moein;
using Telbelio.Forms.Report1.Daftar.Rial.Moein;
using Telbelio.Forms.Report1.Taraz.Rial.Moein;
using Telbelio.Forms.Report1.Riz;
namespace Telbelio.Menu.Editor.Havale.NAGH.Mobile
{

    public class FrHavale:Form
    {
        #region _a_E_OnvEvents
        /// <summary>
        /// Parameterless delegate type for _a_e_enterKey, which other forms can subscribe to.
        /// </summary>
        public delegate void _a_E_OnvEvents();
        public event _a_E_OnvEvents _a_e_enterKey;
        #endregion
        #region ctrl
        /// <summary>
        /// The three labels in this group show the overall rial balance of the row's account:
        /// title, unsigned magnitude, and a side marker set by _a_P_MandeRialKol.
        /// </summary>
        internal Telbelio.Classes.PUB.CTRL._a_C_Lbl _o_lblMandeNagKolTitle;

        internal Telbelio.Classes.PUB.CTRL._a_C_Lbl _o_lblMandeNagKol;

        internal Telbelio.Classes.PUB.CTRL._a_C_Lbl _o_lblMandeNagKolTashkhis;

        /// <summary>
        /// The three labels in this group show the overall commodity balance of the row's account,
        /// filled through _a_P_MandeGnsKol; _o_cmbTypeHavale_SelectedIndexChanged retitles them per
        /// commodity.
        /// </summary>
        internal Telbelio.Classes.PUB.CTRL._a_C_Lbl _o_lblMandeGnsKolTitle;

        internal Telbelio.Classes.PUB.CTRL._a_C_Lbl _o_lblMandeGnsKol;

        internal Telbelio.Classes.PUB.CTRL._a_C_Lbl _o_lblMandeGnsKolTashkhis;

        /// <summary>
        /// Opens the account picker (_f_getTafzil) after clearing the current counterparty code.
        /// </summary>
        internal Telbelio.Classes.PUB.CTRL._a_C_Btn _o_btnAddTafzil;
        /// <summary>
        /// Disabled box showing the counterparty name; it is filled by _f_getTafzil and by the
        /// commodity combo handler, never typed into.
        /// </summary>
        internal Telbelio.Classes.PUB.CTRL._a_C_TxT _o_TxTNameTaraf;
        /// <summary>
        /// Six-digit masked box holding the counterparty code that _a_P_Taraf reads and writes;
        /// leaving it runs the account lookup.
        /// </summary>
        internal Telbelio.Classes.PUB.CTRL._a_C_TxT _o_TxTCodeTaraf;

        internal Telbelio.Classes.PUB.CTRL._a_C_Btn _o_btnDel;
        internal Telbelio.Classes.PUB.CTRL._a_C_Btn _o_btnEdit;
        internal Telbelio.Classes.PUB.CTRL._a_C_Btn _o_btnIns;
        internal Telbelio.Classes.PUB.CTRL._a_C_Lbl _o_lblTarazGnsEmrozTitle;
        internal Telbelio.Classes.PUB.CTRL._a_C_Lbl _o_lblTarazGnsEmroz;
        internal Telbelio.Classes.PUB.CTRL._a_C_Lbl _o_lblTarazGnsKolTitle;
        internal Telbelio.Classes.PUB.CTRL._a_C_Lbl _o_lblTarazGnsKol;
        internal Telbelio.Classes.PUB.CTRL._a_C_Lbl _o_lblMandeRialTitle;
        internal Telbelio.Classes.PUB.CTRL._a_C_Lbl _o_lblMandeRial;
        internal Telbelio.Classes.PUB.CTRL._a_C_Lbl _o_lblMandeRialTashkhis;
        internal Telbelio.Classes.PUB.CTRL._a_C_Lbl _o_lblSumAvgFeeFr;
        internal Telbelio.Classes.PUB.CTRL._a_C_Lbl _o_lblSumAvgFeeKh;
        internal Telbelio.Classes.PUB.CTRL._a_C_Lbl _o_lblTitleForosh;
        internal Telbelio.Classes.PUB.CTRL._a_C_Lbl _o_lblTitleKharid;
        internal Telbelio.Classes.PUB.CTRL._a_C_Lbl _o_lblSumMeghdarFr;
        /// <summary>
        /// Commodity selector; its SelectedIndex is what _a_P_TypeHavaleID turns into the type code
        /// used in every query and write.
        /// </summary>
        internal Telbelio.Classes.PUB.CTRL._a_C_Cmb _o_cmbTypeHavale;
        internal Telbelio.Classes.PUB.CTRL._a_C_Lbl _o_lblSumJamFr;
        internal Telbelio.Classes.PUB.CTRL._a_C_Lbl _o_lblSumMeghdarKh;
        internal Telbelio.Classes.PUB.CTRL._a_C_Lbl _o_lblSumJamKh;
        internal Telbelio.Classes.PUB.CTRL._a_C_Lbl _o_lblMandeGnsTitle;
        internal Telbelio.Classes.PUB.CTRL._a_C_Lbl _o_lblMandeGns;
        internal Telbelio.Classes.PUB.CTRL._a_C_Lbl _o_lblMandeGnsTashkhis;
        internal Telbelio.Classes.PUB.CTRL._a_C_Btn _o_btnDisplay;
       
        internal Telbelio.Classes.PUB.CTRL._a_C_TxT _o_TxTDate;
        internal Telbelio.Classes.PUB.CTRL._a_C_Btn _o_BtnSabt;
        /// <summary>
        /// Main grid; the _a_P_Current* properties read cells of its current row by column index,
        /// so the column order set in InitializeComponent must stay as it is.
        /// </summary>
        internal Telbelio.Classes.PUB.CTRL._a_C_EGrid  _o_grid;
        internal System.Windows.Forms.DataGridViewTextBoxColumn havale_no;
        internal System.Windows.Forms.DataGridViewTextBoxColumn havale_kh_fr;
        internal System.Windows.Forms.DataGridViewTextBoxColumn havale_kol_no_KH;
        internal System.Windows.Forms.DataGridViewTextBoxColumn havale_kol_onv_KH;
        internal System.Windows.Forms.DataGridViewTextBoxColumn havale_code_kala_KH;
        internal System.Windows.Forms.DataGridViewTextBoxColumn havale_code_kala;
        internal System.Windows.Forms.DataGridViewTextBoxColumn havale_kala_sharh_KH;
        internal System.Windows.Forms.DataGridViewTextBoxColumn havale_sharh_KH;
        internal System.Windows.Forms.DataGridViewTextBoxColumn havale_meghdar_KH;
        internal System.Windows.Forms.DataGridViewTextBoxColumn havale_fee_KH;
        internal System.Windows.Forms.DataGridViewTextBoxColumn havale_jam_KH;
        internal System.Windows.Forms.DataGridViewTextBoxColumn havale_noe_KH;
        internal System.Windows.Forms.DataGridViewTextBoxColumn havale_code_noe_KH;
        internal System.Windows.Forms.DataGridViewTextBoxColumn havale_shomare_KH;
        internal System.Windows.Forms.DataGridViewTextBoxColumn sanad_no_KH;
        internal System.Windows.Forms.DataGridViewTextBoxColumn havale_date_KH;
        internal System.Windows.Forms.DataGridViewTextBoxColumn havale_kol_no_FR;
        internal System.Windows.Forms.DataGridViewTextBoxColumn havale_kol_onv_FR;
        internal System.Windows.Forms.DataGridViewTextBoxColumn havale_code_kala_FR;
        internal System.Windows.Forms.DataGridViewTextBoxColumn havale_kala_sharh_FR;
        internal System.Windows.Forms.DataGridViewTextBoxColumn havale_sharh_FR;
        internal System.Windows.Forms.DataGridViewTextBoxColumn havale_meghdar_FR;
        internal System.Windows.Forms.DataGridViewTextBoxColumn havale_fee_FR;
        internal System.Windows.Forms.DataGridViewTextBoxColumn havale_jam_FR;
        internal System.Windows.Forms.DataGridViewTextBoxColumn havale_noe_FR;
        internal System.Windows.Forms.DataGridViewTextBoxColumn havale_code_noe_FR;
        internal System.Windows.Forms.DataGridViewTextBoxColumn havale_shomare_FR;
        internal System.Windows.Forms.DataGridViewTextBoxColumn sanad_no_FR;
        internal System.Windows.Forms.DataGridViewTextBoxColumn havale_date_FR;
        internal System.Windows.Forms.DataGridViewTextBoxColumn havale_hazine_fee_KH;
        internal System.Windows.Forms.DataGridViewTextBoxColumn havale_hazine_jam_KH;
        internal Telbelio.Classes.PUB.CTRL._a_C_Lbl _o_lblDate;
        internal Telbelio.Classes.PUB.CTRL._a_C_Lbl _o_lblTaraf;
        internal Telbelio.Classes.PUB.CTRL._a_C_Lbl _o_lblNerkh;
        internal Telbelio.Classes.PUB.CTRL._a_C_Lbl _o_lblSumNerkh;
        /// <summary>
        /// Designer container released in Dispose.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        #endregion 
        #region var
        /// <summary>
        /// User role text; "اپراتور" blocks the report shortcuts in _o_grid_KeyDown.
        /// </summary>
        string _typeUsId = "";
        /// <summary>
        /// Current user id, passed as the last argument to most database calls and logs; "1" until
        /// the caller sets _a_P_id.
        /// </summary>
        string _us_id = "1";
        string _code = "-1";
        /// <summary>
        /// Pending operation for the single-sided popup callback: "INS" adds a row, "UP" edits the
        /// row whose key is in _currentID4Edit; _f_UP sets it back to "INS" after a successful
        /// edit.
        /// </summary>
        string _TypeTrans = "NULL";
        /// <summary>
        /// Key of the row being edited or deleted, copied from _a_P_CurrentID before the popup
        /// opens so the callback still knows it after the grid moves.
        /// </summary>
        double _currentID4Edit = -1;
        double serial_no = -1;
        int _type_KH_FR = 0;
        string _kol_no_KH = "-1";
        string _kol_onv_KH = "-1";
        string _code_kala_KH = "-1";
        string _kala_sharh_KH = "-1";
        string _sharh_KH = "-1";
        double _meghdar_KH = 0;
        double _fee_KH = 0;
        double _jam_KH = 0;
        double _hazine_fee_KH = 0;
        double _hazine_jam_KH = 0;
        string _noe_sharh_KH = "";
        string _noe_code_KH = "";
        double _shomare_KH = -1;
        int _sanad_no_KH = -1;
        string _date_KH = "";
        string _kol_no_FR = "-1";
        string _kol_onv_FR = "-1";
        string _code_kala_FR = "-1";
        string _kala_sharh_FR = "-1";
        string _sharh_FR = "-1";
        double _meghdar_FR = 0;
        double _fee_FR = 0;
        double _jam_FR = 0;
        double _hazine_fee_FR = 0;
        double _hazine_jam_FR = 0;
        string _noe_sharh_FR = "";
        string _noe_code_FR = "";
        double _shomare_FR = -1;
        int _sanad_no_FR = -1;
        string _date_FR = "";
        string _sal = "";
        int _isEnterKey = 0;
        /// <summary>
        /// Turns on the UDP change-counter exchange; it is read in the constructor, so it must be
        /// true before construction for the listener thread to start.
        /// </summary>
        bool _isNetwork = false;
        /// <summary>
        /// Target hosts for _f_sendMsg; each one gets one datagram per change.
        /// </summary>
        string[] _ipNet;
        UdpClient _o_udp1;
        UdpClient _o_udp2;
        /// <summary>
        /// Change counter shared by the UI thread, which increments it in _f_sendMsg, and the
        /// listener thread, which overwrites it with received values.
        /// </summary>
        int _counter = 0;
        /// <summary>
        /// Listener thread running _f_checkReciveMsg; it exists only when _isNetwork was true at
        /// construction.
        /// </summary>
        System.Threading.Thread _o_Th;
        /// <summary>
        /// Gate for database writes in _f_INS, _f_UP and _f_DEL; _f_Get4RefreshGrid turns it off
        /// only for the length of a reload.
        /// </summary>
        bool _isTrans = true;
        /// <summary>
        /// Typed dataset recreated on each reload; its _a_C_Havale table receives the grid rows and
        /// its _a_C_Moasese table the summary row from _f_setData4Prn.
        /// </summary>
        private Telbelio.Classes.Public.Db.DataSet _o_ds;
        /// <summary>
        /// Single-sided entry popup, rebuilt for every insert or edit so each instance carries one
        /// enterKey subscription.
        /// </summary>
        private FrHavalePop _o_frmHavalePop;
        /// <summary>
        /// Two-sided entry popup used when the user picks a paired buy and sell entry.
        /// </summary>
        FrHavalePop2 _o_frmHavalePop2;
        decimal _zaribX = 1, _zaribY = 1;
        private bool _typeForm = true;
        string _myDate;
        /// <summary>
        /// Setting this also pushes the value into the grid's _a_P_typeGrid and sets its search
        /// column to 1, so assign it after construction when the grid already exists.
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
                _o_grid._a_P_typeGrid = this._typeForm;
                this._o_grid._a_P_ColumnSrch = 1;
            }
        }
        #endregion
        #region prop
        /// <summary>
        /// Scale factors held for callers; positioning and sizing in this form use Program.arz and
        /// Program.tool instead.
        /// </summary>
        public decimal _a_P_ZaribX
        {
            set { _zaribX = value; }
            get { return _zaribX; }
        }
        public decimal _a_P_ZaribY
        {
            set { this._zaribY = value; }
            get { return this._zaribY; }
        }
        public string _a_P_id
        {
            set { this._us_id = value; }
            get { return _us_id; }
        }
        /// <summary>
        /// Trimmed on both set and get, so comparisons such as == "اپراتور" ignore surrounding
        /// spaces.
        /// </summary>
        public string _a_P_TypeUsID
        {
            set { this._typeUsId = value.Trim(); }
            get { return _typeUsId.Trim(); }
        }
        public string _a_P_sal
        {
            set { this._sal = value; }
            get { return _sal; }
        }
        /// <summary>
        /// Counterparty account code, kept only in _o_TxTCodeTaraf; the setter trims, the getter
        /// returns the box text as is. Queries, validation and posted rows all read it from here.
        /// </summary>
        public string _a_P_Taraf
        {
            set { this._o_TxTCodeTaraf.Text = value.Trim(); }
            get { return _o_TxTCodeTaraf.Text; }
        }
        public int _a_P_Type_KH_FR
        {
            set { this._type_KH_FR = value; }
            get { return _type_KH_FR; }
        }
        /// <summary>
        /// Working date, stored in the masked date box; the list query, the delete calls and the
        /// print title all use it.
        /// </summary>
        public string _a_P_Date
        {
            set { this._o_TxTDate.Text = value.Trim(); }
            get { return _o_TxTDate.Text.Trim(); }
        }
        public string _a_P_TypeHavaleTitle
        {
            get { return _o_cmbTypeHavale.Text.Trim(); }
        }
        /// <summary>
        /// Rate shown in _o_lblSumNerkh; the getter strips separators with _a_g_DeleteKama and
        /// returns 0 if the text does not parse, the setter writes the value with separators.
        /// </summary>
        public double _a_P_Nerkh
        {
            get
            {
                try
                {
                    return Convert.ToDouble(new AriaFormat()._a_g_DeleteKama(_o_lblSumNerkh.Text.Trim()));
                }
                catch
                {
                    return 0;
                }
            }
            set
            {
                _o_lblSumNerkh.Text = new AriaFormat()._a_g_SetSeprator(value.ToString());
            }
        }
        /// <summary>
        /// Maps the combo position to the type code used everywhere: index 0 gives "118", 1 gives
        /// "150", 2 gives "1200", and no selection gives "-1". _f_MoeinFactor and _f_setSumBedBes
        /// branch on these exact strings.
        /// </summary>
        public string _a_P_TypeHavaleID
        {
            get
            {
                if (_o_cmbTypeHavale.SelectedIndex == 0)
                    return "118";
                else if (_o_cmbTypeHavale.SelectedIndex == 1)
                    return "150";
                else if (_o_cmbTypeHavale.SelectedIndex == 2)
                    return "1200";
                else
                    return "-1";
            }
        }
        /// <summary>
        /// Key of the current row from column 0; "-1" when the cell is null or reading it throws,
        /// for example with no current row. Edit and delete treat "-1" or "" as no row selected.
        /// </summary>
        public string _a_P_CurrentID
        {
            get
            {
                try
                {
                    if (_o_grid[0, _o_grid._a_P_CurrentRow].Value != null)
                    {
                        try
                        {
                            return _o_grid[0, _o_grid._a_P_CurrentRow].Value.ToString().Trim();
                        }
                        catch
                        {
                            return "-1";
                        }
                    }
                    else
                        return "-1";
                }
                catch
                {
                    return "-1";
                }
            }
        }
        /// <summary>
        /// Side flag of the current row from column 1, trimmed; edit, delete and _f_setTestMazane
        /// treat "0" as the buy half and anything else, including "-1", as the sell half.
        /// </summary>
        public string _a_P_Current_KH_FR
        {
            get
            {
                try
                {
                    if (_o_grid[1, _o_grid._a_P_CurrentRow].Value != null)
                    {
                        try
                        {
                            return _o_grid[1, _o_grid._a_P_CurrentRow].Value.ToString().Trim();
                        }
                        catch
                        {
                            return "-1";
                        }
                    }
                    else
                        return "-1";
                }
                catch
                {
                    return "-1";
                }
            }
        }
        /// <summary>
        /// Buy-side account code from column 2; "-1" when the cell is null or unreadable.
        /// </summary>
        public string _a_P_CurrentKolNoKH
        {
            get
            {
                try
                {
                    if (_o_grid[2, _o_grid._a_P_CurrentRow].Value != null)
                    {
                        try
                        {
                            return _o_grid[2, _o_grid._a_P_CurrentRow].Value.ToString().Trim();
                        }
                        catch
                        {
                            return "-1";
                        }
                    }
                    else
                        return "-1";
                }
                catch
                {
                    return "-1";
                }
            }
        }
        /// <summary>
        /// Column 3 of the current row, trimmed; "" when null or unreadable. Edit passes it to the
        /// popup as the account title.
        /// </summary>
        public string _a_P_CurrentKolOnvKH
        {
            get
            {
                try
                {
                    if (_o_grid[3, _o_grid._a_P_CurrentRow].Value != null)
                    {
                        try
                        {
                            return _o_grid[3, _o_grid._a_P_CurrentRow].Value.ToString().Trim();
                        }
                        catch
                        {
                            return "";
                        }
                    }
                    else
                        return "";
                }
                catch
                {
                    return "";
                }
            }
        }
        /// <summary>
        /// Column 4 of the current row; "-1" when null or unreadable. Delete passes it as the item
        /// code of the buy half.
        /// </summary>
        public string _a_P_CurrentKalaCodeKH
        {
            get
            {
                try
                {
                    if (_o_grid[4, _o_grid._a_P_CurrentRow].Value != null)
                    {
                        try
                        {
                            return _o_grid[4, _o_grid._a_P_CurrentRow].Value.ToString().Trim();
                        }
                        catch
                        {
                            return "-1";
                        }
                    }
                    else
                        return "-1";
                }
                catch
                {
                    return "-1";
                }
            }
        }
        /// <summary>
        /// Column 5 of the current row; "" when null or unreadable. Edit uses it as the popup title
        /// on the buy side.
        /// </summary>
        public string _a_P_CurrentKalaOnvKH
        {
            get
            {
                try
                {
                    if (_o_grid[5, _o_grid._a_P_CurrentRow].Value != null)
                    {
                        try
                        {
                            return _o_grid[5, _o_grid._a_P_CurrentRow].Value.ToString().Trim();
                        }
                        catch
                        {
                            return "";
                        }
                    }
                    else
                        return "";
                }
                catch
                {
                    return "";
                }
            }
        }
        /// <summary>
        /// Column 6 of the current row; "" when null or unreadable.
        /// </summary>
        public string _a_P_CurrentSharhKH
        {
            get
            {
                try
                {
                    if (_o_grid[6, _o_grid._a_P_CurrentRow].Value != null)
                    {
                        try
                        {
                            return _o_grid[6, _o_grid._a_P_CurrentRow].Value.ToString().Trim();
                        }
                        catch
                        {
                            return "";
                        }
                    }
                    else
                        return "";
                }
                catch
                {
                    return "";
                }
            }
        }
        public double _a_P_CurrentMeghdarKH
        {
            get
            {
                try
                {
                    if (_o_grid[7, _o_grid._a_P_CurrentRow].Value != null)
                    {
                        try
                        {
                            return Convert.ToDouble(_o_grid[7, _o_grid._a_P_CurrentRow].Value.ToString().Trim());
                        }
                        catch
                        {
                            return 0;
                        }
                    }
                    else
                        return 0;
                }
                catch
                {
                    return 0;
                }
            }
        }
        /// <summary>
        /// Buy rate from column 8; 0 when null or not numeric.
        /// </summary>
        public double _a_P_CurrentFeeKH
        {
            get
            {
                try
                {
                    if (_o_grid[8, _o_grid._a_P_CurrentRow].Value != null)
                    {
                        try
                        {
                            return Convert.ToDouble(_o_grid[8, _o_grid._a_P_CurrentRow].Value.ToString().Trim());
                        }
                        catch
                        {
                            return 0;
                        }
                    }
                    else
                        return 0;
                }
                catch
                {
                    return 0;
                }
            }
        }
        /// <summary>
        /// Buy total from column 9; 0 when null or not numeric.
        /// </summary>
        public double _a_P_CurrentJamKH
        {
            get
            {
                try
                {
                    if (_o_grid[9, _o_grid._a_P_CurrentRow].Value != null)
                    {
                        try
                        {
                            return Convert.ToDouble(_o_grid[9, _o_grid._a_P_CurrentRow].Value.ToString().Trim());
                        }
                        catch
                        {
                            return 0;
                        }
                    }
                    else
                        return 0;
                }
                catch
                {
                    return 0;
                }
            }
        }
        /// <summary>
        /// Cost rate from column 28, the hidden cost column; 0 when null or not numeric.
        /// </summary>
        public double _a_P_CurrentHazinehFeeKH
        {
            get
            {
                try
                {
                    if (_o_grid[28, _o_grid._a_P_CurrentRow].Value != null)
                    {
                        try
                        {
                            return Convert.ToDouble(_o_grid[28, _o_grid._a_P_CurrentRow].Value.ToString().Trim());
                        }
                        catch
                        {
                            return 0;
                        }
                    }
                    else
                        return 0;
                }
                catch
                {
                    return 0;
                }
            }
        }
        /// <summary>
        /// Cost total from column 29, the hidden cost column; 0 when null or not numeric. Delete
        /// passes it to _f_DeleteFactor for the buy half.
        /// </summary>
        public double _a_P_CurrentHazinehJamKH
        {
            get
            {
                try
                {
                    if (_o_grid[29, _o_grid._a_P_CurrentRow].Value != null)
                    {
                        try
                        {
                            return Convert.ToDouble(_o_grid[29, _o_grid._a_P_CurrentRow].Value.ToString().Trim());
                        }
                        catch
                        {
                            return 0;
                        }
                    }
                    else
                        return 0;
                }
                catch
                {
                    return 0;
                }
            }
        }
        /// <summary>
        /// Column 12 of the current row as trimmed text; "" when null or unreadable.
        /// </summary>
        public string _a_P_CurrentNoeHavaleKH
        {
            get
            {
                try
                {
                    if (_o_grid[12, _o_grid._a_P_CurrentRow].Value != null)
                    {
                        try
                        {
                            return _o_grid[12, _o_grid._a_P_CurrentRow].Value.ToString().Trim();
                        }
                        catch
                        {
                            return "";
                        }
                    }
                    else
                        return "";
                }
                catch
                {
                    return "";
                }
            }
        }
        /// <summary>
        /// Column 13 of the current row as trimmed text; "-1" when null or unreadable.
        /// </summary>
        public string _a_P_CurrentNoeHavaleCodeKH
        {
            get
            {
                try
                {
                    if (_o_grid[13, _o_grid._a_P_CurrentRow].Value != null)
                    {
                        try
                        {
                            return _o_grid[13, _o_grid._a_P_CurrentRow].Value.ToString().Trim();
                        }
                        catch
                        {
                            return "-1";
                        }
                    }
                    else
                        return "-1";
                }
                catch
                {
                    return "-1";
                }
            }
        }
        /// <summary>
        /// Column 14 parsed as a double; -1 when null or not numeric.
        /// </summary>
        public double _a_P_CurrentShomareKH
        {
            get
            {
                try
                {
                    if (_o_grid[14, _o_grid._a_P_CurrentRow].Value != null)
                    {
                        try
                        {
                            return Convert.ToDouble(_o_grid[14, _o_grid._a_P_CurrentRow].Value.ToString().Trim());
                        }
                        catch
                        {
                            return -1;
                        }
                    }
                    else
                        return -1;
                }
                catch
                {
                    return -1;
                }
            }
        }
        /// <summary>
        /// Column 13 parsed as an int, which is the document number that edit and delete use for
        /// the buy half; -1 when null or not an integer.
        /// </summary>
        public int _a_P_CurrentSanadNoKH
        {
            get
            {
                try
                {
                    if (_o_grid[13, _o_grid._a_P_CurrentRow].Value != null)
                    {
                        try
                        {
                            return Convert.ToInt32(_o_grid[13, _o_grid._a_P_CurrentRow].Value.ToString().Trim());
                        }
                        catch
                        {
                            return -1;
                        }
                    }
                    else
                        return -1;
                }
                catch
                {
                    return -1;
                }
            }
        }
        /// <summary>
        /// Column 14 of the current row as trimmed text; "" when null or unreadable.
        /// </summary>
        public string _a_P_CurrentDateKH
        {
            get
            {
                try
                {
                    if (_o_grid[14, _o_grid._a_P_CurrentRow].Value != null)
                    {
                        try
                        {
                            return _o_grid[14, _o_grid._a_P_CurrentRow].Value.ToString().Trim();
                        }
                        catch
                        {
                            return "";
                        }
                    }
                    else
                        return "";
                }
                catch
                {
                    return "";
                }
            }
        }
        /// <summary>
        /// Sell-side account code from column 15; "-1" when null or unreadable. Used whenever the
        /// buy quantity is not above 0.
        /// </summary>
        public string _a_P_CurrentKolNoFR
        {
            get
            {
                try
                {
                    if (_o_grid[15, _o_grid._a_P_CurrentRow].Value != null)
                    {
                        try
                        {
                            return _o_grid[15, _o_grid._a_P_CurrentRow].Value.ToString().Trim();
                        }
                        catch
                        {
                            return "-1";
                        }
                    }
                    else
                        return "-1";
                }
                catch
                {
                    return "-1";
                }
            }
        }
        /// <summary>
        /// Column 16 of the current row; "" when null or unreadable.
        /// </summary>
        public string _a_P_CurrentKolOnvFR
        {
            get
            {
                try
                {
                    if (_o_grid[16, _o_grid._a_P_CurrentRow].Value != null)
                    {
                        try
                        {
                            return _o_grid[16, _o_grid._a_P_CurrentRow].Value.ToString().Trim();
                        }
                        catch
                        {
                            return "";
                        }
                    }
                    else
                        return "";
                }
                catch
                {
                    return "";
                }
            }
        }
        /// <summary>
        /// Column 17 of the current row; "-1" when null or unreadable.
        /// </summary>
        public string _a_P_CurrentKalaCodeFR
        {
            get
            {
                try
                {
                    if (_o_grid[17, _o_grid._a_P_CurrentRow].Value != null)
                    {
                        try
                        {
                            return _o_grid[17, _o_grid._a_P_CurrentRow].Value.ToString().Trim();
                        }
                        catch
                        {
                            return "-1";
                        }
                    }
                    else
                        return "-1";
                }
                catch
                {
                    return "-1";
                }
            }
        }
        /// <summary>
        /// Column 18 of the current row; "" when null or unreadable. Edit uses it as the popup
        /// title on the sell side.
        /// </summary>
        public string _a_P_CurrentKalaOnvFR
        {
            get
            {
                try
                {
                    if (_o_grid[18, _o_grid._a_P_CurrentRow].Value != null)
                    {
                        try
                        {
                            return _o_grid[18, _o_grid._a_P_CurrentRow].Value.ToString().Trim();
                        }
                        catch
                        {
                            return "";
                        }
                    }
                    else
                        return "";
                }
                catch
                {
                    return "";
                }
            }
        }
        /// <summary>
        /// Column 19 of the current row; "" when null or unreadable.
        /// </summary>
        public string _a_P_CurrentSharhFR
        {
            get
            {
                try
                {
                    if (_o_grid[19, _o_grid._a_P_CurrentRow].Value != null)
                    {
                        try
                        {
                            return _o_grid[19, _o_grid._a_P_CurrentRow].Value.ToString().Trim();
                        }
                        catch
                        {
                            return "";
                        }
                    }
                    else
                        return "";
                }
                catch
                {
                    return "";
                }
            }
        }
        /// <summary>
        /// Sell quantity from column 20; 0 when null or not numeric.
        /// </summary>
        public double _a_P_CurrentMeghdarFR
        {
            get
            {
                try
                {
                    if (_o_grid[20, _o_grid._a_P_CurrentRow].Value != null)
                    {
                        try
                        {
                            return Convert.ToDouble(_o_grid[20, _o_grid._a_P_CurrentRow].Value.ToString().Trim());
                        }
                        catch
                        {
                            return 0;
                        }
                    }
                    else
                        return 0;
                }
                catch
                {
                    return 0;
                }
            }
        }
        /// <summary>
        /// Sell rate from column 21; 0 when null or not numeric.
        /// </summary>
        public double _a_P_CurrentFeeFR
        {
            get
            {
                try
                {
                    if (_o_grid[21, _o_grid._a_P_CurrentRow].Value != null)
                    {
                        try
                        {
                            return Convert.ToDouble(_o_grid[21, _o_grid._a_P_CurrentRow].Value.ToString().Trim());
                        }
                        catch
                        {
                            return 0;
                        }
                    }
                    else
                        return 0;
                }
                catch
                {
                    return 0;
                }
            }
        }
        /// <summary>
        /// Sell total from column 22; 0 when null or not numeric.
        /// </summary>
        public double _a_P_CurrentJamFR
        {
            get
            {
                try
                {
                    if (_o_grid[22, _o_grid._a_P_CurrentRow].Value != null)
                    {
                        try
                        {
                            return Convert.ToDouble(_o_grid[22, _o_grid._a_P_CurrentRow].Value.ToString().Trim());
                        }
                        catch
                        {
                            return 0;
                        }
                    }
                    else
                        return 0;
                }
                catch
                {
                    return 0;
                }
            }
        }
        /// <summary>
        /// Column 23 of the current row; "" when null or unreadable.
        /// </summary>
        public string _a_P_CurrentNoeHavaleFR
        {
            get
            {
                try
                {
                    if (_o_grid[23, _o_grid._a_P_CurrentRow].Value != null)
                    {
                        try
                        {
                            return _o_grid[23, _o_grid._a_P_CurrentRow].Value.ToString().Trim();
                        }
                        catch
                        {
                            return "";
                        }
                    }
                    else
                        return "";
                }
                catch
                {
                    return "";
                }
            }
        }
        /// <summary>
        /// Column 24 of the current row; "-1" when null or unreadable.
        /// </summary>
        public string _a_P_CurrentNoeHavaleCodeFR
        {
            get
            {
                try
                {
                    if (_o_grid[24, _o_grid._a_P_CurrentRow].Value != null)
                    {
                        try
                        {
                            return _o_grid[24, _o_grid._a_P_CurrentRow].Value.ToString().Trim();
                        }
                        catch
                        {
                            return "-1";
                        }
                    }
                    else
                        return "-1";
                }
                catch
                {
                    return "-1";
                }
            }
        }
        /// <summary>
        /// Column 25 parsed as a double; -1 when null or not numeric.
        /// </summary>
        public double _a_P_CurrentShomareFR
        {
            get
            {
                try
                {
                    if (_o_grid[25, _o_grid._a_P_CurrentRow].Value != null)
                    {
                        try
                        {
                            return Convert.ToDouble(_o_grid[25, _o_grid._a_P_CurrentRow].Value.ToString().Trim());
                        }
                        catch
                        {
                            return -1;
                        }
                    }
                    else
                        return -1;
                }
                catch
                {
                    return -1;
                }
            }
        }
        /// <summary>
        /// Sell document number from column 26, parsed as an int; -1 when null or not an integer.
        /// </summary>
        public int _a_P_CurrentSanadNoFR
        {
            get
            {
                try
                {
                    if (_o_grid[26, _o_grid._a_P_CurrentRow].Value != null)
                    {
                        try
                        {
                            return Convert.ToInt32(_o_grid[26, _o_grid._a_P_CurrentRow].Value.ToString().Trim());
                        }
                        catch
                        {
                            return -1;
                        }
                    }
                    else
                        return -1;
                }
                catch
                {
                    return -1;
                }
            }
        }
        /// <summary>
        /// Column 27 of the current row; "" when null or unreadable.
        /// </summary>
        public string _a_P_CurrentDateFR
        {
            get
            {
                try
                {
                    if (_o_grid[27, _o_grid._a_P_CurrentRow].Value != null)
                    {
                        try
                        {
                            return _o_grid[27, _o_grid._a_P_CurrentRow].Value.ToString().Trim();
                        }
                        catch
                        {
                            return "";
                        }
                    }
                    else
                        return "";
                }
                catch
                {
                    return "";
                }
            }
        }
        /// <summary>
        /// The six total and average properties that follow all store their number only as label
        /// text: the setter adds separators with _a_g_SetSeprator and falls back to "0" if that
        /// throws, and the getter strips separators and returns 0 on parse failure. _f_setSumBedBes
        /// writes them and the balance code reads them back.
        /// </summary>
        public double _a_P_SumMeghdarKH
        {
            get
            {
                try
                {
                    return Convert.ToDouble(new AriaFormat()._a_g_DeleteKama(_o_lblSumMeghdarKh.Text.Trim()));
                }
                catch
                {
                    return 0;
                }
            }
            set
            {
                try
                {
                    _o_lblSumMeghdarKh.Text = new AriaFormat()._a_g_SetSeprator(value.ToString());
                }
                catch
                {
                    _o_lblSumMeghdarKh.Text = "0";
                }
            }
        }
        /// <summary>
        /// Average buy rate; _f_setSumBedBes computes it from the column sums.
        /// </summary>
        public double _a_P_AvgFeeKH
        {
            get
            {
                try
                {
                    return Convert.ToDouble(new AriaFormat()._a_g_DeleteKama(_o_lblSumAvgFeeKh.Text.Trim()));
                }
                catch
                {
                    return 0;
                }
            }
            set
            {
                try
                {
                    _o_lblSumAvgFeeKh.Text = new AriaFormat()._a_g_SetSeprator(value.ToString());
                }
                catch
                {
                    _o_lblSumAvgFeeKh.Text = "0";
                }
            }
        }
        public double _a_P_SumJamKH
        {
            get
            {
                try
                {
                    return Convert.ToDouble(new AriaFormat()._a_g_DeleteKama(_o_lblSumJamKh.Text.Trim()));
                }
                catch
                {
                    return 0;
                }
            }
            set
            {
                try
                {
                    _o_lblSumJamKh.Text = new AriaFormat()._a_g_SetSeprator(value.ToString());
                }
                catch
                {
                    _o_lblSumJamKh.Text = "0";
                }
            }
        }
        /// <summary>
        /// Sum of sell quantities (grid column 20); _a_P_MandeTarazEmrooz is the buy sum minus this
        /// value.
        /// </summary>
        public double _a_P_SumMeghdarFR
        {
            get
            {
                try
                {
                    return Convert.ToDouble(new AriaFormat()._a_g_DeleteKama(_o_lblSumMeghdarFr.Text.Trim()));
                }
                catch
                {
                    return 0;
                }
            }
            set
            {
                try
                {
                    _o_lblSumMeghdarFr.Text = new AriaFormat()._a_g_SetSeprator(value.ToString());
                }
                catch
                {
                    _o_lblSumMeghdarFr.Text = "0";
                }
            }
        }
        public double _a_P_AvgFeeFR
        {
            get
            {
                try
                {
                    return Convert.ToDouble(new AriaFormat()._a_g_DeleteKama(_o_lblSumAvgFeeFr.Text.Trim()));
                }
                catch
                {
                    return 0;
                }
            }
            set
            {
                try
                {
                    _o_lblSumAvgFeeFr.Text = new AriaFormat()._a_g_SetSeprator(value.ToString());
                }
                catch
                {
                    _o_lblSumAvgFeeFr.Text = "0";
                }
            }
        }
        public double _a_P_SumJamFR
        {
            get
            {
                try
                {
                    return Convert.ToDouble(new AriaFormat()._a_g_DeleteKama(_o_lblSumJamFr.Text.Trim()));
                }
                catch
                {
                    return 0;
                }
            }
            set
            {
                try
                {
                    _o_lblSumJamFr.Text = new AriaFormat()._a_g_SetSeprator(value.ToString());
                }
                catch
                {
                    _o_lblSumJamFr.Text = "0";
                }
            }
        }
        /// <summary>
        /// Commodity balance for the row's account; the getter strips separators from the label and
        /// returns 0 on failure.
        /// </summary>
        public double _a_P_MandeGNS
        {
            get
            {
                try
                {
                    return Convert.ToDouble(new AriaFormat()._a_g_DeleteKama(_o_lblMandeGns.Text.Trim()));
                }
                catch
                {
                    return 0;
                }
            }
            // Shows the magnitude without separators and marks the side: a positive value gets
            // "بد", a negative one is negated and gets "بس", zero shows "0" with "-". Example:
            // -12.5 shows 12.5 with "بس".
            set
            {
                try
                {
                    if (value > 0)//بدهکار
                    {
                        _o_lblMandeGns.Text = value.ToString();
                        _o_lblMandeGnsTashkhis.Text = "بد";
                    }
                    else if (value < 0)//بستانکار
                    {
                        _o_lblMandeGns.Text = (value * -1).ToString();
                        _o_lblMandeGnsTashkhis.Text = "بس";
                    }
                    else
                    {
                        _o_lblMandeGns.Text = "0";
                        _o_lblMandeGnsTashkhis.Text = "-";
                    }
                }
                catch
                {
                }
            }
        }
        /// <summary>
        /// Overall commodity balance; the getter parses the label, so it returns the magnitude, and
        /// the side survives only in _o_lblMandeGnsKolTashkhis.
        /// </summary>
        public double _a_P_MandeGnsKol
        {
            get
            {
                try
                {
                    return Convert.ToDouble(new AriaFormat()._a_g_DeleteKama(_o_lblMandeGnsKol.Text.Trim()));
                }
                catch
                {
                    return 0;
                }
            }
            // Positive values are marked "بس" and negative ones "بد" after negation, the reverse
            // of _a_P_MandeGNS; zero shows "0" and "-".
            set
            {
                try
                {
                    if (value > 0)
                    {
                        _o_lblMandeGnsKol.Text = value.ToString();
                        _o_lblMandeGnsKolTashkhis.Text = "بس";
                    }
                    else if (value < 0)
                    {
                        _o_lblMandeGnsKol.Text = (value * -1).ToString();
                        _o_lblMandeGnsKolTashkhis.Text = "بد";
                    }
                    else
                    {
                        _o_lblMandeGnsKol.Text = "0";
                        _o_lblMandeGnsKolTashkhis.Text = "-";
                    }
                }
                catch
                {
                }
            }
        }
        /// <summary>
        /// Rial balance with separators; positive gets "بس", negative is negated and gets "بد",
        /// zero shows "0" and "-". Example: -1500000 shows the separated magnitude of 1500000 with
        /// "بد".
        /// </summary>
        public double _a_P_MandeRial
        {
            get
            {
                try
                {
                    return Convert.ToDouble(new AriaFormat()._a_g_DeleteKama(_o_lblMandeRial.Text.Trim()));
                }
                catch
                {
                    return 0;
                }
            }
            set
            {
                try
                {
                    if (value > 0)
                    {
                        _o_lblMandeRial.Text = new AriaFormat()._a_g_SetSeprator(value.ToString());
                        _o_lblMandeRialTashkhis.Text = "بس";
                    }
                    else if (value < 0)
                    {
                        _o_lblMandeRial.Text = new AriaFormat()._a_g_SetSeprator((value * -1).ToString());
                        _o_lblMandeRialTashkhis.Text = "بد";
                    }
                    else
                    {
                        _o_lblMandeRial.Text = "0";
                        _o_lblMandeRialTashkhis.Text = "-";
                    }
                }
                catch
                {
                }
            }
        }
        /// <summary>
        /// Overall rial balance written to _o_lblMandeNagKol with the same sign rule as
        /// _a_P_MandeRial; _f_setTestMazane passes both the magnitude and its marker on.
        /// </summary>
        public double _a_P_MandeRialKol
        {
            get
            {
                try
                {
                    return Convert.ToDouble(new AriaFormat()._a_g_DeleteKama(_o_lblMandeNagKol.Text.Trim()));
                }
                catch
                {
                    return 0;
                }
            }
            set
            {
                try
                {
                    if (value > 0)
                    {
                        _o_lblMandeNagKol.Text = new AriaFormat()._a_g_SetSeprator(value.ToString());
                        _o_lblMandeNagKolTashkhis.Text = "بس";
                    }
                    else if (value < 0)
                    {
                        _o_lblMandeNagKol.Text = new AriaFormat()._a_g_SetSeprator((value * -1).ToString());
                        _o_lblMandeNagKolTashkhis.Text = "بد";
                    }
                    else
                    {
                        _o_lblMandeNagKol.Text = "0";
                        _o_lblMandeNagKolTashkhis.Text = "-";
                    }
                }
                catch
                {
                }
            }
        }
        /// <summary>
        /// Today's commodity difference (buy sum minus sell sum); the setter formats through
        /// _a_G_ChangeDotToFloatPoint instead of adding separators, and errors leave the label
        /// unchanged.
        /// </summary>
        public double _a_P_MandeTarazEmrooz
        {
            get
            {
                try
                {
                    return Convert.ToDouble(new AriaFormat()._a_g_DeleteKama(_o_lblTarazGnsEmroz.Text.Trim()));
                }
                catch
                {
                    return 0;
                }
            }
            set
            {
                try
                {
                    _o_lblTarazGnsEmroz.Text = new AriaFormat()._a_G_ChangeDotToFloatPoint(value.ToString());
                }
                catch
                {
                }
            }
        }
        /// <summary>
        /// Overall commodity position for the counterparty's account group, formatted like
        /// _a_P_MandeTarazEmrooz.
        /// </summary>
        public double _a_P_MandeTarazKoli
        {
            get
            {
                try
                {
                    return Convert.ToDouble(new AriaFormat()._a_g_DeleteKama(_o_lblTarazGnsKol.Text.Trim()));
                }
                catch
                {
                    return 0;
                }
            }
            set
            {
                try
                {
                    _o_lblTarazGnsKol.Text = new AriaFormat()._a_G_ChangeDotToFloatPoint(value.ToString());
                }
                catch
                {
                }
            }
        }
        #endregion

        /// <summary>
        /// Builds the controls, optionally starts the UDP listener, scales the form and every
        /// control by Program.arz and Program.tool, and ends with _f_init so the date and commodity
        /// are set. The grid is not loaded here; callers load it through _a_G_SetData or the
        /// display button.
        /// </summary>
        public FrHavale()
        {
            InitializeComponent();
            // _isNetwork still has its field initializer here, so the listener starts only if that
            // initializer is true.
            if (_isNetwork)
            {
                _o_Th = new Thread(this._f_checkReciveMsg);
                _o_Th.Start();
            }
            // Location and size are scaled before the controls, and each control scales itself
            // through _a_G_SetCtrl with the same factors.
            this._f_setLocation(Program.arz, Program.tool);
            this._f_setSize(Program.arz, Program.tool);

            _o_grid._a_G_SetCtrl(Program.arz, Program.tool);
            _o_cmbTypeHavale._a_G_SetCtrl(Program.arz, Program.tool);
            _o_lblDate._a_G_SetCtrl(Program.arz, Program.tool);
            _o_lblTitleKharid._a_G_SetCtrl(Program.arz, Program.tool);
            _o_lblTitleForosh._a_G_SetCtrl(Program.arz, Program.tool);
            
_o_lblMandeGnsTitle._a_G_SetCtrl(Program.arz, Program.tool);
_o_lblMandeGnsTashkhis._a_G_SetCtrl(Program.arz, Program.tool);
_o_lblMandeGns._a_G_SetCtrl(Program.arz, Program.tool);
_o_lblMandeNagKol._a_G_SetCtrl(Program.arz, Program.tool);
_o_lblMandeNagKolTashkhis._a_G_SetCtrl(Program.arz, Program.tool);
_o_lblMandeNagKolTitle._a_G_SetCtrl(Program.arz, Program.tool);
_o_lblMandeGnsKol._a_G_SetCtrl(Program.arz, Program.tool);
_o_lblMandeGnsKolTashkhis._a_G_SetCtrl(Program.arz, Program.tool);
_o_lblMandeGnsKolTitle._a_G_SetCtrl(Program.arz, Program.tool);
_o_lblMandeRialTitle._a_G_SetCtrl(Program.arz, Program.tool);
_o_lblMandeRialTashkhis._a_G_SetCtrl(Program.arz, Program.tool);
_o_lblMandeRial._a_G_SetCtrl(Program.arz, Program.tool);
_o_lblTarazGnsEmrozTitle._a_G_SetCtrl(Program.arz, Program.tool);
_o_lblTarazGnsEmroz._a_G_SetCtrl(Program.arz, Program.tool);
_o_lblTarazGnsKolTitle._a_G_SetCtrl(Program.arz, Program.tool);
_o_lblTarazGnsKol._a_G_SetCtrl(Program.arz, Program.tool);
            
_o_lblSumMeghdarKh._a_G_SetCtrl(Program.arz, Program.tool);
_o_lblSumAvgFeeKh._a_G_SetCtrl(Program.arz, Program.tool);
_o_lblSumJamKh._a_G_SetCtrl(Program.arz, Program.tool);
_o_lblSumMeghdarFr._a_G_SetCtrl(Program.arz, Program.tool);
_o_lblSumAvgFeeFr._a_G_SetCtrl(Program.arz, Program.tool);
_o_lblSumJamFr._a_G_SetCtrl(Program.arz, Program.tool);
            _o_lblSumNerkh._a_G_SetCtrl(Program.arz, Program.tool);
            _o_lblNerkh._a_G_SetCtrl(Program.arz, Program.tool);

_o_TxTDate._a_G_SetCtrl(Program.arz, Program.tool);
_o_TxTCodeTaraf._a_G_SetCtrl(Program.arz, Program.tool);
            _o_TxTNameTaraf._a_G_SetCtrl(Program.arz, Program.tool);

            _o_btnIns._a_G_SetCtrl(Program.arz, Program.tool);
            _o_btnEdit._a_G_SetCtrl(Program.arz, Program.tool);
            _o_btnDel._a_G_SetCtrl(Program.arz, Program.tool);

            _o_btnAddTafzil._a_G_SetCtrl(Program.arz, Program.tool);
            _o_BtnSabt._a_G_SetCtrl(Program.arz, Program.tool);
            _o_btnDisplay._a_G_SetCtrl(Program.arz, Program.tool);

            _o_grid._a_P_TableName = "havale";

            // Selects commodity index 0, which raises SelectedIndexChanged and fills the
            // counterparty code and name.
            _f_init();
        }

        #region Methode

        /// <summary>
        /// Public entry point for loading the grid once the caller has set date, user and type.
        /// </summary>
        public void _a_G_SetData()
        {
            _f_setData();
        }
        #region grid
        /// <summary>
        /// Recomputes the balance labels for the account of the row being entered: the buy-side
        /// account when the buy quantity is above 0, otherwise the sell-side one. In network mode
        /// the labels show "---" and no lookup runs.
        /// </summary>
        private void _o_grid_RowEnter(object sender, System.Windows.Forms.DataGridViewCellEventArgs e)
        {
            if (!FrParameters._isNet)
            {
                string _kolNo = "";
                try
                {
                    if (_a_P_CurrentMeghdarKH > 0)
                        _kolNo = _a_P_CurrentKolNoKH;
                    else
                        _kolNo = _a_P_CurrentKolNoFR;

                    // The three calls with the type code and "نقدی" narrow the balance to this
                    // commodity and cash entries; _a_G_GetMandeJoz and _a_G_GetMandeJozRial take
                    // only the account.
                    _a_P_MandeGNS = new _a_C_OnvJoz_db()._a_G_GetMandeGNSJoz(_kolNo, _a_P_TypeHavaleID, "نقدی");//مانده گرم حسابداری
                    _a_P_MandeRial = new _a_C_OnvJoz_db()._a_G_GetMandeNagJoz(_kolNo, _a_P_TypeHavaleID, "نقدی");//مانده ريال
                    _a_P_MandeGnsKol = new _a_C_OnvJoz_db()._a_G_GetMandeJoz(_kolNo);
                    _a_P_MandeRialKol = new _a_C_OnvJoz_db()._a_G_GetMandeJozRial(_kolNo);
                    // The difference uses the already computed label totals, so _f_setSumBedBes
                    // must have run for the current data. Example: buy sum 30, sell sum 12 gives
                    // 18.
                    _a_P_MandeTarazEmrooz = _a_P_SumMeghdarKH - _a_P_SumMeghdarFR;
                    // Uses the first two characters of the counterparty code; a code shorter than
                    // two characters throws, which sends control to the catch, where the four
                    // balances are reset but the two difference labels keep their old text.
                    _a_P_MandeTarazKoli = new _a_C_OnvJoz_db()._a_G_GetMandeKol2(_a_P_Taraf.Substring(0, 2), _a_P_Date);
                }
                catch
                {
                    _a_P_MandeGNS = 0;
                    _a_P_MandeRial = 0;
                    _a_P_MandeGnsKol = 0;
                    _a_P_MandeRialKol = 0;
                }
                // Runs after the balances are set because it reads _a_P_MandeRialKol,
                // _a_P_MandeGnsKol and their side markers.
                _f_setTestMazane();
            }
            else
            {
                _o_lblMandeGns.Text = "---";
                _o_lblMandeGnsKol.Text = "---";
                _o_lblMandeGnsTashkhis.Text = "---";
                _o_lblMandeGnsKolTashkhis.Text = "---";
                _o_lblMandeRial.Text = "---";
                _o_lblMandeRialTashkhis.Text = "---";                
                _o_lblMandeNagKol.Text = "---";
                _o_lblMandeNagKolTashkhis.Text = "---";
            }
        }
        /// <summary>
        /// Keyboard hub for the grid. Modified F4 and F9 combinations are tested before the plain
        /// keys, because e.KeyCode ignores modifiers and the plain F4 or F9 branch would otherwise
        /// take them; Shift+F9 still reaches the plain F9 branch.
        /// </summary>
        private void _o_grid_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
        {
            if ((e.KeyCode == Keys.Escape))
            {
                _f_init();
            }
            else if (e.KeyCode == Keys.Space)
            {
                // Space refreshes the balances the same way RowEnter does, but without the
                // network-mode check.
                string _kolNo = "";
                try
                {
                    if (_a_P_CurrentMeghdarKH > 0)
                        _kolNo = _a_P_CurrentKolNoKH;
                    else
                        _kolNo = _a_P_CurrentKolNoFR;
                    _a_P_MandeGNS = new _a_C_OnvJoz_db()._a_G_GetMandeGNSJoz(_kolNo, _a_P_TypeHavaleID, "نقدی");//مانده گرم حسابداری
                    _a_P_MandeRial = new _a_C_OnvJoz_db()._a_G_GetMandeNagJoz(_kolNo, _a_P_TypeHavaleID, "نقدی");//مانده ريال
                    _a_P_MandeGnsKol = new _a_C_OnvJoz_db()._a_G_GetMandeJoz(_kolNo);
                    _a_P_MandeRialKol = new _a_C_OnvJoz_db()._a_G_GetMandeJozRial(_kolNo);
                    _a_P_MandeTarazEmrooz = _a_P_SumMeghdarKH - _a_P_SumMeghdarFR;
                    _a_P_MandeTarazKoli = new _a_C_OnvJoz_db()._a_G_GetMandeKol2(_a_P_Taraf.Substring(0, 2), _a_P_Date);
                }
                catch
                {
                    _a_P_MandeGNS = 0;
                    _a_P_MandeRial = 0;
                    _a_P_MandeGnsKol = 0;
                    _a_P_MandeRialKol = 0;
                }
                _f_setTestMazane();
            }

            else if ((e.KeyCode == Keys.Return))
            {
                // Enter edits the current row; with no valid row the edit handler falls through to
                // insert.
                _o_btnEdit_Click(null, null);
            }
            else if ((e.KeyCode == Keys.Insert))
            {
                _o_btnIns_Click(null, null);
            }
            else if (e.KeyCode == Keys.F2)
            {
                return;
            }
            else if (e.Shift && e.KeyCode == Keys.F4)
            {
                // Report shortcuts return at once for the "اپراتور" role.
                if (_a_P_TypeUsID == "اپراتور") { return;}
                FrTarazMoein Frm = new FrTarazMoein();
                Frm._a_P_id = _a_P_id;
                Frm._a_P_TypeUsID = _a_P_TypeUsID;
                Frm.Location = new Point(0, 0);
                Frm._a_P_TypeForm = false;
                Frm.ShowDialog();
            }
            else if (e.Control && e.KeyCode == Keys.F4)
            {
                // Detail report for the current row's account, chosen by the same buy-quantity
                // rule as the balances, with the date range from _a_C_Factor_db.
                string _hn = "";
                if (_a_P_CurrentMeghdarKH > 0)
                    _hn = _a_P_CurrentKolNoKH;
                else
                    _hn = _a_P_CurrentKolNoFR;
                FrRizHesab FrmRiz = new FrRizHesab();
                FrmRiz._a_P_id = _a_P_id;
                // This second assignment runs last, so the report receives Frm1.dbName in _a_P_id.
                FrmRiz._a_P_id = Frm1.dbName;
                FrmRiz.Location = new Point(0, 0);

                FrmRiz._a_P_TypeForm = false;
                FrmRiz._a_P_Code = _hn;
                FrmRiz._a_P_Onvan = new _a_C_OnvJoz_db()._a_G_GetOnvJoz(_hn);
                FrmRiz._a_P_Date1 = new _a_C_Factor_db()._a_G_GetDate1();
                FrmRiz._a_P_Date2 = new _a_C_Factor_db()._a_G_GetDate2();
                FrmRiz.ShowDialog();
            }
            else if (e.KeyCode == Keys.F4)
            {
                string _hn = "";
                if (_a_P_CurrentMeghdarKH > 0)
                    _hn = _a_P_CurrentKolNoKH;
                else
                    _hn = _a_P_CurrentKolNoFR;
                FrRizHesab FrmRiz = new FrRizHesab();
                FrmRiz._a_P_id = _a_P_id;
                FrmRiz._a_P_id = Frm1.dbName;
                FrmRiz.Location = new Point(0, 0);

                FrmRiz._a_P_TypeForm = false;
                FrmRiz._a_P_Code = _hn;
                FrmRiz._a_P_Onvan = new _a_C_OnvJoz_db()._a_G_GetOnvJoz(_hn);
                FrmRiz._a_P_Date1 = new _a_C_Factor_db()._a_G_GetDate1();
                FrmRiz._a_P_Date2 = new _a_C_Factor_db()._a_G_GetDate2();
                FrmRiz.ShowDialog();
                
            }
            else if (e.Control && e.KeyCode == Keys.F9)
            {
                if (_a_P_TypeUsID == "اپراتور") { return; }

                FrMoeinArz Frm = new FrMoeinArz();
                Frm._a_P_id = _a_P_id;
                Frm._a_P_TypeUsID = _a_P_TypeUsID;
                Frm.Location = new Point(0, 0);
                Frm._a_P_TypeForm = false;
                Frm.ShowDialog();
            }
            else if (e.KeyCode == Keys.F9)
            {
                if (_a_P_TypeUsID == "اپراتور") { return; }

                FrMoein Frm = new FrMoein();
                Frm._a_P_id = _a_P_id;
                Frm._a_P_TypeUsID = _a_P_TypeUsID;
                Frm.Location = new Point(0, 0);
                Frm._a_P_TypeForm = false;
                Frm.ShowDialog();
            }
            else if (e.Control && e.KeyCode == Keys.F10)
            {
                if (_a_P_TypeUsID == "اپراتور") { return; }

                // Opens a rate popup starting at 0; the rate the user confirms arrives in
                // _o_frm__a_e_enterKey, which opens the factor balance report.
                FrPopNerkh Frm = new FrPopNerkh();
                Frm._a_P_Nerkh = 0;
                Frm.Location = new Point(0, 0);
                Frm._a_e_enterKey += new FrPopNerkh._a_E_Key(_o_frm__a_e_enterKey);
                Frm.ShowDialog();
            }

        }
        /// <summary>
        /// Grid transaction events: only "DEL" has an effect, and it runs the same path as the
        /// delete button.
        /// </summary>
        private void _o_grid__a_e_trans(string Trans)
        {
            switch (Trans)
            {
                case "INS":
                    break;
                case "UP":
                    break;
                case "DEL":
                    _o_btnDel_Click(null, null);
                    break;
            }
        }
        private void _o_grid__a_e_State(string Trans)
        {

        }
        /// <summary>
        /// Opens FrTarazFactor with the rate entered in FrPopNerkh as its settlement rate and loads
        /// its data before showing it.
        /// </summary>
        private void _o_frm__a_e_enterKey(double Nerkh)
        {
            FrTarazFactor frmTaraz = new FrTarazFactor();
            frmTaraz._a_P_id = _a_P_id;
            frmTaraz._a_P_NerkhTasvieh = Nerkh;
            frmTaraz.Location = new Point(0, 0);
            frmTaraz._a_P_TypeForm = false;
            frmTaraz._a_G_setData();
            frmTaraz.ShowDialog();
        }
        #endregion


        /// <summary>
        /// Callback from the single-sided popup. For "INS" a new document id comes from the
        /// networked or local generator and serves as SanadNo; for "UP" the key saved in
        /// _currentID4Edit is edited under the row's own SanadNo. Both log the action with
        /// _TypeTrans before reloading.
        /// </summary>
        private void _o_frmHavalePop__a_e_enterKey(string KolNo, string KolOnv, double Meghdar, double Fee, double Jam, double FeeHazine, double JamHazine, int SanadNo, string myDate)
        {
            int _id = -1;
            if (_TypeTrans == "INS")
            {
                if (FrParameters._isNet)
                {
                    // Networked installations take the id from _a_G_getIDSndNet so several clients
                    // draw from one sequence.
                    _id=new _a_C_Factor_db()._a_G_getIDSndNet();
                }
                else { _id = new _a_C_Factor_db()._a_G_getIDSnd(); }

                _f_INS(KolNo, KolOnv, _a_P_TypeHavaleID, _a_P_TypeHavaleTitle,"", Meghdar, Fee, Jam, "", FeeHazine, JamHazine, _a_P_TypeHavaleTitle, _a_P_TypeHavaleID, 0, _a_P_Type_KH_FR, _id, myDate, _a_P_id);
                // The log call runs after _f_INS returns, whether or not _f_INS accepted the
                // accounts.
                new _a_C_Factor_db()._a_G_InsertLOG_ALL(_id, int.Parse(new _a_C_Moein_db()._a_G_getID_LOG()), _TypeTrans, false.ToString(), _a_P_id);
                _f_setData();
            }
            else if (_TypeTrans == "UP")
            {
                _f_UP(_currentID4Edit, KolNo, KolOnv, _a_P_TypeHavaleID, _a_P_TypeHavaleTitle,"", Meghdar, Fee, Jam, "", FeeHazine, JamHazine, _a_P_TypeHavaleTitle, _a_P_TypeHavaleID, 0, _a_P_Type_KH_FR, SanadNo, myDate, _a_P_id);
                new _a_C_Factor_db()._a_G_InsertLOG_ALL(SanadNo, int.Parse(new _a_C_Moein_db()._a_G_getID_LOG()), _TypeTrans, false.ToString(), _a_P_id);
                // Reloads while keeping the same cell selected, unlike _f_setData, which moves to
                // the last row.
                _f_setDataUp();
            }
        }
        /// <summary>
        /// Callback from the two-sided popup. One id is drawn and the sell half takes the next
        /// integer, e.g. an id of 500 gives buy document 500 and sell document 501. The incoming
        /// SanadNoKh and SanadNoFr values are replaced.
        /// </summary>
        private void _o_frmHavalePop2__a_e_enterKey(string KolNoKh, string KolOnvKh, double MeghdarKh, double FeeKh, double JamKh, int SanadNoKh, string KolNoFr, string KolOnvFr, double MeghdarFr, double FeeFr, double JamFr, int SanadNoFr, string myDate)
        {
            if (FrParameters._isNet)
            {
                SanadNoKh = new _a_C_Factor_db()._a_G_getIDSndNet();
            }
            else { SanadNoKh = new _a_C_Factor_db()._a_G_getIDSnd(); }

            SanadNoFr = SanadNoKh + 1;
            
            // Buy half is posted with side flag 0 and sell half with 1; the descriptions combine
            // "خرید" or "فروش" with the other party's title, and the cost fields are all zero.
            _f_INS2(KolNoKh, KolNoFr, KolOnvKh, KolOnvFr, _a_P_TypeHavaleID, _a_P_TypeHavaleTitle, _a_P_TypeHavaleTitle, "خرید" + KolOnvFr, "فروش" + KolOnvKh, MeghdarKh, MeghdarFr, FeeKh, FeeFr, JamKh, JamFr, "", "", 0, 0, 0, 0, _a_P_TypeHavaleTitle, _a_P_TypeHavaleTitle, _a_P_TypeHavaleID, _a_P_TypeHavaleID, 0, 0, 0, 1, SanadNoKh, SanadNoFr, myDate, _a_P_id);
            _f_setData();
        }

        #endregion

        #region Event
        /// <summary>
        /// Stops the listener and frees port 9876 only in network mode, where both exist.
        /// </summary>
        private void FrTafzil_FormClosed(object sender, System.Windows.Forms.FormClosedEventArgs e)
        {
            if (_isNetwork)
            {
                _o_Th.Abort();
                _o_udp2.Close();
            }
        }
        /// <summary>
        /// Clears the code first so the picker opens without a preset; focus moves to the date
        /// unless the code ends as "0".
        /// </summary>
        private void _o_btnAddTafzil_Click(object sender, System.EventArgs e)
        {
            _a_P_Taraf = "";
            _f_getTafzil();
            if (_a_P_Taraf != "0")
                _o_TxTDate.Focus();
        }

        /// <summary>
        /// Asks two-sided or one-sided ("Yes" or "No"), then for one-sided asks buy or sell. Buy
        /// opens the popup on the left with side 0 and "KH", sell on the right with side 1 and
        /// "FR"; cancelling either question returns focus to the grid.
        /// </summary>
        private void _o_btnIns_Click(object sender, System.EventArgs e)
        {
            string _Tr = new WelriBex.MsgBox().ShowMessage(this.Handle.ToInt32(), "دوطرف معامله زده شود یا یک طرف معامله؟", " نوع سند", "دو طرفه", "یک طرفه", "صرفه نظر", MessageBoxButtons.YesNoCancel, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign).ToString();
            if (_Tr == "No")
            {
                string _TrType = new WelriBex.MsgBox().ShowMessage(this.Handle.ToInt32(), "خرید یا فروش", "! نوع معامله ", "خرید", "فروش", "صرفه نظر", MessageBoxButtons.YesNoCancel, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign).ToString();
                if (_TrType == "Yes")
                {
                    _o_frmHavalePop = new FrHavalePop();
                    // Design-time position, rescaled by _f_setLocationPopFrm just after; the popup
                    // instance must exist before that call because it reads _o_frmHavalePop.
                    _o_frmHavalePop.Location = new System.Drawing.Point(10, 145);
                    this._f_setLocationPopFrm(Program.arz, Program.tool);
                    _o_frmHavalePop._a_P_Title = _a_P_TypeHavaleTitle;
                    _o_frmHavalePop._a_P_TitleCode = _a_P_TypeHavaleID;
                    _o_frmHavalePop._a_P_Taraf_KHFR = _a_P_Taraf;
                    _o_frmHavalePop._a_P_Date = _a_P_Date;
                    _a_P_Type_KH_FR = 0;
                    _o_frmHavalePop._a_P_KH_FR = "KH";
                    _o_frmHavalePop._a_P_isHazine = false;
                    // Must be "INS" before ShowDialog, because the callback branches on it while
                    // the dialog is still open.
                    _TypeTrans = "INS";
                    _o_frmHavalePop._a_P_TypeTrans = true;
                    // Subscribed on a fresh instance each time, so one confirmation triggers one
                    // callback.
                    _o_frmHavalePop._a_e_enterKey += _o_frmHavalePop__a_e_enterKey;
                    _o_frmHavalePop.ShowDialog();
                }
                else if (_TrType == "No")
                {
                    _o_frmHavalePop = new FrHavalePop();
                    _o_frmHavalePop.Location = new System.Drawing.Point(678, 145);
                    this._f_setLocationPopFrm(Program.arz, Program.tool);

                    _o_frmHavalePop._a_P_Date = _a_P_Date;
                    _o_frmHavalePop._a_P_Taraf_KHFR = _a_P_Taraf;
                    _o_frmHavalePop._a_P_Title = _a_P_TypeHavaleTitle;
                    _o_frmHavalePop._a_P_TitleCode = _a_P_TypeHavaleID;

                    _a_P_Type_KH_FR = 1;
                    _o_frmHavalePop._a_P_KH_FR = "FR";
                    _o_frmHavalePop._a_P_isHazine = false;
                    _TypeTrans = "INS";
                    _o_frmHavalePop._a_P_TypeTrans = true;
                    _o_frmHavalePop._a_e_enterKey += _o_frmHavalePop__a_e_enterKey;
                    _o_frmHavalePop.ShowDialog();
                }
                else
                    _o_grid.Focus();
            }
            else if (_Tr == "Yes")
            {
                _o_frmHavalePop2 = new FrHavalePop2();
                _o_frmHavalePop2.Location = new System.Drawing.Point(10, 145);
                this._f_setLocationPop2Frm(Program.arz, Program.tool);

                _o_frmHavalePop2._a_P_Date = _a_P_Date;
                _o_frmHavalePop2._a_P_Title = _a_P_TypeHavaleTitle;
                _o_frmHavalePop2._a_P_TitleCode = _a_P_TypeHavaleID;
                _o_frmHavalePop2._a_P_Taraf_KHFR = _a_P_Taraf;
                _TypeTrans = "INS";
                _o_frmHavalePop2._a_P_TypeTrans = true;
                _o_frmHavalePop2._a_e_enterKey2 += _o_frmHavalePop2__a_e_enterKey;
                _o_frmHavalePop2.ShowDialog();
            }
            else
                _o_grid.Focus();
        }

        /// <summary>
        /// Opens the popup pre-filled from the current row in "UP" mode; with no valid row it runs
        /// insert instead. The row's side flag picks the buy or sell half and its document number.
        /// </summary>
        private void _o_btnEdit_Click(object sender, System.EventArgs e)
        {
            if (_a_P_CurrentID != "-1" && _a_P_CurrentID != "")
            {
                if (_a_P_Current_KH_FR == "0")
                {
                    _o_frmHavalePop = new FrHavalePop();
                    _o_frmHavalePop._a_P_Title = _a_P_TypeHavaleTitle;
                    _o_frmHavalePop._a_P_TitleCode = _a_P_TypeHavaleID;
                    _o_frmHavalePop._a_P_Date = _a_P_Date;
                    _o_frmHavalePop._a_P_SanadNo = _a_P_CurrentSanadNoKH;
                    // Saved before the dialog opens; the callback edits this key, not whatever row
                    // is current afterwards.
                    _currentID4Edit = Convert.ToDouble(_a_P_CurrentID);

                    _o_frmHavalePop.Location = new System.Drawing.Point(10, 110);
                    this._f_setLocationPopFrm(Program.arz, Program.tool);

                    _a_P_Type_KH_FR = int.Parse(_a_P_Current_KH_FR);
                    _o_frmHavalePop._a_P_KH_FR = "KH";
                    _TypeTrans = "UP";
                    _o_frmHavalePop._a_P_Title = _a_P_CurrentKalaOnvKH;

                    // The popup edits cost values only when the current cell is in column 10, 11,
                    // 25 or 26; otherwise it edits the main rate and total.
                    if (_o_grid._a_P_CurrentColumn == 10 || _o_grid._a_P_CurrentColumn == 11 || _o_grid._a_P_CurrentColumn == 25 || _o_grid._a_P_CurrentColumn == 26)
                        _o_frmHavalePop._a_P_isHazine = true;
                    else
                        _o_frmHavalePop._a_P_isHazine = false;

                    _o_frmHavalePop._a_P_KolNo = _a_P_CurrentKolNoKH;
                    _o_frmHavalePop._a_P_KolOnv = _a_P_CurrentKolOnvKH;
                    _o_frmHavalePop._a_P_Meghdar = _a_P_CurrentMeghdarKH;
                    _o_frmHavalePop._a_P_HazineFee = _a_P_CurrentHazinehFeeKH;
                    _o_frmHavalePop._a_P_HazineJam = _a_P_CurrentHazinehJamKH;
                    _o_frmHavalePop._a_P_TypeTrans = false;

                    // In cost mode the popup receives the main values as _a_P_FeeOld and
                    // _a_P_JamOld and the cost values as its editable fields.
                    if (_o_frmHavalePop._a_P_isHazine)
                    {
                        _o_frmHavalePop._a_P_FeeOld = _a_P_CurrentFeeKH;
                        _o_frmHavalePop._a_P_JamOld = _a_P_CurrentJamKH;

                        _o_frmHavalePop._a_P_Fee = _a_P_CurrentHazinehFeeKH;
                        _o_frmHavalePop._a_P_Jam = _a_P_CurrentHazinehJamKH;
                    }
                    else
                    {
                        _o_frmHavalePop._a_P_Fee = _a_P_CurrentFeeKH;
                        _o_frmHavalePop._a_P_Jam = _a_P_CurrentJamKH;
                    }
                }
                else
                {
                    _o_frmHavalePop = new FrHavalePop();
                    _o_frmHavalePop._a_P_Title = _a_P_TypeHavaleTitle;
                    _o_frmHavalePop._a_P_TitleCode = _a_P_TypeHavaleID;
                    _o_frmHavalePop._a_P_Date = _a_P_Date;
                    _o_frmHavalePop._a_P_SanadNo = _a_P_CurrentSanadNoFR;
                    _currentID4Edit = Convert.ToDouble(_a_P_CurrentID);

                    _o_frmHavalePop.Location = new System.Drawing.Point(678, 110);
                    this._f_setLocationPopFrm(Program.arz, Program.tool);

                    _a_P_Type_KH_FR = int.Parse(_a_P_Current_KH_FR);
                    _o_frmHavalePop._a_P_KH_FR = "FR";
                    _TypeTrans = "UP";
                    _o_frmHavalePop._a_P_Title = _a_P_CurrentKalaOnvFR;

                    if (_o_grid._a_P_CurrentColumn == 10 || _o_grid._a_P_CurrentColumn == 11 || _o_grid._a_P_CurrentColumn == 25 || _o_grid._a_P_CurrentColumn == 26)
                        _o_frmHavalePop._a_P_isHazine = true;
                    else
                        _o_frmHavalePop._a_P_isHazine = false;

                    _o_frmHavalePop._a_P_KolNo = _a_P_CurrentKolNoFR;
                    _o_frmHavalePop._a_P_KolOnv = _a_P_CurrentKolOnvFR;
                    _o_frmHavalePop._a_P_Meghdar = _a_P_CurrentMeghdarFR;
                    // The sell half always gets zero cost values, since the grid holds cost
                    // columns only for the buy side.
                    _o_frmHavalePop._a_P_HazineFee = 0;
                    _o_frmHavalePop._a_P_HazineJam = 0;
                    _o_frmHavalePop._a_P_TypeTrans = false;

                    if (_o_frmHavalePop._a_P_isHazine)
                    {
                        _o_frmHavalePop._a_P_FeeOld = _a_P_CurrentFeeFR;
                        _o_frmHavalePop._a_P_JamOld = _a_P_CurrentJamFR;

                        _o_frmHavalePop._a_P_Fee = 0;
                        _o_frmHavalePop._a_P_Jam = 0;
                    }
                    else
                    {
                        _o_frmHavalePop._a_P_Fee = _a_P_CurrentFeeFR;
                        _o_frmHavalePop._a_P_Jam = _a_P_CurrentJamFR;
                    }
                }
                _o_frmHavalePop._a_e_enterKey += _o_frmHavalePop__a_e_enterKey;
                _o_frmHavalePop.ShowDialog();
            }
            else
            {
                _o_btnIns_Click(null, null);
            }
        }

        /// <summary>
        /// Deletes the current row's half: first the posted factor and moein rows for its document,
        /// then the havale row through _f_DEL, which also reloads. Nothing happens when no valid
        /// row is current.
        /// </summary>
        private void _o_btnDel_Click(object sender, System.EventArgs e)
        {
            if (_a_P_CurrentID != "-1" && _a_P_CurrentID != "")
            {
                _currentID4Edit = Convert.ToDouble(_a_P_CurrentID);
                if (_a_P_Current_KH_FR == "0")
                {
                    // The buy half passes side "0", "پولي خريد" and its cost total; the sell half
                    // passes "1", "پولي فروش" and 0. Only some of these arguments reach the
                    // database calls.
                    _f_DeleteFactor(_currentID4Edit, _a_P_CurrentSanadNoKH, _a_P_CurrentKolNoKH, "", "", _a_P_CurrentKalaCodeKH, _a_P_CurrentKalaOnvKH, _a_P_CurrentMeghdarKH, 0, 0, 0, _a_P_CurrentFeeKH, _a_P_CurrentJamKH, "0", 0, "پولي خريد", _a_P_TypeHavaleTitle, "دريافت", 0, "", "پرداخت", _a_P_CurrentHazinehJamKH);
                    _f_DEL(_currentID4Edit, _a_P_CurrentKolNoKH, _a_P_CurrentKolOnvKH, _a_P_TypeHavaleID, _a_P_TypeHavaleTitle,"", _a_P_CurrentMeghdarKH, _a_P_CurrentFeeKH, _a_P_CurrentJamKH, _a_P_CurrentHazinehFeeKH, _a_P_CurrentHazinehJamKH, _a_P_TypeHavaleTitle, _a_P_TypeHavaleID, 0, _a_P_Type_KH_FR, 0, _a_P_Date, _a_P_id);
                }
                else
                {
                    _f_DeleteFactor(_currentID4Edit, _a_P_CurrentSanadNoFR, _a_P_CurrentKolNoFR, "", "", _a_P_CurrentKalaCodeFR, _a_P_CurrentKalaOnvFR, _a_P_CurrentMeghdarFR, 0, 0, 0, _a_P_CurrentFeeFR, _a_P_CurrentJamFR, "1", 0, "پولي فروش", _a_P_TypeHavaleTitle, "پرداخت", 1, "", "دريافت", 0);
                    _f_DEL(_currentID4Edit, _a_P_CurrentKolNoFR, _a_P_CurrentKolOnvFR, _a_P_TypeHavaleID, _a_P_TypeHavaleTitle, "", _a_P_CurrentMeghdarFR, _a_P_CurrentFeeFR, _a_P_CurrentJamFR, 0, 0, _a_P_TypeHavaleTitle, _a_P_TypeHavaleID, 0, _a_P_Type_KH_FR, 0, _a_P_Date, _a_P_id);
                }
            }
        }

        /// <summary>
        /// Reloads the grid for the current date, type and counterparty, then gives it focus.
        /// </summary>
        private void _o_btnDisplay_Click(object sender, System.EventArgs e)
        {
            _f_setData();
            _o_grid.Focus();
        }
        /// <summary>
        /// Resets date and commodity; the grid is not reloaded here.
        /// </summary>
        private void _o_BtnSabt_Click(object sender, System.EventArgs e)
        {
            _f_init();
        }

        /// <summary>
        /// Builds the posting description and commodity figures for one half, then calls
        /// _f_setFactor. The side (KhFr 0 buy, else sell) picks the wording and flags; the type
        /// code picks units: "150" posts a count and a derived weight at 900, "118" a weight at
        /// 750, and any other code posts the quantity as a currency amount. The incoming Sharh is
        /// always replaced.
        /// </summary>
        void _f_MoeinFactor(string KolNo, string KolOnv, string CodeKala, string SharhKala, string Sharh, double Meghdar, double Fee, double Jam, string SharhHazine, double HazineFee, double HazineJam, string Noe, string NoeCode, double Shomare, int KhFr, int SanadNo, string Date, string UsID, double _id)
        {
            if (KhFr == 0)
            {
                // Appended to the caller's item description, which for inserts is the commodity
                // title.
                SharhKala += " پولی خرید ";
                Sharh = " پولی خرید";
                if (CodeKala == "150")
                {
                    // Description is the side text, the quantity, a unit word and the separated
                    // rate, e.g. quantity 3 with rate 5000000 gives " پولی خرید3عدد" followed by
                    // the separated 5000000.
                    Sharh = Sharh + Meghdar + "عدد" + new WelriBex.AriaFormat()._a_g_SetSeprator(Fee.ToString());
                    double _Vazn = Meghdar * 1;
                    // The count becomes a weight by the fixed factor 8.133, then a weight scaled
                    // by 900 over FrParameters._ayarMabna. Example: 2 pieces give 16.266; with an
                    // _ayarMabna of 750 that is 19.5192 before _a_G_Rounding.
                    double _Ayar = _Vazn * 8.133;
                    double _750 = new WelriBex.AriaFormat()._a_G_Rounding((_Ayar) * 900 / FrParameters._ayarMabna, FrParameters._isNotRounding);
                    _f_setFactor(_id, SanadNo, KolNo, _a_P_Taraf, Sharh, CodeKala, SharhKala, _Vazn, _Ayar, 900, _750, Fee, Jam, "0", 0, "پولي خريد", "ريال","دريافت", 0, SharhHazine,"پرداخت", HazineJam, Date, 900, _750);
                }
                else if (CodeKala == "118")
                {
                    Sharh = Sharh + Meghdar + "گرم" + new WelriBex.AriaFormat()._a_g_SetSeprator(Fee.ToString());
                    double _Vazn = Meghdar * 1;
                    // Weight scaled by 750 over _ayarMabna and rounded unless _isNotRounding says
                    // otherwise; with an _ayarMabna of 750, 10 stays 10.
                    double _750 = new WelriBex.AriaFormat()._a_G_Rounding(_Vazn * 750 / FrParameters._ayarMabna, FrParameters._isNotRounding);
                    _f_setFactor(_id, SanadNo, KolNo, _a_P_Taraf, Sharh, CodeKala, SharhKala, 0, _Vazn, 750, _750, Fee, Jam, "0", 0, "پولي خريد", "ريال", "دريافت", 0, SharhHazine, "پرداخت", HazineJam, Date, 750, _750);
                    
                }
                else
                {
                    Sharh = Sharh + Meghdar + "مقدار" + new WelriBex.AriaFormat()._a_g_SetSeprator(Fee.ToString());
                    double _Vazn = Meghdar * 1;
                    // Other codes post no weight: the quantity goes into the Arz argument and the
                    // commodity title becomes the currency type.
                    _f_setFactor(_id, SanadNo, KolNo, _a_P_Taraf, Sharh, CodeKala, SharhKala, 0, 0, 0, 0, Fee, Jam, "0", _Vazn, "پولي خريد", _a_P_TypeHavaleTitle, "دريافت", 0, SharhHazine,"پرداخت", HazineJam, Date, 0, 0);
                }
            }
            else
            {
                SharhKala += " پولی فروش ";
                Sharh = " پولی فروش";
                if (CodeKala == "150")
                {
                    Sharh = Sharh + Meghdar + "عدد" + new WelriBex.AriaFormat()._a_g_SetSeprator(Fee.ToString());
                    double _Vazn = Meghdar * 1;
                    double _Ayar = _Vazn * 8.133;
                    double _750 = new WelriBex.AriaFormat()._a_G_Rounding((_Ayar) * 900 / FrParameters._ayarMabna, FrParameters._isNotRounding);
                    _f_setFactor(_id, SanadNo, KolNo, _a_P_Taraf, Sharh, CodeKala, SharhKala, _Vazn, _Ayar, 900, _750, Fee, Jam, "1", 0, "پولي فروش", "ريال", "پرداخت", 1, SharhHazine, "دريافت",HazineJam, Date, 900, _750);
                }
                else if (CodeKala == "118")
                {
                    Sharh = Sharh + Meghdar + "گرم" + new WelriBex.AriaFormat()._a_g_SetSeprator(Fee.ToString());
                    double _Vazn = Meghdar * 1;
                    double _750 = new WelriBex.AriaFormat()._a_G_Rounding(_Vazn * 750 / FrParameters._ayarMabna, FrParameters._isNotRounding);
                    _f_setFactor(_id, SanadNo, KolNo, _a_P_Taraf, Sharh, CodeKala, SharhKala, 0, _Vazn, 750, _750, Fee, Jam, "1", 0, "پولي فروش", "ريال", "پرداخت", 1, SharhHazine, "دريافت", HazineJam, Date, 750, _750);
                }
                else
                {
                    Sharh = Sharh + Meghdar + "مقدار" + new WelriBex.AriaFormat()._a_g_SetSeprator(Fee.ToString());
                    double _Vazn = Meghdar * 1;
                    _f_setFactor(_id, SanadNo, KolNo, _a_P_Taraf, Sharh, CodeKala, SharhKala, 0, 0, 0, 0, Fee, Jam, "1", _Vazn, "پولي فروش", _a_P_TypeHavaleTitle, "پرداخت", 1, SharhHazine, "دريافت",HazineJam, Date, 0, 0);
                }
            }
        }

        #endregion
        #region عملیات سند
        /// <summary>
        /// Inserts one half. It refuses with a message when KolNo or the counterparty is not a
        /// valid account; otherwise, if writes are enabled, it stores the havale row and posts
        /// factor and moein rows keyed by the returned row id. The success message shows SanadNo.
        /// </summary>
        private void _f_INS(string KolNo, string KolOnv, string CodeKala, string SharhKala, string Sharh, double Meghdar, double Fee, double Jam, string SharhHazine, double HazineFee, double HazineJam, string Noe, string NoeCode, double Shomare, int KhFr, int SanadNo, string Date, string UsID)
        {
            if (new _a_C_OnvJoz_db()._a_G_isOnvJoz(KolNo) == false)
            {
                new WelriBex.MsgBox().ShowMessage(this.Handle.ToInt32(), "حساب انتخابی نامعتبر است ", "نام حساب صحیح انتخاب نشده است", "تایید", "", "", MessageBoxButtons.OK, MessageBoxIcon.Exclamation, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
            }
            // An invalid counterparty is refused the same way, and nothing is written.
            else if (new _a_C_OnvJoz_db()._a_G_isOnvJoz(_a_P_Taraf) == false)
                new WelriBex.MsgBox().ShowMessage(this.Handle.ToInt32(), "طرف حساب انتخابی نامعتبر است ", "نام حساب صحیح انتخاب نشده است", "تایید", "", "", MessageBoxButtons.OK, MessageBoxIcon.Exclamation, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
            else
            {
                if (_isTrans)
                {
                    double _id=-1;
                    // The returned row id links the moein rows to this havale row, so posting has
                    // to come after the insert.
                    _id = new _a_C_Havale_db()._a_G_Insert(KolNo, KolOnv, CodeKala, SharhKala, Sharh, Meghdar, Fee, Jam, HazineFee, HazineJam, Noe, NoeCode, Shomare, KhFr, SanadNo, Date, _a_P_Taraf, "نقدی", UsID);
                    _f_MoeinFactor(KolNo, KolOnv, CodeKala, SharhKala, Sharh, Meghdar, Fee, Jam, SharhHazine, HazineFee, HazineJam, Noe, NoeCode, Shomare, KhFr, SanadNo, Date, UsID, _id);
                   
                    if (_isNetwork)
                        _f_sendMsg();
                }
                // This message is shown whenever both accounts pass, even when _isTrans is false
                // and nothing was written.
                new WelriBex.MsgBox().ShowMessage(this.Handle.ToInt32(), " حواله با شماره " + SanadNo + "ثبت گردید", "! شماره سند ثبت ", "تایید", "", "", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
            }
        }

        /// <summary>
        /// Posts the two halves one after the other, each logged under its own document number, and
        /// ends with one message naming both numbers; each _f_INS call also shows its own message.
        /// </summary>
        private void _f_INS2(string KolNoKh, string KolNoFr, string KolOnvKh, string KolOnvFr, string CodeKala, string SharhKalaKh, string SharhKalaFr, string SharhKh, string SharhFr, double MeghdarKh, double MeghdarFr, double FeeKh, double FeeFr, double JamKh, double JamFr, string SharhHazineKh, string SharhHazineFr, double HazineFeeKh, double HazineFeeFr, double HazineJamKh, double HazineJamFr, string NoeKh, string NoeFr, string NoeCodeKh, string NoeCodeFr, double ShomareKh, double ShomareFr, int KhFr_Kh, int KhFr_Fr, int SanadNoKh, int SanadNoFr, string Date, string UsID)
        {
            _f_INS(KolNoKh, KolOnvKh, CodeKala, SharhKalaKh, SharhKh, MeghdarKh, FeeKh, JamKh, SharhHazineKh, HazineFeeKh, HazineJamKh, NoeKh, NoeCodeKh, ShomareKh, KhFr_Kh, SanadNoKh, Date, UsID);
            new _a_C_Factor_db()._a_G_InsertLOG_ALL(SanadNoKh, int.Parse(new _a_C_Moein_db()._a_G_getID_LOG()), _TypeTrans, false.ToString(), _a_P_id);
            _f_INS(KolNoFr, KolOnvFr, CodeKala, SharhKalaFr, SharhFr, MeghdarFr, FeeFr, JamFr, SharhHazineFr, HazineFeeFr, HazineJamFr, NoeFr, NoeCodeFr, ShomareFr, KhFr_Fr, SanadNoFr, Date, UsID);
            new _a_C_Factor_db()._a_G_InsertLOG_ALL(SanadNoFr, int.Parse(new _a_C_Moein_db()._a_G_getID_LOG()), _TypeTrans, false.ToString(), _a_P_id);
            new WelriBex.MsgBox().ShowMessage(this.Handle.ToInt32(), " حواله با شماره " + SanadNoKh + " خرید و " + SanadNoFr + " فروش ثبت گردید", "! شماره سند ثبت ", "تایید", "", "", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
        }


        /// <summary>
        /// Edits one half and reposts it: the havale row is updated, then _f_MoeinFactor rebuilds
        /// factor and moein rows under the same key. Unlike _f_INS, it does not validate the
        /// accounts.
        /// </summary>
        private void _f_UP(double HavaleNo, string KolNo, string KolOnv, string CodeKala, string SharhKala, string Sharh, double Meghdar, double Fee, double Jam, string SharhHazine, double HazineFee, double HazineJam, string Noe, string NoeCode, double Shomare, int KhFr, int SanadNo, string Date, string UsID)
        {
            if (_isTrans)
            {
                new _a_C_Havale_db()._a_G_Edit(HavaleNo, KolNo, KolOnv, CodeKala, SharhKala, Sharh, Meghdar, Fee, Jam, HazineFee, HazineJam, Noe, NoeCode, Shomare, KhFr, SanadNo, Date, _a_P_Taraf, "نقدی", UsID);
                _f_MoeinFactor(KolNo, KolOnv, CodeKala, SharhKala, Sharh, Meghdar, Fee, Jam, SharhHazine, HazineFee, HazineJam, Noe, NoeCode, Shomare, KhFr, SanadNo, Date, UsID, HavaleNo);

                if (_isNetwork)
                    _f_sendMsg();
                // Resets the pending operation so a later callback with no new button press
                // inserts.
                _TypeTrans = "INS";
            }
        }

        /// <summary>
        /// Deletes one havale row, then either notifies peers or reloads locally; in network mode
        /// the grid is not reloaded here.
        /// </summary>
        private void _f_DEL(double HavaleNo, string KolNo, string KolOnv, string CodeKala, string SharhKala, string Sharh, double Meghdar, double Fee, double Jam, double HazineFee, double HazineJam, string Noe, string NoeCode, double Shomare, int KhFr, int SanadNo, string Date, string UsID)
        {
            if (_isTrans)
            {
                new _a_C_Havale_db()._a_G_Delete(HavaleNo, KolNo, KolOnv, CodeKala, SharhKala, Sharh, Meghdar, Fee, Jam, HazineFee, HazineJam, Noe, NoeCode, Shomare, KhFr, SanadNo, Date,UsID);
                if (_isNetwork)
                    _f_sendMsg();
                else
                    _f_setDataDelete();
            }
        }
        #endregion
        #region شبکه و ارسال و دریافت
        /// <summary>
        /// Sends the next counter value as ASCII text to UDP port 9876 on every host in _ipNet, one
        /// short-lived client per host. The counter goes up once per host, e.g. with two hosts and
        /// a counter of 4, they receive "5" and "6".
        /// </summary>
        private void _f_sendMsg()
        {
            foreach (string s in _ipNet)
            {
                _o_udp1 = new UdpClient();
                _o_udp1.Connect(s, 9876);
                _counter = _counter + 1;
                string str = _counter.ToString();
                Byte[] senddata = Encoding.ASCII.GetBytes(str);
                _o_udp1.Send(senddata, senddata.Length);
                _o_udp1.Close();
            }
        }
        /// <summary>
        /// Runs on the background thread: binds UDP port 9876 and, for each datagram, adopts the
        /// received number as _counter. Receive blocks, so the loop ends only when the thread is
        /// aborted on close.
        /// </summary>
        private void _f_checkReciveMsg()
        {
            _o_udp2 = new UdpClient(9876);

            while (true)
            {
                IPEndPoint endpoint = new IPEndPoint(IPAddress.Any, 9876);
                Byte[] D2 = _o_udp2.Receive(ref endpoint);
                string R2 = Encoding.ASCII.GetString(D2);
                short _received;
                // Payloads that do not parse as a 16-bit integer, including numbers above 32767,
                // are ignored.
                if (short.TryParse(R2, out _received) && _received != _counter)
                {
                    _counter = _received;
                }
            }
        }
        #endregion
        #region  سایر توابع
        /// <summary>
        /// Reloads the grid with writes turned off; from a thread other than the UI thread it does
        /// nothing, since controls may only be touched on the UI thread.
        /// </summary>
        private void _f_Get4RefreshGrid()
        {
            if (_o_grid.InvokeRequired)
            {
            }
            else
            {
                _isTrans = false;
                _f_setData();
                _isTrans = true;
            }
        }
        /// <summary>
        /// Rebinds the grid to a fresh dataset filtered by date, type code, counterparty and
        /// "نقدی", recomputes totals and the summary row, and moves to column 3 of the last row.
        /// _a_P_isBinding stays true for the whole rebind.
        /// </summary>
        private void _f_setData()
        {
            _o_grid._a_P_isBinding = true;
            int _row = 0;

            _o_ds = new Telbelio.Classes.Public.Db.DataSet();

            _o_grid.DataSource = new _a_C_Havale_db()._a_G_ListHavale(_a_P_Date, _o_ds._a_C_Havale, _a_P_TypeHavaleID, _a_P_Taraf, "نقدی");
            // Totals must be computed before _f_setData4Prn, which copies them from the labels.
            _f_setSumBedBes();
            _f_setData4Prn();
            try
            {
                // On an empty grid the last-row index is -1; if the call throws, selection falls
                // back to row 0.
                _o_grid._a_g_FindCell(_o_grid._a_p_RowCount - 1, 3);
            }
            catch
            {
                _o_grid._a_g_FindCell(0, 3);
            }
            _o_grid._a_P_isBinding = false;
        }
        /// <summary>
        /// Asks _a_G_TestMazane for a rate, given the account of the current half, the two overall
        /// balances with their side markers, and the type code, and shows it in _a_P_Nerkh; any
        /// failure shows 0. It must run after the balance labels are filled.
        /// </summary>
        private void _f_setTestMazane()
        {
            if (_a_P_Current_KH_FR == "0")
            {
                try
                {
                    _a_P_Nerkh=new _a_C_OnvJoz_db()._a_G_TestMazane(_a_P_CurrentKolNoKH, _a_P_MandeRialKol, _a_P_MandeGnsKol, _o_lblMandeNagKolTashkhis.Text.Trim(), _o_lblMandeGnsKolTashkhis.Text.Trim(), _a_P_TypeHavaleID);
                }
                catch
                {
                    _a_P_Nerkh=0;
                }            
            }
            else
            {
                try
                {
                    _a_P_Nerkh=new _a_C_OnvJoz_db()._a_G_TestMazane(_a_P_CurrentKolNoFR, _a_P_MandeRialKol, _a_P_MandeGnsKol, _o_lblMandeNagKolTashkhis.Text.Trim(), _o_lblMandeGnsKolTashkhis.Text.Trim(), _a_P_TypeHavaleID);
                }
                catch
                {
                    _a_P_Nerkh=0;
                }
            }
        }

        /// <summary>
        /// Reload after a delete: remembers the current cell, rebinds and re-totals, then selects
        /// the row above at the same column, so deleting row 5 lands on row 4.
        /// </summary>
        private void _f_setDataDelete()
        {
            _o_grid._a_P_isBinding = true;
            int _row = 0;
            int _column = 0;
            try
            {
                _row = _o_grid._a_P_CurrentRow;
            }
            catch
            {
                _row = 0;
            }
            try
            {
                _column = _o_grid._a_P_CurrentColumn;
            }
            catch
            {
                _column = 0;
            }
            _o_ds = new Telbelio.Classes.Public.Db.DataSet();
            _o_grid.DataSource = new _a_C_Havale_db()._a_G_ListHavale(_a_P_Date, _o_ds._a_C_Havale, _a_P_TypeHavaleID, _a_P_Taraf, "نقدی");
            _f_setSumBedBes();
            _f_setData4Prn();
            try
            {
                // When the remembered row was 0 the target is -1; if selecting throws, RowEnter is
                // raised by hand so the balance labels still refresh.
                _o_grid._a_g_FindCell(_row - 1, _column);
            }
            catch
            {
                _o_grid_RowEnter(null, null);
            }
            _o_grid._a_P_isBinding = false;
        }
        /// <summary>
        /// Reload after an edit: same as the delete variant but reselects the same row and column,
        /// silently ignoring a failed selection.
        /// </summary>
        private void _f_setDataUp()
        {
            _o_grid._a_P_isBinding = true;
            int _row = 0;
            int _column = 0;
            try
            {
                _row = _o_grid._a_P_CurrentRow;
            }
            catch
            {
                _row = 0;
            }
            try
            {
                _column = _o_grid._a_P_CurrentColumn;
            }
            catch
            {
                _column = 0;
            }
            _o_ds = new Telbelio.Classes.Public.Db.DataSet();
            _o_grid.DataSource = new _a_C_Havale_db()._a_G_ListHavale(_a_P_Date, _o_ds._a_C_Havale, _a_P_TypeHavaleID, _a_P_Taraf, "نقدی");
            _f_setSumBedBes();
            _f_setData4Prn();
            try
            {
                _o_grid._a_g_FindCell(_row, _column);
            }
            catch
            {
            }
            _o_grid._a_P_isBinding = false;
        }

        /// <summary>
        /// Scales the popup's current position by the two factors, rounding to whole pixels; e.g.
        /// (678, 145) with factors 1.5 and 1.2 becomes (1017, 174). It reads the position, so set
        /// the design position first.
        /// </summary>
        private void _f_setLocationPopFrm(double ZaribX, double ZaribY)
        {
            double NewLocationX = System.Convert.ToDouble(_o_frmHavalePop.Location.X) * ZaribX;
            double NewLocationY = System.Convert.ToDouble(_o_frmHavalePop.Location.Y) * ZaribY;
            _o_frmHavalePop.Location = new Point(System.Convert.ToInt32(NewLocationX), System.Convert.ToInt32(NewLocationY));
        }
        /// <summary>
        /// Same scaling for the two-sided popup.
        /// </summary>
        private void _f_setLocationPop2Frm(double ZaribX, double ZaribY)
        {
            double NewLocationX = System.Convert.ToDouble(_o_frmHavalePop2.Location.X) * ZaribX;
            double NewLocationY = System.Convert.ToDouble(_o_frmHavalePop2.Location.Y) * ZaribY;
            _o_frmHavalePop2.Location = new Point(System.Convert.ToInt32(NewLocationX), System.Convert.ToInt32(NewLocationY));
        }
        /// <summary>
        /// Scales this form's own position; with StartPosition Manual the scaled point is kept.
        /// </summary>
        private void _f_setLocation(double ZaribX, double ZaribY)
        {
            double NewLocationX = System.Convert.ToDouble(Location.X) * ZaribX;
            double NewLocationY = System.Convert.ToDouble(Location.Y) * ZaribY;
            Location = new Point(System.Convert.ToInt32(NewLocationX), System.Convert.ToInt32(NewLocationY));
        }
        /// <summary>
        /// Sets the size from a fixed base of 830 wide and 650 high: width is 830 times ZaribX,
        /// height 650 times ZaribY. Example: factors 1.2 and 1 give 996 by 650.
        /// </summary>
        private void _f_setSize(double ZaribX, double ZaribY)
        {
            
            double X = 650;
            double Y = 830;

            double NewSizeX = System.Convert.ToDouble(Y) * ZaribX;
            double NewSizeY = System.Convert.ToDouble(X) * ZaribY;
            Size = new Size(System.Convert.ToInt32(NewSizeX), System.Convert.ToInt32(NewSizeY));
        }

        /// <summary>
        /// Sums buy quantity and total (columns 7 and 9) and sell quantity and total (columns 20
        /// and 22), then derives each side's average rate by type code; a zero quantity sum sets
        /// the average to 0 and avoids division by zero.
        /// </summary>
        private void _f_setSumBedBes()
        {
            _a_P_SumMeghdarKH = _o_grid._a_g_SumClm(7);
            _a_P_SumJamKH = _o_grid._a_g_SumClm(9);
            if (_a_P_SumMeghdarKH != 0)
            {
                // Type "118": total / (quantity * 1000) * 4.3318, e.g. 43318000 over 10 gives
                // 4331.8, times 4.3318 is about 18764.6 before _a_G_RoundMablagh. Type "150":
                // total / (quantity * 100), e.g. 5000000 over 2 gives 25000. Others divide by
                // quantity * 1000000.
                if (_a_P_TypeHavaleID == "118")
                    _a_P_AvgFeeKH = new AriaFormat()._a_G_RoundMablagh(_a_P_SumJamKH / (_a_P_SumMeghdarKH * 1000) * 4.3318, FrParameters._isNotRounding, false);
                else if (_a_P_TypeHavaleID == "150")
                    _a_P_AvgFeeKH = new AriaFormat()._a_G_RoundMablagh(_a_P_SumJamKH / (_a_P_SumMeghdarKH * 100), FrParameters._isNotRounding, false);
                else
                    _a_P_AvgFeeKH = new AriaFormat()._a_G_RoundMablagh(_a_P_SumJamKH / (_a_P_SumMeghdarKH * 1000000), FrParameters._isNotRounding, false);
            }
            else
                _a_P_AvgFeeKH = 0;

            _a_P_SumMeghdarFR = _o_grid._a_g_SumClm(20);
            _a_P_SumJamFR = _o_grid._a_g_SumClm(22);
            if (_a_P_SumMeghdarFR != 0)
            {
                if (_a_P_TypeHavaleID == "118")
                    _a_P_AvgFeeFR = new AriaFormat()._a_G_RoundMablagh(_a_P_SumJamFR / (_a_P_SumMeghdarFR * 1000) * 4.3318, FrParameters._isNotRounding, false);
                else if (_a_P_TypeHavaleID == "150")
                    _a_P_AvgFeeFR = new AriaFormat()._a_G_RoundMablagh(_a_P_SumJamFR / (_a_P_SumMeghdarFR * 100), FrParameters._isNotRounding, false);
                else
                    _a_P_AvgFeeFR = new AriaFormat()._a_G_RoundMablagh(_a_P_SumJamFR / (_a_P_SumMeghdarFR * 1000000), FrParameters._isNotRounding, false);
            }
            else
                _a_P_AvgFeeFR = 0;
        }
        /// <summary>
        /// Replaces the factor and moein postings of one half. It deletes the existing factor and
        /// moein rows for the document and account, inserts one factor row, then inserts paired
        /// moein rows: a commodity pair and a rial pair, with the account and counterparty taking
        /// opposite flags, reversed between buy and sell. Finally the document's currency is set to
        /// "ريال".
        /// </summary>
        private void _f_setFactor(double HavaleNo, int SanadNo, string KolNo, string Taraf, string Sharh, string CodeKala, string SharhKala, double Tedad, double Vazn, double Ayar, double Vazn750, double Fee, double Jam, string NoeSanad, double Arz, string NoeFactor, string TypeArz, string NoeSanadTitle, int KhFr, string SharhHazine, string NoeFactorHazine, double HazineJam, string myDate, double Ayar2, double Vazn750_2)
        {
            // Time text from DateMbeSh mode 5, stored on the factor row and every moein row of
            // this posting.
            string _time = new WelriBex.AriaDate().DateMbeSh(System.DateTime.Now, 5);
            // "150" and "118" post weight (Vazn750 and Vazn750_2) in the commodity pair; every
            // other code posts the Arz amount with TypeArz through the other _a_G_Insert overload.
            if (CodeKala == "150" || CodeKala == "118")
            {
                // In this branch the delete uses the form date _a_P_Date; the other branch uses
                // the entry's own myDate.
                new _a_C_Factor_db()._a_G_DeleteFactor(SanadNo, KolNo, _a_P_Date, NoeSanadTitle, _a_P_Date, "ريال", "ريال", _a_P_id);
                new _a_C_Factor_db()._a_G_Insert(SanadNo, "", KolNo, _a_P_id, Taraf, myDate, Sharh, CodeKala, SharhKala, Tedad, Vazn, Ayar, Vazn750, Fee, Jam, NoeSanad, 0, 0, 0, 0, 0, "0", 0, "", "", new WelriBex.AriaDate()._a_g_GetTimeNow(), Arz, 0, "", null, 0, 0, NoeFactor, 0, Vazn, "", "", 0, 0, "", "", TypeArz, 0, myDate, _time, "ريال", 0, 0, "false",Ayar2,Vazn750_2,-1,"", _a_P_id);
                new _a_C_Moein_db()._a_G_Delete(SanadNo, _a_P_Date, KolNo, Sharh, 0, Jam, Vazn750, 0, 0, 0, 0, NoeSanadTitle,_a_P_id);

                string shKala = Sharh;
                // The counterparty's rows carry the account's title in front of the description,
                // so they show whom the entry was with.
                string shTaraf = new _a_C_OnvJoz_db()._a_G_GetOnvJoz(KolNo) + " " + Sharh;
                if (KhFr == 0)
                {
                    // Buy: commodity rows flag the account 0 and the counterparty 1, and the rial
                    // rows swap them, so each pair balances on its own.
                    new _a_C_Moein_db()._a_G_Insert(SanadNo, myDate, KolNo, shKala, 0, 0, Vazn750, 0, 0, 0, 0, NoeSanadTitle, 0, HavaleNo, _time, Vazn750_2, _a_P_id);
                    new _a_C_Moein_db()._a_G_Insert(SanadNo, myDate, Taraf, shTaraf, 1, 0, Vazn750, 0, 0, 0, 0, NoeSanadTitle, 0, HavaleNo, _time, Vazn750_2, _a_P_id);

                    new _a_C_Moein_db()._a_G_Insert(SanadNo, myDate, KolNo, shKala, 1, Jam, 0, 0, 0, 0, 0, NoeSanadTitle, 0, HavaleNo, _time, 0,_a_P_id);
                    new _a_C_Moein_db()._a_G_Insert(SanadNo, myDate, Taraf, shTaraf, 0, Jam, 0, 0, 0, 0, 0, NoeSanadTitle, 0, HavaleNo, _time, 0,_a_P_id);
                }
                else
                {
                    // Sell: the same four rows with every flag reversed.
                    new _a_C_Moein_db()._a_G_Insert(SanadNo, myDate, KolNo, shKala, 1, 0, Vazn750, 0, 0, 0, 0, NoeSanadTitle, 0, HavaleNo, _time, Vazn750_2, _a_P_id);
                    new _a_C_Moein_db()._a_G_Insert(SanadNo, myDate, Taraf, shTaraf, 0, 0, Vazn750, 0, 0, 0, 0, NoeSanadTitle, 0, HavaleNo, _time, Vazn750_2, _a_P_id);

                    new _a_C_Moein_db()._a_G_Insert(SanadNo, myDate, KolNo, shKala, 0, Jam, 0, 0, 0, 0, 0, NoeSanadTitle, 0, HavaleNo, _time, 0, _a_P_id);
                    new _a_C_Moein_db()._a_G_Insert(SanadNo, myDate, Taraf, shTaraf, 1, Jam, 0, 0, 0, 0, 0, NoeSanadTitle, 0, HavaleNo, _time, 0, _a_P_id);
                }
            }
            else
            {
                new _a_C_Factor_db()._a_G_DeleteFactor(SanadNo, KolNo, myDate, NoeSanadTitle, _a_P_Date, "ريال", "ريال", _a_P_id);
                new _a_C_Factor_db()._a_G_Insert(SanadNo, "", KolNo, _a_P_id, Taraf, myDate, Sharh, CodeKala, SharhKala, Tedad, Vazn, Ayar, Vazn750, Fee, Jam, NoeSanad, 0, 0, 0, 0, 0, "0", 0, "", "", new WelriBex.AriaDate()._a_g_GetTimeNow(), Arz, 0, "", null, 0, 0, NoeFactor, 0, Vazn, "", "", 0, 0, "", "", TypeArz, 0, myDate, _time, "ريال", 0, 0, "false",Ayar2,Vazn750_2,-1,"", _a_P_id);
                new _a_C_Moein_db()._a_G_Delete(SanadNo, myDate, KolNo, Sharh, 0, Jam, Vazn750, 0, 0, 0, 0, NoeSanadTitle,_a_P_id);

                string shKala = Sharh;
                string shTaraf = new _a_C_OnvJoz_db()._a_G_GetOnvJoz(KolNo) + " " + Sharh; 
                if (KhFr == 0)
                {
                    new _a_C_Moein_db()._a_G_Insert(SanadNo, myDate, KolNo, shKala, 0, 0, 0, 0, Arz, 0, 0, NoeSanadTitle, 0, TypeArz, HavaleNo, _time, 0,_a_P_id);
                    new _a_C_Moein_db()._a_G_Insert(SanadNo, myDate, Taraf, shTaraf, 1, 0, 0, 0, Arz, 0, 0, NoeSanadTitle, 0, TypeArz, HavaleNo, _time, 0, _a_P_id);

                    new _a_C_Moein_db()._a_G_Insert(SanadNo, myDate, KolNo, shKala, 1, Jam, 0, 0, 0, 0, 0, NoeSanadTitle, 0, HavaleNo, _time, 0, _a_P_id);
                    new _a_C_Moein_db()._a_G_Insert(SanadNo, myDate, Taraf, shTaraf, 0, Jam, 0, 0, 0, 0, 0, NoeSanadTitle, 0, HavaleNo, _time, 0, _a_P_id);
                    // Only buy entries of the non-metal branch post cost, as an extra balanced
                    // pair described by SharhHazine, and only when HazineJam is not 0.
                    if (HazineJam != 0)
                    {
                        new _a_C_Moein_db()._a_G_Insert(SanadNo, myDate, KolNo, SharhHazine, 0, HazineJam, 0, 0, 0, 0, 0, NoeSanadTitle, 0, HavaleNo, _time, 0, _a_P_id);
                        new _a_C_Moein_db()._a_G_Insert(SanadNo, myDate, Taraf, SharhHazine, 1, HazineJam, 0, 0, 0, 0, 0, NoeSanadTitle, 0, HavaleNo, _time, 0, _a_P_id);
                    }
                }
                else
                {
                    new _a_C_Moein_db()._a_G_Insert(SanadNo, myDate, KolNo, shKala, 1, 0, 0, 0, Arz, 0, 0, NoeSanadTitle, 0, TypeArz, HavaleNo, _time, 0, _a_P_id);
                    new _a_C_Moein_db()._a_G_Insert(SanadNo, myDate, Taraf, shTaraf, 0, 0, 0, 0, Arz, 0, 0, NoeSanadTitle, 0, TypeArz, HavaleNo, _time, 0, _a_P_id);

                    new _a_C_Moein_db()._a_G_Insert(SanadNo, myDate, KolNo, shKala, 0, Jam, 0, 0, 0, 0, 0, NoeSanadTitle, 0, HavaleNo, _time, 0, _a_P_id);
                    new _a_C_Moein_db()._a_G_Insert(SanadNo, myDate, Taraf, shTaraf, 1, Jam, 0, 0, 0, 0, 0, NoeSanadTitle, 0, HavaleNo, _time, 0, _a_P_id);
                }
            }
            new _a_C_Moein_db()._a_G_EditNoeArzSanad(SanadNo, "ريال");
        }
        /// <summary>
        /// Removes the factor and moein rows of one half for the current form date; only SanadNo,
        /// KolNo, Sharh, Jam, Vazn750 and NoeSanadTitle reach the two delete calls.
        /// </summary>
        private void _f_DeleteFactor(double HavaleNo, int SanadNo, string KolNo, string Taraf, string Sharh, string CodeKala, string SharhKala, double Tedad, double Vazn, double Ayar, double Vazn750, double Fee, double Jam, string NoeSanad, double Arz, string NoeFactor, string TypeArz, string NoeSanadTitle, int KhFr, string SharhHazine, string NoeFactorHazine, double HazineJam)
        {
            new _a_C_Factor_db()._a_G_DeleteFactor(SanadNo, KolNo, _a_P_Date, NoeSanadTitle, _a_P_Date, "ريال", "ريال", _a_P_id);
            new _a_C_Moein_db()._a_G_Delete(SanadNo, _a_P_Date, KolNo, Sharh, 0, Jam, Vazn750, 0, 0, 0, 0, NoeSanadTitle, _a_P_id);
        }

        /// <summary>
        /// Adds one summary row to the _a_C_Moasese table of the current dataset: a title with the
        /// date, buy quantity, average and separated total at indexes 2 to 4, the sell values at 7
        /// to 9, and fixed "0" or "" in the rest. Since _o_ds is new on each reload, the table
        /// holds this single row.
        /// </summary>
        private void _f_setData4Prn()
        {
            System.Data.DataRow _row = _o_ds._a_C_Moasese.New_a_C_MoaseseRow();
            _row[0] = "خرید و فروش " + _a_P_Date;
            _row[1] = "";
            _row[2] = _a_P_SumMeghdarKH.ToString();
            _row[3] = _a_P_AvgFeeKH.ToString();
            _row[4] = new WelriBex.AriaFormat()._a_g_SetSeprator(_a_P_SumJamKH.ToString());
            _row[5] = "0";
            _row[6] = "0";
            _row[7] = _a_P_SumMeghdarFR;
            _row[8] = _a_P_AvgFeeFR;
            _row[9] = new WelriBex.AriaFormat()._a_g_SetSeprator(_a_P_SumJamFR.ToString());
            _row[10] = "0";
            _row[11] = "0";
            _row[12] = "";
            _row[13] = "";
            _row[14] = "";
            _row[15] = "";
            _row[16] = "";
            _row[17] = "";
            _row[18] = "";
            _row[19] = "";
            _row[20] = "";
            _row[21] = "";
            _row[22] = "";
            _row[23] = "";
            _o_ds._a_C_Moasese.Rows.Add(_row);
        }

        /// <summary>
        /// Resets to today's date and the first commodity, then focuses the combo. Setting index 0
        /// raises SelectedIndexChanged only when the index actually changes, so the counterparty is
        /// reset only when another commodity was selected.
        /// </summary>
        private void _f_init()
        {
            _a_P_Date = new WelriBex.AriaDate().DateMbeSh(System.DateTime.Now, 5);
            _o_cmbTypeHavale.SelectedIndex = 0;
            _o_cmbTypeHavale.Focus();
        }

        /// <summary>
        /// Opens the account list, limited to account groups when FrParameters._isJozBJoz is true
        /// and to detail accounts otherwise, starting from the current code. The result is a code
        /// and a name; a blank code leaves the current counterparty untouched.
        /// </summary>
        private void _f_getTafzil()
        {
            string[] _RetValue = new string[2];
            if (FrParameters._isJozBJoz)
                _RetValue = new _a_C_showList()._f_ListHesab(_a_C_showList._a_TypeHesab.کل, _a_C_showList._a_TypeHesab.تفصیل, _a_P_Taraf, false, 2);
            else
                _RetValue = new _a_C_showList()._f_ListHesab(_a_C_showList._a_TypeHesab.تفصیل, _a_C_showList._a_TypeHesab.تفصیل, _a_P_Taraf, false, 2);
            if (_RetValue[0].Trim() != "")
            {
                _a_P_Taraf = _RetValue[0];
                _o_TxTNameTaraf.Text = _RetValue[1];
            }
        }
        

        #endregion

        private void _o_lblSumMeghdarFr_Click(object sender, EventArgs e)
        {

        }

        private void _o_lblSumAvgFeeFr_Click(object sender, EventArgs e)
        {

        }

        private void _o_lblSumJamFr_Click(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Escape on the commodity combo closes the form; Escape in the grid only resets.
        /// </summary>
        private void _o_cmbTypeHavale_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Escape)
                this.Close();
        }

        /// <summary>
        /// Per commodity, retitles the balance labels and sets a fixed default counterparty code,
        /// then fills the name box from that code. Any index outside 0 to 2 is treated like index
        /// 0.
        /// </summary>
        private void _o_cmbTypeHavale_SelectedIndexChanged(object sender, EventArgs e)
        {
            switch (_o_cmbTypeHavale.SelectedIndex)
            {
                case 0:
                    _o_lblMandeGnsKolTitle.Text = "مانده کل طلا";
                    _o_lblMandeNagKolTitle.Text = "مانده کل ریال";
                    _o_lblTarazGnsEmrozTitle.Text = "تراز امروز طلا";
                    _o_lblTarazGnsKolTitle.Text = "تراز کلی طلا";
                    _o_lblMandeGnsTitle.Text = "مانده طلا";
                    this._a_P_Taraf = "160001";
                    break;
                case 1:
                    _o_lblMandeGnsKolTitle.Text = "مانده کل سکه";
                    _o_lblMandeNagKolTitle.Text = "مانده کل ریال";
                    _o_lblTarazGnsEmrozTitle.Text = "تراز امروز سکه";
                    _o_lblTarazGnsKolTitle.Text = "تراز کلی سکه";
                    _o_lblMandeGnsTitle.Text = "مانده سکه";
                    this._a_P_Taraf = "160150";
                    break;
                case 2:
                    _o_lblMandeGnsKolTitle.Text = "مانده کل دلار";
                    _o_lblMandeNagKolTitle.Text = "مانده کل ریال";
                    _o_lblTarazGnsEmrozTitle.Text = "تراز امروز دلار";
                    _o_lblTarazGnsKolTitle.Text = "تراز کلی دلار";
                    _o_lblMandeGnsTitle.Text = "مانده دلار";
                    this._a_P_Taraf = "161200";
                    break;
                default:
                    _o_lblMandeGnsKolTitle.Text = "مانده کل طلا";
                    _o_lblMandeNagKolTitle.Text = "مانده کل ریال";
                    _o_lblTarazGnsEmrozTitle.Text = "تراز امروز طلا";
                    _o_lblTarazGnsKolTitle.Text = "تراز کلی طلا";
                    _o_lblMandeGnsTitle.Text = "مانده طلا";
                    this._a_P_Taraf = "160001";
                    break;
            }
            this._o_TxTNameTaraf.Text = new _a_C_OnvJoz_db()._a_G_GetOnvJoz(_a_P_Taraf);
        }

        private void _o_TxTCodeTaraf_Layout(object sender, LayoutEventArgs e)
        {

        }

        /// <summary>
        /// Leaving the code box runs the lookup with the typed code as the starting point, then
        /// moves to the date unless the code is "0".
        /// </summary>
        private void _o_TxTCodeTaraf_Leave(object sender, EventArgs e)
        {
            _f_getTafzil();
            if (_a_P_Taraf != "0")
                _o_TxTDate.Focus();
        }

        /// <summary>
        /// Releases designer components before the base form disposes its controls.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Creates and lays out all controls. The column order passed to Columns.AddRange sets the
        /// indexes the code reads: 0 key, 1 side flag, 2 to 14 buy fields, 15 to 27 sell fields, 28
        /// and 29 buy cost. Reordering that list changes what every _a_P_Current* property and
        /// _f_setSumBedBes returns.
        /// </summary>
        private void InitializeComponent()
        {
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle5 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle6 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle7 = new System.Windows.Forms.DataGridViewCellStyle();
            this._o_lblMandeNagKolTitle = new Telbelio.Classes.PUB.CTRL._a_C_Lbl();
            this._o_lblMandeNagKol = new Telbelio.Classes.PUB.CTRL._a_C_Lbl();
            this._o_lblMandeNagKolTashkhis = new Telbelio.Classes.PUB.CTRL._a_C_Lbl();
            this._o_lblMandeGnsKolTitle = new Telbelio.Classes.PUB.CTRL._a_C_Lbl();
            this._o_lblMandeGnsKol = new Telbelio.Classes.PUB.CTRL._a_C_Lbl();
            this._o_lblMandeGnsKolTashkhis = new Telbelio.Classes.PUB.CTRL._a_C_Lbl();
            this._o_btnAddTafzil = new Telbelio.Classes.PUB.CTRL._a_C_Btn();
            this._o_TxTNameTaraf = new Telbelio.Classes.PUB.CTRL._a_C_TxT();
            this._o_TxTCodeTaraf = new Telbelio.Classes.PUB.CTRL._a_C_TxT();
            this._o_btnDel = new Telbelio.Classes.PUB.CTRL._a_C_Btn();
            this._o_btnEdit = new Telbelio.Classes.PUB.CTRL._a_C_Btn();
            this._o_btnIns = new Telbelio.Classes.PUB.CTRL._a_C_Btn();
            this._o_lblTarazGnsEmrozTitle = new Telbelio.Classes.PUB.CTRL._a_C_Lbl();
            this._o_lblTarazGnsEmroz = new Telbelio.Classes.PUB.CTRL._a_C_Lbl();
            this._o_lblTarazGnsKolTitle = new Telbelio.Classes.PUB.CTRL._a_C_Lbl();
            this._o_lblTarazGnsKol = new Telbelio.Classes.PUB.CTRL._a_C_Lbl();
            this._o_lblMandeRialTitle = new Telbelio.Classes.PUB.CTRL._a_C_Lbl();
            this._o_lblMandeRial = new Telbelio.Classes.PUB.CTRL._a_C_Lbl();
            this._o_lblMandeRialTashkhis = new Telbelio.Classes.PUB.CTRL._a_C_Lbl();
            this._o_lblSumAvgFeeFr = new Telbelio.Classes.PUB.CTRL._a_C_Lbl();
            this._o_lblSumAvgFeeKh = new Telbelio.Classes.PUB.CTRL._a_C_Lbl();
            this._o_lblTitleForosh = new Telbelio.Classes.PUB.CTRL._a_C_Lbl();
            this._o_lblTitleKharid = new Telbelio.Classes.PUB.CTRL._a_C_Lbl();
            this._o_lblSumMeghdarFr = new Telbelio.Classes.PUB.CTRL._a_C_Lbl();
            this._o_cmbTypeHavale = new Telbelio.Classes.PUB.CTRL._a_C_Cmb();
            this._o_lblSumJamFr = new Telbelio.Classes.PUB.CTRL._a_C_Lbl();
            this._o_lblSumMeghdarKh = new Telbelio.Classes.PUB.CTRL._a_C_Lbl();
            this._o_lblSumJamKh = new Telbelio.Classes.PUB.CTRL._a_C_Lbl();
            this._o_lblMandeGnsTitle = new Telbelio.Classes.PUB.CTRL._a_C_Lbl();
            this._o_lblMandeGns = new Telbelio.Classes.PUB.CTRL._a_C_Lbl();
            this._o_lblMandeGnsTashkhis = new Telbelio.Classes.PUB.CTRL._a_C_Lbl();
            this._o_btnDisplay = new Telbelio.Classes.PUB.CTRL._a_C_Btn();
            this._o_TxTDate = new Telbelio.Classes.PUB.CTRL._a_C_TxT();
            this._o_BtnSabt = new Telbelio.Classes.PUB.CTRL._a_C_Btn();
            this._o_grid = new Telbelio.Classes.PUB.CTRL._a_C_EGrid();
            this.havale_no = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.havale_kh_fr = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.havale_kol_no_KH = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.havale_kol_onv_KH = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.havale_code_kala = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.havale_kala_sharh_KH = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.havale_sharh_KH = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.havale_meghdar_KH = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.havale_fee_KH = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.havale_jam_KH = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.havale_noe_KH = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.havale_code_noe_KH = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.havale_shomare_KH = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.sanad_no_KH = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.havale_date_KH = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.havale_kol_no_FR = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.havale_kol_onv_FR = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.havale_code_kala_FR = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.havale_kala_sharh_FR = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.havale_sharh_FR = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.havale_meghdar_FR = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.havale_fee_FR = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.havale_jam_FR = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.havale_noe_FR = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.havale_code_noe_FR = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.havale_shomare_FR = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.sanad_no_FR = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.havale_date_FR = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.havale_hazine_fee_KH = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.havale_hazine_jam_KH = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this._o_lblDate = new Telbelio.Classes.PUB.CTRL._a_C_Lbl();
            this._o_lblTaraf = new Telbelio.Classes.PUB.CTRL._a_C_Lbl();
            this._o_lblNerkh = new Telbelio.Classes.PUB.CTRL._a_C_Lbl();
            this._o_lblSumNerkh = new Telbelio.Classes.PUB.CTRL._a_C_Lbl();
            ((System.ComponentModel.ISupportInitialize)(this._o_grid)).BeginInit();
            this.SuspendLayout();
            // 
            // _o_lblMandeNagKolTitle
            // 
            this._o_lblMandeNagKolTitle.BackColor = System.Drawing.Color.FromArgb(170, 230, 230);
            this._o_lblMandeNagKolTitle.Font = new System.Drawing.Font("B Koodak", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this._o_lblMandeNagKolTitle.Location = new System.Drawing.Point(523, 588);
            this._o_lblMandeNagKolTitle.Name = "_o_lblMandeNagKolTitle";
            this._o_lblMandeNagKolTitle.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this._o_lblMandeNagKolTitle.Size = new System.Drawing.Size(60, 25);
            this._o_lblMandeNagKolTitle.TabIndex = 106;
            this._o_lblMandeNagKolTitle.Text = "مانده ريال :";
            // 
            // _o_lblMandeNagKol
            // 
            this._o_lblMandeNagKol.BackColor = System.Drawing.Color.FromArgb(170, 230, 230);
            this._o_lblMandeNagKol.Font = new System.Drawing.Font("B Koodak", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this._o_lblMandeNagKol.Location = new System.Drawing.Point(431, 587);
            this._o_lblMandeNagKol.Name = "_o_lblMandeNagKol";
            this._o_lblMandeNagKol.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this._o_lblMandeNagKol.Size = new System.Drawing.Size(90, 25);
            this._o_lblMandeNagKol.TabIndex = 105;
            // 
            // _o_lblMandeNagKolTashkhis
            // 
            this._o_lblMandeNagKolTashkhis.BackColor = System.Drawing.Color.FromArgb(170, 230, 230);
            this._o_lblMandeNagKolTashkhis.Font = new System.Drawing.Font("B Koodak", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this._o_lblMandeNagKolTashkhis.Location = new System.Drawing.Point(393, 588);
            this._o_lblMandeNagKolTashkhis.Name = "_o_lblMandeNagKolTashkhis";
            this._o_lblMandeNagKolTashkhis.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this._o_lblMandeNagKolTashkhis.Size = new System.Drawing.Size(35, 25);
            this._o_lblMandeNagKolTashkhis.TabIndex = 104;
            this._o_lblMandeNagKolTashkhis.Text = "---";
            // 
            // _o_lblMandeGnsKolTitle
            // 
            this._o_lblMandeGnsKolTitle.BackColor = System.Drawing.Color.FromArgb(170, 230, 230);
            this._o_lblMandeGnsKolTitle.Font = new System.Drawing.Font("B Koodak", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this._o_lblMandeGnsKolTitle.Location = new System.Drawing.Point(523, 562);
            this._o_lblMandeGnsKolTitle.Name = "_o_lblMandeGnsKolTitle";
            this._o_lblMandeGnsKolTitle.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this._o_lblMandeGnsKolTitle.Size = new System.Drawing.Size(60, 25);
            this._o_lblMandeGnsKolTitle.TabIndex = 103;
            this._o_lblMandeGnsKolTitle.Text = "مانده دلار :";
            // 
            // _o_lblMandeGnsKol
            // 
            this._o_lblMandeGnsKol.BackColor = System.Drawing.Color.FromArgb(170, 230, 230);
            this._o_lblMandeGnsKol.Font = new System.Drawing.Font("B Koodak", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this._o_lblMandeGnsKol.Location = new System.Drawing.Point(431, 561);
            this._o_lblMandeGnsKol.Name = "_o_lblMandeGnsKol";
            this._o_lblMandeGnsKol.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this._o_lblMandeGnsKol.Size = new System.Drawing.Size(90, 25);
            this._o_lblMandeGnsKol.TabIndex = 102;
            // 
            // _o_lblMandeGnsKolTashkhis
            // 
            this._o_lblMandeGnsKolTashkhis.BackColor = System.Drawing.Color.FromArgb(170, 230, 230);
            this._o_lblMandeGnsKolTashkhis.Font = new System.Drawing.Font("B Koodak", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this._o_lblMandeGnsKolTashkhis.Location = new System.Drawing.Point(393, 561);
            this._o_lblMandeGnsKolTashkhis.Name = "_o_lblMandeGnsKolTashkhis";
            this._o_lblMandeGnsKolTashkhis.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this._o_lblMandeGnsKolTashkhis.Size = new System.Drawing.Size(35, 25);
            this._o_lblMandeGnsKolTashkhis.TabIndex = 101;
            this._o_lblMandeGnsKolTashkhis.Text = "---";
            // 
            // _o_btnAddTafzil
            // 
            this._o_btnAddTafzil._a_P_isNextTab = false;
            this._o_btnAddTafzil.BackColor = System.Drawing.Color.White;
            this._o_btnAddTafzil.BackgroundImage = global::Telbelio.Properties.Resources.add_icon90;
            this._o_btnAddTafzil.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this._o_btnAddTafzil.Font = new System.Drawing.Font("B Koodak", 15.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this._o_btnAddTafzil.Location = new System.Drawing.Point(209, 5);
            this._o_btnAddTafzil.Name = "_o_btnAddTafzil";
            this._o_btnAddTafzil.Size = new System.Drawing.Size(30, 30);
            this._o_btnAddTafzil.TabIndex = 85;
            this._o_btnAddTafzil.UseVisualStyleBackColor = false;
            this._o_btnAddTafzil.Click += new System.EventHandler(this._o_btnAddTafzil_Click);
            // 
            // _o_TxTNameTaraf
            // 
            this._o_TxTNameTaraf._a_p_float = 0;
            this._o_TxTNameTaraf._a_p_int = 0;
            this._o_TxTNameTaraf._a_P_isDateMiladi = false;
            this._o_TxTNameTaraf._a_P_isEnterNextTab = true;
            this._o_TxTNameTaraf._a_P_isFullSelectText = false;
            this._o_TxTNameTaraf._a_P_isNot0Digit = false;
            this._o_TxTNameTaraf._a_P_isNullTxt = false;
            this._o_TxTNameTaraf._a_P_isPassCtrl = false;
            this._o_TxTNameTaraf._a_P_isTitleTxt = false;
            this._o_TxTNameTaraf._a_p_lblvalue = false;
            this._o_TxTNameTaraf._a_p_MaxLength = 50;
            this._o_TxTNameTaraf._a_p_StateTxt = "بیحالت";
            this._o_TxTNameTaraf._a_P_ValueTitleTxT = "";
            this._o_TxTNameTaraf.BackColor = System.Drawing.SystemColors.Window;
            this._o_TxTNameTaraf.Enabled = false;
            this._o_TxTNameTaraf.Font = new System.Drawing.Font("B Koodak", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this._o_TxTNameTaraf.InsertKeyMode = System.Windows.Forms.InsertKeyMode.Overwrite;
            this._o_TxTNameTaraf.Location = new System.Drawing.Point(245, 6);
            this._o_TxTNameTaraf.Mask = "CCCCCCCCCCCCCCCCCCCCCCCCCCCCCCCCCCCCCCCCCCCCCCCCCC";
            this._o_TxTNameTaraf.Name = "_o_TxTNameTaraf";
            this._o_TxTNameTaraf.PromptChar = ' ';
            this._o_TxTNameTaraf.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this._o_TxTNameTaraf.Size = new System.Drawing.Size(204, 31);
            this._o_TxTNameTaraf.TabIndex = 83;
            this._o_TxTNameTaraf.Text = "---";
            // 
            // _o_TxTCodeTaraf
            // 
            this._o_TxTCodeTaraf._a_p_float = 0;
            this._o_TxTCodeTaraf._a_p_int = 0;
            this._o_TxTCodeTaraf._a_P_isDateMiladi = false;
            this._o_TxTCodeTaraf._a_P_isEnterNextTab = true;
            this._o_TxTCodeTaraf._a_P_isFullSelectText = false;
            this._o_TxTCodeTaraf._a_P_isNot0Digit = false;
            this._o_TxTCodeTaraf._a_P_isNullTxt = false;
            this._o_TxTCodeTaraf._a_P_isPassCtrl = false;
            this._o_TxTCodeTaraf._a_P_isTitleTxt = false;
            this._o_TxTCodeTaraf._a_p_lblvalue = false;
            this._o_TxTCodeTaraf._a_p_MaxLength = 6;
            this._o_TxTCodeTaraf._a_p_StateTxt = "عددصحیح";
            this._o_TxTCodeTaraf._a_P_ValueTitleTxT = "";
            this._o_TxTCodeTaraf.BackColor = System.Drawing.SystemColors.Window;
            this._o_TxTCodeTaraf.Font = new System.Drawing.Font("B Koodak", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this._o_TxTCodeTaraf.InsertKeyMode = System.Windows.Forms.InsertKeyMode.Overwrite;
            this._o_TxTCodeTaraf.Location = new System.Drawing.Point(451, 6);
            this._o_TxTCodeTaraf.Mask = "000000";
            this._o_TxTCodeTaraf.Name = "_o_TxTCodeTaraf";
            this._o_TxTCodeTaraf.PromptChar = ' ';
            this._o_TxTCodeTaraf.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this._o_TxTCodeTaraf.Size = new System.Drawing.Size(100, 31);
            this._o_TxTCodeTaraf.TabIndex = 1;
            this._o_TxTCodeTaraf.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this._o_TxTCodeTaraf.Layout += new System.Windows.Forms.LayoutEventHandler(this._o_TxTCodeTaraf_Layout);
            this._o_TxTCodeTaraf.Leave += new System.EventHandler(this._o_TxTCodeTaraf_Leave);
            // 
            // _o_btnDel
            // 
            this._o_btnDel._a_P_isNextTab = true;
            this._o_btnDel.BackColor = System.Drawing.Color.White;
            this._o_btnDel.BackgroundImage = global::Telbelio.Properties.Resources.remove_icon90;
            this._o_btnDel.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this._o_btnDel.Font = new System.Drawing.Font("B Koodak", 15.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this._o_btnDel.Location = new System.Drawing.Point(648, 564);
            this._o_btnDel.Name = "_o_btnDel";
            this._o_btnDel.Size = new System.Drawing.Size(45, 45);
            this._o_btnDel.TabIndex = 90;
            this._o_btnDel.UseVisualStyleBackColor = false;
            this._o_btnDel.Click += new System.EventHandler(this._o_btnDel_Click);
            // 
            // _o_btnEdit
            // 
            this._o_btnEdit._a_P_isNextTab = true;
            this._o_btnEdit.BackColor = System.Drawing.Color.White;
            this._o_btnEdit.BackgroundImage = global::Telbelio.Properties.Resources.edit_factor_icon;
            this._o_btnEdit.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this._o_btnEdit.Font = new System.Drawing.Font("B Koodak", 15.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this._o_btnEdit.Location = new System.Drawing.Point(707, 564);
            this._o_btnEdit.Name = "_o_btnEdit";
            this._o_btnEdit.Size = new System.Drawing.Size(45, 45);
            this._o_btnEdit.TabIndex = 80;
            this._o_btnEdit.UseVisualStyleBackColor = false;
            this._o_btnEdit.Click += new System.EventHandler(this._o_btnEdit_Click);
            // 
            // _o_btnIns
            // 
            this._o_btnIns._a_P_isNextTab = true;
            this._o_btnIns.BackColor = System.Drawing.Color.White;
            this._o_btnIns.BackgroundImage = global::Telbelio.Properties.Resources.add_factor_icon;
            this._o_btnIns.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this._o_btnIns.Font = new System.Drawing.Font("B Koodak", 15.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this._o_btnIns.Location = new System.Drawing.Point(766, 564);
            this._o_btnIns.Name = "_o_btnIns";
            this._o_btnIns.Size = new System.Drawing.Size(45, 45);
            this._o_btnIns.TabIndex = 70;
            this._o_btnIns.UseVisualStyleBackColor = false;
            this._o_btnIns.Click += new System.EventHandler(this._o_btnIns_Click);
            // 
            // _o_lblTarazGnsEmrozTitle
            // 
            this._o_lblTarazGnsEmrozTitle.BackColor = System.Drawing.Color.FromArgb(170, 230, 230);
            this._o_lblTarazGnsEmrozTitle.Font = new System.Drawing.Font("B Koodak", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this._o_lblTarazGnsEmrozTitle.Location = new System.Drawing.Point(96, 561);
            this._o_lblTarazGnsEmrozTitle.Name = "_o_lblTarazGnsEmrozTitle";
            this._o_lblTarazGnsEmrozTitle.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this._o_lblTarazGnsEmrozTitle.Size = new System.Drawing.Size(85, 25);
            this._o_lblTarazGnsEmrozTitle.TabIndex = 78;
            this._o_lblTarazGnsEmrozTitle.Text = "تراز امروز دلار :";
            // 
            // _o_lblTarazGnsEmroz
            // 
            this._o_lblTarazGnsEmroz.BackColor = System.Drawing.Color.FromArgb(170, 230, 230);
            this._o_lblTarazGnsEmroz.Font = new System.Drawing.Font("B Koodak", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this._o_lblTarazGnsEmroz.Location = new System.Drawing.Point(4, 561);
            this._o_lblTarazGnsEmroz.Name = "_o_lblTarazGnsEmroz";
            this._o_lblTarazGnsEmroz.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this._o_lblTarazGnsEmroz.Size = new System.Drawing.Size(90, 25);
            this._o_lblTarazGnsEmroz.TabIndex = 77;
            // 
            // _o_lblTarazGnsKolTitle
            // 
            this._o_lblTarazGnsKolTitle.BackColor = System.Drawing.Color.FromArgb(170, 230, 230);
            this._o_lblTarazGnsKolTitle.Font = new System.Drawing.Font("B Koodak", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this._o_lblTarazGnsKolTitle.Location = new System.Drawing.Point(96, 588);
            this._o_lblTarazGnsKolTitle.Name = "_o_lblTarazGnsKolTitle";
            this._o_lblTarazGnsKolTitle.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this._o_lblTarazGnsKolTitle.Size = new System.Drawing.Size(85, 25);
            this._o_lblTarazGnsKolTitle.TabIndex = 76;
            this._o_lblTarazGnsKolTitle.Text = "تراز کلی  دلار :";
            // 
            // _o_lblTarazGnsKol
            // 
            this._o_lblTarazGnsKol.BackColor = System.Drawing.Color.FromArgb(170, 230, 230);
            this._o_lblTarazGnsKol.Font = new System.Drawing.Font("B Koodak", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this._o_lblTarazGnsKol.Location = new System.Drawing.Point(4, 588);
            this._o_lblTarazGnsKol.Name = "_o_lblTarazGnsKol";
            this._o_lblTarazGnsKol.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this._o_lblTarazGnsKol.Size = new System.Drawing.Size(90, 25);
            this._o_lblTarazGnsKol.TabIndex = 75;
            // 
            // _o_lblMandeRialTitle
            // 
            this._o_lblMandeRialTitle.BackColor = System.Drawing.Color.FromArgb(170, 230, 230);
            this._o_lblMandeRialTitle.Font = new System.Drawing.Font("B Koodak", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this._o_lblMandeRialTitle.Location = new System.Drawing.Point(317, 588);
            this._o_lblMandeRialTitle.Name = "_o_lblMandeRialTitle";
            this._o_lblMandeRialTitle.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this._o_lblMandeRialTitle.Size = new System.Drawing.Size(70, 25);
            this._o_lblMandeRialTitle.TabIndex = 74;
            this._o_lblMandeRialTitle.Text = "مانده ريال :";
            // 
            // _o_lblMandeRial
            // 
            this._o_lblMandeRial.BackColor = System.Drawing.Color.FromArgb(170, 230, 230);
            this._o_lblMandeRial.Font = new System.Drawing.Font("B Koodak", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this._o_lblMandeRial.Location = new System.Drawing.Point(224, 588);
            this._o_lblMandeRial.Name = "_o_lblMandeRial";
            this._o_lblMandeRial.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this._o_lblMandeRial.Size = new System.Drawing.Size(90, 25);
            this._o_lblMandeRial.TabIndex = 73;
            // 
            // _o_lblMandeRialTashkhis
            // 
            this._o_lblMandeRialTashkhis.BackColor = System.Drawing.Color.FromArgb(170, 230, 230);
            this._o_lblMandeRialTashkhis.Font = new System.Drawing.Font("B Koodak", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this._o_lblMandeRialTashkhis.Location = new System.Drawing.Point(187, 588);
            this._o_lblMandeRialTashkhis.Name = "_o_lblMandeRialTashkhis";
            this._o_lblMandeRialTashkhis.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this._o_lblMandeRialTashkhis.Size = new System.Drawing.Size(35, 25);
            this._o_lblMandeRialTashkhis.TabIndex = 72;
            this._o_lblMandeRialTashkhis.Text = "---";
            // 
            // _o_lblSumAvgFeeFr
            // 
            this._o_lblSumAvgFeeFr.BackColor = System.Drawing.Color.FromArgb(255, 192, 192);
            this._o_lblSumAvgFeeFr.Font = new System.Drawing.Font("B Koodak", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this._o_lblSumAvgFeeFr.Location = new System.Drawing.Point(248, 532);
            this._o_lblSumAvgFeeFr.Name = "_o_lblSumAvgFeeFr";
            this._o_lblSumAvgFeeFr.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this._o_lblSumAvgFeeFr.Size = new System.Drawing.Size(110, 25);
            this._o_lblSumAvgFeeFr.TabIndex = 69;
            this._o_lblSumAvgFeeFr.Click += new System.EventHandler(this._o_lblSumAvgFeeFr_Click);
            // 
            // _o_lblSumAvgFeeKh
            // 
            this._o_lblSumAvgFeeKh.BackColor = System.Drawing.Color.FromArgb(170, 230, 230);
            this._o_lblSumAvgFeeKh.Font = new System.Drawing.Font("B Koodak", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this._o_lblSumAvgFeeKh.Location = new System.Drawing.Point(589, 532);
            this._o_lblSumAvgFeeKh.Name = "_o_lblSumAvgFeeKh";
            this._o_lblSumAvgFeeKh.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this._o_lblSumAvgFeeKh.Size = new System.Drawing.Size(110, 25);
            this._o_lblSumAvgFeeKh.TabIndex = 69;
            // 
            // _o_lblTitleForosh
            // 
            this._o_lblTitleForosh.BackColor = System.Drawing.Color.FromArgb(255, 192, 192);
            this._o_lblTitleForosh.Font = new System.Drawing.Font("B Koodak", 15.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this._o_lblTitleForosh.Location = new System.Drawing.Point(4, 42);
            this._o_lblTitleForosh.Name = "_o_lblTitleForosh";
            this._o_lblTitleForosh.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this._o_lblTitleForosh.Size = new System.Drawing.Size(405, 44);
            this._o_lblTitleForosh.TabIndex = 68;
            this._o_lblTitleForosh.Text = "فروش";
            this._o_lblTitleForosh.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // _o_lblTitleKharid
            // 
            this._o_lblTitleKharid.BackColor = System.Drawing.Color.FromArgb(170, 230, 230);
            this._o_lblTitleKharid.Font = new System.Drawing.Font("B Koodak", 15.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this._o_lblTitleKharid.Location = new System.Drawing.Point(415, 42);
            this._o_lblTitleKharid.Name = "_o_lblTitleKharid";
            this._o_lblTitleKharid.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this._o_lblTitleKharid.Size = new System.Drawing.Size(400, 44);
            this._o_lblTitleKharid.TabIndex = 67;
            this._o_lblTitleKharid.Text = "خرید";
            this._o_lblTitleKharid.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // _o_lblSumMeghdarFr
            // 
            this._o_lblSumMeghdarFr.BackColor = System.Drawing.Color.FromArgb(255, 192, 192);
            this._o_lblSumMeghdarFr.Font = new System.Drawing.Font("B Koodak", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this._o_lblSumMeghdarFr.Location = new System.Drawing.Point(360, 532);
            this._o_lblSumMeghdarFr.Name = "_o_lblSumMeghdarFr";
            this._o_lblSumMeghdarFr.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this._o_lblSumMeghdarFr.Size = new System.Drawing.Size(110, 25);
            this._o_lblSumMeghdarFr.TabIndex = 54;
            this._o_lblSumMeghdarFr.Click += new System.EventHandler(this._o_lblSumMeghdarFr_Click);
            // 
            // _o_cmbTypeHavale
            // 
            this._o_cmbTypeHavale._a_P_isEnterNextTab = true;
            this._o_cmbTypeHavale.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this._o_cmbTypeHavale.Font = new System.Drawing.Font("B Koodak", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this._o_cmbTypeHavale.FormattingEnabled = true;
            this._o_cmbTypeHavale.Items.AddRange(new object[] {
            "طلا",
            "سکه",
            "دلار"});
            this._o_cmbTypeHavale.Location = new System.Drawing.Point(610, 6);
            this._o_cmbTypeHavale.Name = "_o_cmbTypeHavale";
            this._o_cmbTypeHavale.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this._o_cmbTypeHavale.Size = new System.Drawing.Size(201, 31);
            this._o_cmbTypeHavale.TabIndex = 0;
            this._o_cmbTypeHavale.SelectedIndexChanged += new System.EventHandler(this._o_cmbTypeHavale_SelectedIndexChanged);
            this._o_cmbTypeHavale.KeyDown += new System.Windows.Forms.KeyEventHandler(this._o_cmbTypeHavale_KeyDown);
            // 
            // _o_lblSumJamFr
            // 
            this._o_lblSumJamFr.BackColor = System.Drawing.Color.FromArgb(255, 192, 192);
            this._o_lblSumJamFr.Font = new System.Drawing.Font("B Koodak", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this._o_lblSumJamFr.Location = new System.Drawing.Point(136, 532);
            this._o_lblSumJamFr.Name = "_o_lblSumJamFr";
            this._o_lblSumJamFr.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this._o_lblSumJamFr.Size = new System.Drawing.Size(110, 25);
            this._o_lblSumJamFr.TabIndex = 51;
            this._o_lblSumJamFr.Click += new System.EventHandler(this._o_lblSumJamFr_Click);
            // 
            // _o_lblSumMeghdarKh
            // 
            this._o_lblSumMeghdarKh.BackColor = System.Drawing.Color.FromArgb(170, 230, 230);
            this._o_lblSumMeghdarKh.Font = new System.Drawing.Font("B Koodak", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this._o_lblSumMeghdarKh.Location = new System.Drawing.Point(703, 532);
            this._o_lblSumMeghdarKh.Name = "_o_lblSumMeghdarKh";
            this._o_lblSumMeghdarKh.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this._o_lblSumMeghdarKh.Size = new System.Drawing.Size(110, 25);
            this._o_lblSumMeghdarKh.TabIndex = 54;
            // 
            // _o_lblSumJamKh
            // 
            this._o_lblSumJamKh.BackColor = System.Drawing.Color.FromArgb(170, 230, 230);
            this._o_lblSumJamKh.Font = new System.Drawing.Font("B Koodak", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this._o_lblSumJamKh.Location = new System.Drawing.Point(475, 532);
            this._o_lblSumJamKh.Name = "_o_lblSumJamKh";
            this._o_lblSumJamKh.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this._o_lblSumJamKh.Size = new System.Drawing.Size(110, 25);
            this._o_lblSumJamKh.TabIndex = 51;
            // 
            // _o_lblMandeGnsTitle
            // 
            this._o_lblMandeGnsTitle.BackColor = System.Drawing.Color.FromArgb(170, 230, 230);
            this._o_lblMandeGnsTitle.Font = new System.Drawing.Font("B Koodak", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this._o_lblMandeGnsTitle.Location = new System.Drawing.Point(317, 561);
            this._o_lblMandeGnsTitle.Name = "_o_lblMandeGnsTitle";
            this._o_lblMandeGnsTitle.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this._o_lblMandeGnsTitle.Size = new System.Drawing.Size(70, 25);
            this._o_lblMandeGnsTitle.TabIndex = 44;
            this._o_lblMandeGnsTitle.Text = "مانده دلار :";
            // 
            // _o_lblMandeGns
            // 
            this._o_lblMandeGns.BackColor = System.Drawing.Color.FromArgb(170, 230, 230);
            this._o_lblMandeGns.Font = new System.Drawing.Font("B Koodak", 15.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this._o_lblMandeGns.Location = new System.Drawing.Point(224, 561);
            this._o_lblMandeGns.Name = "_o_lblMandeGns";
            this._o_lblMandeGns.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this._o_lblMandeGns.Size = new System.Drawing.Size(90, 25);
            this._o_lblMandeGns.TabIndex = 43;
            // 
            // _o_lblMandeGnsTashkhis
            // 
            this._o_lblMandeGnsTashkhis.BackColor = System.Drawing.Color.FromArgb(170, 230, 230);
            this._o_lblMandeGnsTashkhis.Font = new System.Drawing.Font("B Koodak", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this._o_lblMandeGnsTashkhis.Location = new System.Drawing.Point(187, 561);
            this._o_lblMandeGnsTashkhis.Name = "_o_lblMandeGnsTashkhis";
            this._o_lblMandeGnsTashkhis.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this._o_lblMandeGnsTashkhis.Size = new System.Drawing.Size(35, 25);
            this._o_lblMandeGnsTashkhis.TabIndex = 36;
            this._o_lblMandeGnsTashkhis.Text = "---";
            this._o_lblMandeGnsTashkhis.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // _o_btnDisplay
            // 
            this._o_btnDisplay._a_P_isNextTab = true;
            this._o_btnDisplay.BackColor = System.Drawing.Color.White;
            this._o_btnDisplay.BackgroundImage = global::Telbelio.Properties.Resources.tik_icon;
            this._o_btnDisplay.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this._o_btnDisplay.Font = new System.Drawing.Font("B Koodak", 15.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this._o_btnDisplay.Location = new System.Drawing.Point(4, 5);
            this._o_btnDisplay.Name = "_o_btnDisplay";
            this._o_btnDisplay.Size = new System.Drawing.Size(30, 30);
            this._o_btnDisplay.TabIndex = 3;
            this._o_btnDisplay.UseVisualStyleBackColor = false;
            this._o_btnDisplay.Click += new System.EventHandler(this._o_btnDisplay_Click);
            // 
            // _o_TxTDate
            // 
            this._o_TxTDate._a_p_float = 0;
            this._o_TxTDate._a_p_int = 0;
            this._o_TxTDate._a_P_isDateMiladi = true;
            this._o_TxTDate._a_P_isEnterNextTab = true;
            this._o_TxTDate._a_P_isFullSelectText = false;
            this._o_TxTDate._a_P_isNot0Digit = false;
            this._o_TxTDate._a_P_isNullTxt = false;
            this._o_TxTDate._a_P_isPassCtrl = false;
            this._o_TxTDate._a_P_isTitleTxt = false;
            this._o_TxTDate._a_p_lblvalue = false;
            this._o_TxTDate._a_p_MaxLength = 10;
            this._o_TxTDate._a_p_StateTxt = "تاریخ";
            this._o_TxTDate._a_P_ValueTitleTxT = "";
            this._o_TxTDate.BackColor = System.Drawing.SystemColors.Window;
            this._o_TxTDate.Font = new System.Drawing.Font("B Koodak", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this._o_TxTDate.InsertKeyMode = System.Windows.Forms.InsertKeyMode.Overwrite;
            this._o_TxTDate.Location = new System.Drawing.Point(40, 5);
            this._o_TxTDate.Mask = "0000/00/00";
            this._o_TxTDate.Name = "_o_TxTDate";
            this._o_TxTDate.PromptChar = ' ';
            this._o_TxTDate.Size = new System.Drawing.Size(116, 31);
            this._o_TxTDate.TabIndex = 2;
            this._o_TxTDate.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // _o_BtnSabt
            // 
            this._o_BtnSabt._a_P_isNextTab = true;
            this._o_BtnSabt.BackColor = System.Drawing.Color.White;
            this._o_BtnSabt.BackgroundImage = global::Telbelio.Properties.Resources.save_factor;
            this._o_BtnSabt.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this._o_BtnSabt.Font = new System.Drawing.Font("B Koodak", 15.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this._o_BtnSabt.Location = new System.Drawing.Point(589, 564);
            this._o_BtnSabt.Name = "_o_BtnSabt";
            this._o_BtnSabt.Size = new System.Drawing.Size(45, 45);
            this._o_BtnSabt.TabIndex = 100;
            this._o_BtnSabt.UseVisualStyleBackColor = false;
            this._o_BtnSabt.Click += new System.EventHandler(this._o_BtnSabt_Click);
            // 
            // _o_grid
            // 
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
            this._o_grid._a_P_TableName = "havale";
            this._o_grid._a_P_typeGrid = true;
            this._o_grid.AllowUserToOrderColumns = true;
            this._o_grid.BackgroundColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle1.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle1.Font = new System.Drawing.Font("B Koodak", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            this._o_grid.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            this._o_grid.ColumnHeadersHeight = 120;
            this._o_grid.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.havale_no,
            this.havale_kh_fr,
            this.havale_kol_no_KH,
            this.havale_kol_onv_KH,
            this.havale_code_kala,
            this.havale_kala_sharh_KH,
            this.havale_sharh_KH,
            this.havale_meghdar_KH,
            this.havale_fee_KH,
            this.havale_jam_KH,
            this.havale_noe_KH,
            this.havale_code_noe_KH,
            this.havale_shomare_KH,
            this.sanad_no_KH,
            this.havale_date_KH,
            this.havale_kol_no_FR,
            this.havale_kol_onv_FR,
            this.havale_code_kala_FR,
            this.havale_kala_sharh_FR,
            this.havale_sharh_FR,
            this.havale_meghdar_FR,
            this.havale_fee_FR,
            this.havale_jam_FR,
            this.havale_noe_FR,
            this.havale_code_noe_FR,
            this.havale_shomare_FR,
            this.sanad_no_FR,
            this.havale_date_FR,
            this.havale_hazine_fee_KH,
            this.havale_hazine_jam_KH});
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("B Koodak", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this._o_grid.DefaultCellStyle = dataGridViewCellStyle2;
            this._o_grid.Location = new System.Drawing.Point(0, 89);
            this._o_grid.MultiSelect = false;
            this._o_grid.Name = "_o_grid";
            this._o_grid.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle3.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle3.Font = new System.Drawing.Font("B Koodak", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            dataGridViewCellStyle3.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle3.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle3.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            this._o_grid.RowHeadersDefaultCellStyle = dataGridViewCellStyle3;
            this._o_grid.RowHeadersVisible = false;
            dataGridViewCellStyle4.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle4.Font = new System.Drawing.Font("B Koodak", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this._o_grid.RowsDefaultCellStyle = dataGridViewCellStyle4;
            this._o_grid.RowTemplate.Height = 50;
            this._o_grid.Size = new System.Drawing.Size(811, 440);
            this._o_grid.TabIndex = 4;
            this._o_grid._a_e_trans += new Telbelio.Classes.PUB.CTRL._a_C_EGrid._a_E_Transaction(this._o_grid__a_e_trans);
            this._o_grid._a_e_State += new Telbelio.Classes.PUB.CTRL._a_C_EGrid._a_E_Transaction(this._o_grid__a_e_State);
            this._o_grid.RowEnter += new System.Windows.Forms.DataGridViewCellEventHandler(this._o_grid_RowEnter);
            this._o_grid.KeyDown += new System.Windows.Forms.KeyEventHandler(this._o_grid_KeyDown);
            // 
            // havale_no
            // 
            this.havale_no.DataPropertyName = "havale_no";
            this.havale_no.HeaderText = "ش";
            this.havale_no.MaxInputLength = 15;
            this.havale_no.Name = "havale_no";
            this.havale_no.ReadOnly = true;
            this.havale_no.Visible = false;
            this.havale_no.Width = 80;
            // 
            // havale_kh_fr
            // 
            this.havale_kh_fr.DataPropertyName = "havale_kh_fr";
            dataGridViewCellStyle5.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.havale_kh_fr.DefaultCellStyle = dataGridViewCellStyle5;
            this.havale_kh_fr.HeaderText = "خ/ف";
            this.havale_kh_fr.MaxInputLength = 50;
            this.havale_kh_fr.Name = "havale_kh_fr";
            this.havale_kh_fr.ReadOnly = true;
            this.havale_kh_fr.Visible = false;
            this.havale_kh_fr.Width = 50;
            // 
            // havale_kol_no_KH
            // 
            this.havale_kol_no_KH.DataPropertyName = "havale_kol_no_KH";
            dataGridViewCellStyle6.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.havale_kol_no_KH.DefaultCellStyle = dataGridViewCellStyle6;
            this.havale_kol_no_KH.HeaderText = "کد فروشنده";
            this.havale_kol_no_KH.MaxInputLength = 6;
            this.havale_kol_no_KH.Name = "havale_kol_no_KH";
            this.havale_kol_no_KH.ReadOnly = true;
            this.havale_kol_no_KH.Visible = false;
            this.havale_kol_no_KH.Width = 65;
            // 
            // havale_kol_onv_KH
            // 
            this.havale_kol_onv_KH.DataPropertyName = "havale_kol_onv_KH";
            this.havale_kol_onv_KH.HeaderText = "فروشنده";
            this.havale_kol_onv_KH.MaxInputLength = 50;
            this.havale_kol_onv_KH.Name = "havale_kol_onv_KH";
            this.havale_kol_onv_KH.ReadOnly = true;
            // 
            // havale_code_kala
            // 
            this.havale_code_kala.DataPropertyName = "havale_code_kala_KH";
            this.havale_code_kala.HeaderText = "کدکالاخرید";
            this.havale_code_kala.MaxInputLength = 4;
            this.havale_code_kala.Name = "havale_code_kala";
            this.havale_code_kala.ReadOnly = true;
            this.havale_code_kala.Visible = false;
            this.havale_code_kala.Width = 30;
            // 
            // havale_kala_sharh_KH
            // 
            this.havale_kala_sharh_KH.DataPropertyName = "havale_kala_sharh_KH";
            this.havale_kala_sharh_KH.HeaderText = "کالاخرید";
            this.havale_kala_sharh_KH.MaxInputLength = 50;
            this.havale_kala_sharh_KH.Name = "havale_kala_sharh_KH";
            this.havale_kala_sharh_KH.ReadOnly = true;
            this.havale_kala_sharh_KH.Visible = false;
            this.havale_kala_sharh_KH.Width = 50;
            // 
            // havale_sharh_KH
            // 
            this.havale_sharh_KH.DataPropertyName = "havale_sharh_KH";
            this.havale_sharh_KH.HeaderText = "شرح خرید";
            this.havale_sharh_KH.MaxInputLength = 100;
            this.havale_sharh_KH.Name = "havale_sharh_KH";
            this.havale_sharh_KH.ReadOnly = true;
            this.havale_sharh_KH.Visible = false;
            this.havale_sharh_KH.Width = 50;
            // 
            // havale_meghdar_KH
            // 
            this.havale_meghdar_KH.DataPropertyName = "havale_meghdar_KH";
            this.havale_meghdar_KH.HeaderText = "مقدار ";
            this.havale_meghdar_KH.MaxInputLength = 5;
            this.havale_meghdar_KH.Name = "havale_meghdar_KH";
            this.havale_meghdar_KH.ReadOnly = true;
            this.havale_meghdar_KH.Width = 80;
            // 
            // havale_fee_KH
            // 
            this.havale_fee_KH.DataPropertyName = "havale_fee_KH";
            this.havale_fee_KH.HeaderText = "نرخ ";
            this.havale_fee_KH.MaxInputLength = 18;
            this.havale_fee_KH.Name = "havale_fee_KH";
            this.havale_fee_KH.ReadOnly = true;
            this.havale_fee_KH.Width = 80;
            // 
            // havale_jam_KH
            // 
            this.havale_jam_KH.DataPropertyName = "havale_jam_KH";
            this.havale_jam_KH.HeaderText = "جمع خرید";
            this.havale_jam_KH.MaxInputLength = 18;
            this.havale_jam_KH.Name = "havale_jam_KH";
            this.havale_jam_KH.ReadOnly = true;
            // 
            // havale_noe_KH
            // 
            this.havale_noe_KH.DataPropertyName = "havale_noe_KH";
            this.havale_noe_KH.HeaderText = "نوع حواله خرید";
            this.havale_noe_KH.MaxInputLength = 10;
            this.havale_noe_KH.Name = "havale_noe_KH";
            this.havale_noe_KH.ReadOnly = true;
            this.havale_noe_KH.Visible = false;
            this.havale_noe_KH.Width = 20;
            // 
            // havale_code_noe_KH
            // 
            this.havale_code_noe_KH.DataPropertyName = "havale_code_noe_KH";
            this.havale_code_noe_KH.HeaderText = "کد نوع حواله خرید";
            this.havale_code_noe_KH.Name = "havale_code_noe_KH";
            this.havale_code_noe_KH.ReadOnly = true;
            this.havale_code_noe_KH.Visible = false;
            this.havale_code_noe_KH.Width = 20;
            // 
            // havale_shomare_KH
            // 
            this.havale_shomare_KH.DataPropertyName = "havale_shomare_KH";
            this.havale_shomare_KH.HeaderText = "ش ح خرید";
            this.havale_shomare_KH.MaxInputLength = 18;
            this.havale_shomare_KH.Name = "havale_shomare_KH";
            this.havale_shomare_KH.ReadOnly = true;
            this.havale_shomare_KH.Visible = false;
            this.havale_shomare_KH.Width = 20;
            // 
            // sanad_no_KH
            // 
            this.sanad_no_KH.DataPropertyName = "sho_sanad_KH";
            this.sanad_no_KH.HeaderText = "خ";
            this.sanad_no_KH.MaxInputLength = 6;
            this.sanad_no_KH.Name = "sanad_no_KH";
            this.sanad_no_KH.ReadOnly = true;
            this.sanad_no_KH.Width = 40;
            // 
            // havale_date_KH
            // 
            this.havale_date_KH.DataPropertyName = "havale_date_KH";
            this.havale_date_KH.HeaderText = "تاریخ خرید";
            this.havale_date_KH.MaxInputLength = 10;
            this.havale_date_KH.Name = "havale_date_KH";
            this.havale_date_KH.ReadOnly = true;
            this.havale_date_KH.Visible = false;
            this.havale_date_KH.Width = 20;
            // 
            // havale_kol_no_FR
            // 
            this.havale_kol_no_FR.DataPropertyName = "havale_kol_no_FR";
            dataGridViewCellStyle7.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.havale_kol_no_FR.DefaultCellStyle = dataGridViewCellStyle7;
            this.havale_kol_no_FR.HeaderText = "کد خریدار";
            this.havale_kol_no_FR.MaxInputLength = 6;
            this.havale_kol_no_FR.Name = "havale_kol_no_FR";
            this.havale_kol_no_FR.ReadOnly = true;
            this.havale_kol_no_FR.Visible = false;
            this.havale_kol_no_FR.Width = 65;
            // 
            // havale_kol_onv_FR
            // 
            this.havale_kol_onv_FR.DataPropertyName = "havale_kol_onv_FR";
            this.havale_kol_onv_FR.HeaderText = "خریدار";
            this.havale_kol_onv_FR.MaxInputLength = 50;
            this.havale_kol_onv_FR.Name = "havale_kol_onv_FR";
            this.havale_kol_onv_FR.ReadOnly = true;
            // 
            // havale_code_kala_FR
            // 
            this.havale_code_kala_FR.DataPropertyName = "havale_code_kala_FR";
            this.havale_code_kala_FR.HeaderText = "کدکالافروش";
            this.havale_code_kala_FR.MaxInputLength = 4;
            this.havale_code_kala_FR.Name = "havale_code_kala_FR";
            this.havale_code_kala_FR.ReadOnly = true;
            this.havale_code_kala_FR.Visible = false;
            this.havale_code_kala_FR.Width = 30;
            // 
            // havale_kala_sharh_FR
            // 
            this.havale_kala_sharh_FR.DataPropertyName = "havale_kala_sharh_FR";
            this.havale_kala_sharh_FR.HeaderText = "کالافروش";
            this.havale_kala_sharh_FR.MaxInputLength = 50;
            this.havale_kala_sharh_FR.Name = "havale_kala_sharh_FR";
            this.havale_kala_sharh_FR.ReadOnly = true;
            this.havale_kala_sharh_FR.Visible = false;
            this.havale_kala_sharh_FR.Width = 50;
            // 
            // havale_sharh_FR
            // 
            this.havale_sharh_FR.DataPropertyName = "havale_sharh_FR";
            this.havale_sharh_FR.HeaderText = "شرح فروش";
            this.havale_sharh_FR.MaxInputLength = 100;
            this.havale_sharh_FR.Name = "havale_sharh_FR";
            this.havale_sharh_FR.ReadOnly = true;
            this.havale_sharh_FR.Visible = false;
            this.havale_sharh_FR.Width = 50;
            // 
            // havale_meghdar_FR
            // 
            this.havale_meghdar_FR.DataPropertyName = "havale_meghdar_FR";
            this.havale_meghdar_FR.HeaderText = "مقدار ";
            this.havale_meghdar_FR.MaxInputLength = 5;
            this.havale_meghdar_FR.Name = "havale_meghdar_FR";
            this.havale_meghdar_FR.ReadOnly = true;
            this.havale_meghdar_FR.Width = 80;
            // 
            // havale_fee_FR
            // 
            this.havale_fee_FR.DataPropertyName = "havale_fee_FR";
            this.havale_fee_FR.HeaderText = "نرخ ";
            this.havale_fee_FR.MaxInputLength = 18;
            this.havale_fee_FR.Name = "havale_fee_FR";
            this.havale_fee_FR.ReadOnly = true;
            this.havale_fee_FR.Width = 80;
            // 
            // havale_jam_FR
            // 
            this.havale_jam_FR.DataPropertyName = "havale_jam_FR";
            this.havale_jam_FR.HeaderText = "جمع فروش";
            this.havale_jam_FR.MaxInputLength = 18;
            this.havale_jam_FR.Name = "havale_jam_FR";
            this.havale_jam_FR.ReadOnly = true;
            // 
            // havale_noe_FR
            // 
            this.havale_noe_FR.DataPropertyName = "havale_noe_FR";
            this.havale_noe_FR.HeaderText = "نوع حواله فروش";
            this.havale_noe_FR.MaxInputLength = 10;
            this.havale_noe_FR.Name = "havale_noe_FR";
            this.havale_noe_FR.ReadOnly = true;
            this.havale_noe_FR.Visible = false;
            this.havale_noe_FR.Width = 20;
            // 
            // havale_code_noe_FR
            // 
            this.havale_code_noe_FR.DataPropertyName = "havale_code_noe_FR";
            this.havale_code_noe_FR.HeaderText = "کد نوع حواله فروش";
            this.havale_code_noe_FR.Name = "havale_code_noe_FR";
            this.havale_code_noe_FR.ReadOnly = true;
            this.havale_code_noe_FR.Visible = false;
            this.havale_code_noe_FR.Width = 20;
            // 
            // havale_shomare_FR
            // 
            this.havale_shomare_FR.DataPropertyName = "havale_shomare_FR";
            this.havale_shomare_FR.HeaderText = "شماره حواله";
            this.havale_shomare_FR.MaxInputLength = 18;
            this.havale_shomare_FR.Name = "havale_shomare_FR";
            this.havale_shomare_FR.ReadOnly = true;
            this.havale_shomare_FR.Visible = false;
            this.havale_shomare_FR.Width = 150;
            // 
            // sanad_no_FR
            // 
            this.sanad_no_FR.DataPropertyName = "sho_sanad_FR";
            this.sanad_no_FR.HeaderText = "ف";
            this.sanad_no_FR.MaxInputLength = 6;
            this.sanad_no_FR.Name = "sanad_no_FR";
            this.sanad_no_FR.ReadOnly = true;
            this.sanad_no_FR.Width = 40;
            // 
            // havale_date_FR
            // 
            this.havale_date_FR.DataPropertyName = "havale_date_FR";
            this.havale_date_FR.HeaderText = "تاریخ فروش";
            this.havale_date_FR.MaxInputLength = 10;
            this.havale_date_FR.Name = "havale_date_FR";
            this.havale_date_FR.ReadOnly = true;
            this.havale_date_FR.Visible = false;
            this.havale_date_FR.Width = 20;
            // 
            // havale_hazine_fee_KH
            // 
            this.havale_hazine_fee_KH.DataPropertyName = "havale_hazine_fee_KH";
            this.havale_hazine_fee_KH.Name = "havale_hazine_fee_KH";
            this.havale_hazine_fee_KH.Visible = false;
            // 
            // havale_hazine_jam_KH
            // 
            this.havale_hazine_jam_KH.DataPropertyName = "havale_hazine_jam_KH";
            this.havale_hazine_jam_KH.Name = "havale_hazine_jam_KH";
            this.havale_hazine_jam_KH.Visible = false;
            // 
            // _o_lblDate
            // 
            this._o_lblDate.AutoSize = true;
            this._o_lblDate.Font = new System.Drawing.Font("B Koodak", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this._o_lblDate.Location = new System.Drawing.Point(157, 9);
            this._o_lblDate.Name = "_o_lblDate";
            this._o_lblDate.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this._o_lblDate.Size = new System.Drawing.Size(46, 24);
            this._o_lblDate.TabIndex = 23;
            this._o_lblDate.Text = " تاریخ :";
            // 
            // _o_lblTaraf
            // 
            this._o_lblTaraf.Font = new System.Drawing.Font("B Koodak", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this._o_lblTaraf.Location = new System.Drawing.Point(535, 7);
            this._o_lblTaraf.Name = "_o_lblTaraf";
            this._o_lblTaraf.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this._o_lblTaraf.Size = new System.Drawing.Size(69, 28);
            this._o_lblTaraf.TabIndex = 84;
            this._o_lblTaraf.Text = "حساب :";
            // 
            // _o_lblNerkh
            // 
            this._o_lblNerkh.BackColor = System.Drawing.Color.FromArgb(170, 230, 230);
            this._o_lblNerkh.Font = new System.Drawing.Font("B Koodak", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this._o_lblNerkh.Location = new System.Drawing.Point(99, 532);
            this._o_lblNerkh.Name = "_o_lblNerkh";
            this._o_lblNerkh.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this._o_lblNerkh.Size = new System.Drawing.Size(35, 25);
            this._o_lblNerkh.TabIndex = 107;
            this._o_lblNerkh.Text = "نرخ";
            // 
            // _o_lblSumNerkh
            // 
            this._o_lblSumNerkh.BackColor = System.Drawing.Color.FromArgb(170, 230, 230);
            this._o_lblSumNerkh.Font = new System.Drawing.Font("B Koodak", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this._o_lblSumNerkh.Location = new System.Drawing.Point(5, 532);
            this._o_lblSumNerkh.Name = "_o_lblSumNerkh";
            this._o_lblSumNerkh.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this._o_lblSumNerkh.Size = new System.Drawing.Size(90, 25);
            this._o_lblSumNerkh.TabIndex = 108;
            // 
            // FrHavale
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.MintCream;
            this.ClientSize = new System.Drawing.Size(814, 611);
            this.Controls.Add(this._o_lblSumNerkh);
            this.Controls.Add(this._o_lblNerkh);
            this.Controls.Add(this._o_lblMandeNagKolTitle);
            this.Controls.Add(this._o_lblMandeNagKol);
            this.Controls.Add(this._o_lblMandeNagKolTashkhis);
            this.Controls.Add(this._o_lblMandeGnsKolTitle);
            this.Controls.Add(this._o_lblMandeGnsKol);
            this.Controls.Add(this._o_lblMandeGnsKolTashkhis);
            this.Controls.Add(this._o_btnAddTafzil);
            this.Controls.Add(this._o_TxTNameTaraf);
            this.Controls.Add(this._o_TxTCodeTaraf);
            this.Controls.Add(this._o_btnDel);
            this.Controls.Add(this._o_btnEdit);
            this.Controls.Add(this._o_btnIns);
            this.Controls.Add(this._o_lblTarazGnsEmrozTitle);
            this.Controls.Add(this._o_lblTarazGnsEmroz);
            this.Controls.Add(this._o_lblTarazGnsKolTitle);
            this.Controls.Add(this._o_lblTarazGnsKol);
            this.Controls.Add(this._o_lblMandeRialTitle);
            this.Controls.Add(this._o_lblMandeRial);
            this.Controls.Add(this._o_lblMandeRialTashkhis);
            this.Controls.Add(this._o_lblSumAvgFeeFr);
            this.Controls.Add(this._o_lblSumAvgFeeKh);
            this.Controls.Add(this._o_lblTitleForosh);
            this.Controls.Add(this._o_lblTitleKharid);
            this.Controls.Add(this._o_lblSumMeghdarFr);
            this.Controls.Add(this._o_cmbTypeHavale);
            this.Controls.Add(this._o_lblSumJamFr);
            this.Controls.Add(this._o_lblSumMeghdarKh);
            this.Controls.Add(this._o_lblSumJamKh);
            this.Controls.Add(this._o_lblMandeGnsTitle);
            this.Controls.Add(this._o_lblMandeGns);
            this.Controls.Add(this._o_lblMandeGnsTashkhis);
            this.Controls.Add(this._o_btnDisplay);
            this.Controls.Add(this._o_TxTDate);
            this.Controls.Add(this._o_BtnSabt);
            this.Controls.Add(this._o_grid);
            this.Controls.Add(this._o_lblDate);
            this.Controls.Add(this._o_lblTaraf);
            this.MaximizeBox = false;
            this.Name = "FrHavale";
            this.StartPosition = System.Windows.Forms.FormStartPosition.Manual;
            this.Text = "ثبت نقدی";
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.FrTafzil_FormClosed);
            ((System.ComponentModel.ISupportInitialize)(this._o_grid)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
