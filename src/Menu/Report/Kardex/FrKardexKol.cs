/*
 * Shows a stock summary for one account over a date range and currency, with a grid of item rows
 * and total labels below it, and can print the summary or export it to PDF. The constructor scales
 * the layout, fills the currency list and sets default filters through _f_init; FrKardexKol_Shown
 * then loads the user's permissions and works out access to the current account. Display, Print
 * and Ctrl+F2 all go through _f_setData, which reloads the rows, binds them, has _f_setSumBedBes
 * write every total into a label, and has _f_setData4Prn add a header row from those labels. The
 * labels are the only place the totals are kept. Every _a_P_Sum property parses its label's text
 * back, so later totals and the printed header are built from the rounded, formatted values on
 * screen. Double-clicking a row opens a detail form for that item with the same filters.
 */
using System;
using System.Drawing;
using System.Data;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Windows.Forms;
using System.Collections.Generic;
using System.Threading;

using WelriBex;

using Telbelio.Classes.PUB.CTRL;
using Telbelio.Classes.Db.Admin;
using Telbelio.Classes.Db.Report.Kardex;
using Telbelio.Classes.Db.Print;
using Telbelio.Classes.Db.Onvan.Kala;
using Telbelio.Classes.Db.Onvan.Hesab;
using Telbelio.Classes.Db.Sanad.Factor;
using Telbelio.Classes.Public.Db;
using Telbelio.Classes.PUB.List;
using Telbelio.Classes.Db.Utils.Ghimat;
using Telbelio.Menu.Utils;


namespace Telbelio.Menu.Report.Kardex
{
    /// <summary>
    /// One window per use. All its state lives in the controls and the fields below, and each
    /// reload replaces _o_ds completely.
    /// </summary>
    public class FrKardexKol : Form
    {

        #region MyRegion

        private string _date1 = "", date2 = "";

        /// <summary>
        /// Addresses that _f_sendMsg sends to, one UDP datagram each. _o_udp2 is the listener
        /// socket that the receive thread creates and FrTafzil_FormClosed closes.
        /// </summary>
        private string[] _ipNet;        
        private UdpClient _o_udp1 = null, _o_udp2 = null;

        /// <summary>
        /// Runs _f_checkReciveMsg in the background. It is created only when _isNetwork is true at
        /// construction time.
        /// </summary>
        private Thread _o_Th = null;
        /// <summary>
        /// Both fields are replaced on every load. _o_ds holds the item table bound to the grid and
        /// the _a_C_Moasese table that feeds the report header.
        /// </summary>
        private _a_C_Kardex_db _o_KardexDb = null;
        private Telbelio.Classes.Public.Db.DataSet _o_ds = null;
        /// <summary>
        /// Stays null until FrKardexKol_Shown fills it, which is why _f_init checks it for null
        /// before testing access.
        /// </summary>
        private Telbelio.Classes.Public.Db.DataSet._a_C_UserPermisionDataTable _o_dtUserPermisions = null;

        private _a_C_EGrid _o_grid = null;
        private _a_C_Btn _o_BtnPrn;
        private _a_C_TxT _o_TxTDate1;

        private _a_C_Lbl _o_lblDate1, _o_lblDate2;
        private _a_C_TxT _o_TxTDate2;

        private _a_C_Btn _o_btnDisplay;

        /// <summary>
        /// Most totals come in pairs: a weight label and a matching label for weight in the column
        /// whose header becomes "وزن" plus FrParameters._ayarMabna. The label text is the value
        /// itself, read back through the _a_P_Sum properties.
        /// </summary>
        private _a_C_Lbl _o_lblSumVazn750, _o_lblSumVazn, _o_lblSumTedad,
                         _o_lblSumKar750, _o_lblSumKar, _o_lblSumSang750, _o_lblSumSang,
                         _o_lblKar, _o_lblSang, _o_lblMojodi, _o_lblKargah,
                         _o_lblAbshode, _o_lblSumKargah750, _o_lblSumKargah,
                         _o_lblSumAbshode750, _o_lblSumAbshode,
                          _o_lblKargahAbshode,
                         _o_lblSumKargahAbshode750, _o_lblSumKargahAbshode,
                         _o_lblSumOjrat, _o_lblSumKarOjrat, _o_lblSumSangOjrat;

        private _a_C_Btn _o_btnAddCode = null;

        private _a_C_TxT _o_TxTCodeNo = null, _o_TxTOnvan = null;

        private _a_C_Lbl _o_lblOnvan, _o_LblCodeNo, _o_lblSumDarsad, _o_lblDarsad,
                         _o_lblTedad;

        private _a_C_Lbl _o_lbl110, _o_lblVazn750_110, _o_lblVazn110;
        private _a_C_Lbl _o_lblAbshode2, _o_lblSumVazn750Abshode2, _o_lblSumVaznAbshode2;

        private _a_C_Lbl _o_lblVaznSeke, _o_lblSumVazn750Seke, _o_lblSumVaznSeke, _o_lblSumTedadSeke,
                         _o_LblSumKarmozdSeke,_o_LblKarmozdSekeTitle;

        /// <summary>
        /// Column order fixes the grid indexes used elsewhere: 0 code, 2 ayar, 3 vazn, 4 vazn750, 5
        /// tedad. The ojrat column binds to the table field "karmozd".
        /// </summary>
        private DataGridViewTextBoxColumn code_kala, name_kala, ayar, vazn, vazn750, tedad, ojrat, darsad;

        /// <summary>
        /// Holds the currency list from _a_C_Tala_db plus "ريال" appended last. Its trimmed text is
        /// passed to the list query as the currency filter.
        /// </summary>
        private _a_C_Cmb _o_cmbTypeArz;


        #endregion

        /// <summary>
        /// Gates Display, Print and the PDF export. It starts true and is first recomputed against
        /// real permissions in FrKardexKol_Shown.
        /// </summary>
        bool _isAcessThisHesab = true;
        string _typeUsId = "";
        /// <summary>
        /// User id passed to the permission lookup in FrKardexKol_Shown and to the detail forms. It
        /// defaults to "1" unless a caller sets _a_P_id first.
        /// </summary>
        string _us_id = "1", _code = "-1";
        #region -- Get Or Set -----------------------------------


        int _isEnterKey = 0;
        bool _isNetwork = false;
        /// <summary>
        /// Message counter shared by the sending code on the UI thread and the receive thread,
        /// which overwrites it with any different number it hears.
        /// </summary>
        int _counter = 0;
        /// <summary>
        /// Cleared only while _f_Get4RefreshGrid reloads the grid, then set back to true.
        /// </summary>
        bool _isTrans = true;
        decimal _zaribX = 1, _zaribY = 1;
        private bool _typeForm = true;

        /// <summary>
        /// The setter also pushes the mode into the grid and sets its search column to 1, so it
        /// must be used only after InitializeComponent has created _o_grid. When false, Return in
        /// the grid opens the detail form.
        /// </summary>
        public bool _a_P_TypeForm { get { return _typeForm; } set { _typeForm = value; _o_grid._a_P_typeGrid = _typeForm; _o_grid._a_P_ColumnSrch = 1; } }
        public decimal _a_P_ZaribX { get { return _zaribX; } set { _zaribX = value; } }
        public decimal _a_P_ZaribY { get { return _zaribY; } set { _zaribY = value; } }
        public string _a_P_TypeUsID { get { return _typeUsId; } set { _typeUsId = value.Trim(); } }
        public string _a_P_id { get { return _us_id; } set { _us_id = value; } }
        /// <summary>
        /// No setter: the currency comes only from the combo selection.
        /// </summary>
        public string _a_P_TypeArz { get { return _o_cmbTypeArz.Text.Trim(); } }
        public string _a_P_Date1 { get { return _o_TxTDate1.Text.Trim(); } set { _o_TxTDate1.Text = value.Trim(); } }
        public string _a_P_Date2 { get { return _o_TxTDate2.Text.Trim(); } set { _o_TxTDate2.Text = value.Trim(); } }
        /// <summary>
        /// The getter trims but the setter does not. The text box mask "000000" limits input to six
        /// digits.
        /// </summary>
        public string _a_P_Code { get { return _o_TxTCodeNo.Text.Trim(); } set { _o_TxTCodeNo.Text = value;} }
        public string _a_P_Onvan { get { return _o_TxTOnvan.Text; } set { _o_TxTOnvan.Text = value.Trim(); } }

        /// <summary>
        /// Reads column 0 of the grid's current row as trimmed text. It returns "-1" when the cell
        /// is null or when any step throws, for example when there is no current row.
        /// </summary>
        public string _a_P_CurrentCodeKala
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
                    {
                        return "-1";
                    }
                }
                catch
                {
                    return "-1";
                }

            }
        }

        /// <summary>
        /// Parses column 2 of the current row as a double. Null cells, unparseable text or a
        /// missing row all give 0.
        /// </summary>
        public double _a_P_CurrentAyar
        {
            get
            {
                try
                {
                    if (_o_grid[2, _o_grid._a_P_CurrentRow].Value != null)
                    {
                        try
                        {
                            return Convert.ToDouble(_o_grid[2, _o_grid._a_P_CurrentRow].Value.ToString().Trim());
                        }
                        catch
                        {
                            return 0;
                        }
                    }
                    else
                    {
                        return 0;
                    }
                }
                catch
                {
                    return 0;
                }

            }
        }

        public double _a_P_SumTala { get { double _RetVal = 0; try { _RetVal = Convert.ToDouble(_o_lblSumAbshode.Text.Trim()); } catch { _RetVal = 0; } return _RetVal; } set { _o_lblSumAbshode.Text = value.ToString(); } }
        public double _a_P_SumTala750 { get { double _RetVal = 0; try { _RetVal = Convert.ToDouble(_o_lblSumAbshode750.Text.Trim()); } catch { _RetVal = 0; } return _RetVal; } set { _o_lblSumAbshode750.Text = value.ToString(); } }

        public double _a_P_SumKargah { get { double _RetVal = 0; try { _RetVal = Convert.ToDouble(_o_lblSumKargah.Text.Trim()); } catch { _RetVal = 0; } return _RetVal; } set { _o_lblSumKargah.Text = value.ToString(); } }
        public double _a_P_SumKargah750 { get { double _RetVal = 0; try { _RetVal = Convert.ToDouble(_o_lblSumKargah750.Text.Trim()); } catch { _RetVal = 0; } return _RetVal; } set { _o_lblSumKargah750.Text = value.ToString(); } }

        public double _a_P_SumKargahAbshode { get { double _RetVal = 0; try { _RetVal = Convert.ToDouble(_o_lblSumKargahAbshode.Text.Trim()); } catch { _RetVal = 0; } return _RetVal; } set { _o_lblSumKargahAbshode.Text = value.ToString(); } }
        public double _a_P_SumKargahAbshode750 { get { double _RetVal = 0; try { _RetVal = Convert.ToDouble(_o_lblSumKargahAbshode750.Text.Trim()); } catch { _RetVal = 0; } return _RetVal; } set { _o_lblSumKargahAbshode750.Text = value.ToString(); } }


        public double _a_P_SumKar { get { double _RetVal = 0; try { _RetVal = Convert.ToDouble(_o_lblSumKar.Text.Trim()); } catch { _RetVal = 0; } return _RetVal; } set { _o_lblSumKar.Text = value.ToString(); } }
        public double _a_P_SumKar750 { get { double _RetVal = 0; try { _RetVal = Convert.ToDouble(_o_lblSumKar750.Text.Trim()); } catch { _RetVal = 0; } return _RetVal; } set { _o_lblSumKar750.Text = value.ToString(); } }

        public double _a_P_SumSang { get { double _RetVal = 0; try { _RetVal = Convert.ToDouble(_o_lblSumSang.Text.Trim()); } catch { _RetVal = 0; } return _RetVal; } set { _o_lblSumSang.Text = value.ToString(); } }
        public double _a_P_SumSang750 { get { double _RetVal = 0; try { _RetVal = Convert.ToDouble(_o_lblSumSang750.Text.Trim()); } catch { _RetVal = 0; } return _RetVal; } set { _o_lblSumSang750.Text = value.ToString(); } }

        public double _a_P_SumKarOjrat { get { double _RetVal = 0; try { _RetVal = Convert.ToDouble(new WelriBex.AriaFormat()._a_g_DeleteKama(_o_lblSumKarOjrat.Text.Trim())); } catch { _RetVal = 0; } return _RetVal; } set { _o_lblSumKarOjrat.Text = new WelriBex.AriaFormat()._a_g_SetSeprator(value.ToString()); } }
        public double _a_P_SumSangOjrat { get { double _RetVal = 0; try { _RetVal = Convert.ToDouble(new WelriBex.AriaFormat()._a_g_DeleteKama(_o_lblSumSangOjrat.Text.Trim())); } catch { _RetVal = 0; } return _RetVal; } set { _o_lblSumSangOjrat.Text = new WelriBex.AriaFormat()._a_g_SetSeprator(value.ToString()); } }
        public double _a_P_SumOjrat { get { double _RetVal = 0; try { _RetVal = Convert.ToDouble(new WelriBex.AriaFormat()._a_g_DeleteKama(_o_lblSumOjrat.Text.Trim())); } catch { _RetVal = 0; } return _RetVal; } set { _o_lblSumOjrat.Text = new WelriBex.AriaFormat()._a_g_SetSeprator(value.ToString()); } }

        public double _a_P_SumOjratSeke { get { double _RetVal = 0; try { _RetVal = Convert.ToDouble(new WelriBex.AriaFormat()._a_g_DeleteKama(_o_LblSumKarmozdSeke.Text.Trim())); } catch { _RetVal = 0; } return _RetVal; } set { _o_LblSumKarmozdSeke.Text = new WelriBex.AriaFormat()._a_g_SetSeprator(value.ToString()); } }

        /// <summary>
        /// Weight totals in the right-hand group are written through _a_G_ChangeDotToFloatPoint and
        /// read after _a_g_DeleteKama. The text on the label is a display form that these two calls
        /// convert back and forth.
        /// </summary>
        public double _a_P_Sum110 { get { double _RetVal = 0; try { _RetVal = Convert.ToDouble(new WelriBex.AriaFormat()._a_g_DeleteKama(_o_lblVazn110.Text.Trim())); } catch { _RetVal = 0; } return _RetVal; } set { _o_lblVazn110.Text = new WelriBex.AriaFormat()._a_G_ChangeDotToFloatPoint(value.ToString()); } }
        public double _a_P_Sum110_750 { get { double _RetVal = 0; try { _RetVal = Convert.ToDouble(new WelriBex.AriaFormat()._a_g_DeleteKama(_o_lblVazn750_110.Text.Trim())); } catch { _RetVal = 0; } return _RetVal; } set { _o_lblVazn750_110.Text = new WelriBex.AriaFormat()._a_G_ChangeDotToFloatPoint(value.ToString()); } }

        public double _a_P_SumAbshode { get { double _RetVal = 0; try { _RetVal = Convert.ToDouble(new WelriBex.AriaFormat()._a_g_DeleteKama(_o_lblSumVaznAbshode2.Text.Trim())); } catch { _RetVal = 0; } return _RetVal; } set { _o_lblSumVaznAbshode2.Text = new WelriBex.AriaFormat()._a_G_ChangeDotToFloatPoint(value.ToString()); } }
        public double _a_P_SumAbshode750 { get { double _RetVal = 0; try { _RetVal = Convert.ToDouble(new WelriBex.AriaFormat()._a_g_DeleteKama(_o_lblSumVazn750Abshode2.Text.Trim())); } catch { _RetVal = 0; } return _RetVal; } set { _o_lblSumVazn750Abshode2.Text = new WelriBex.AriaFormat()._a_G_ChangeDotToFloatPoint(value.ToString()); } }

        public double _a_P_SumVaznSeke { get { double _RetVal = 0; try { _RetVal = Convert.ToDouble(new WelriBex.AriaFormat()._a_g_DeleteKama(_o_lblSumVaznSeke.Text.Trim())); } catch { _RetVal = 0; } return _RetVal; } set { _o_lblSumVaznSeke.Text = new WelriBex.AriaFormat()._a_G_ChangeDotToFloatPoint(value.ToString()); } }
        public double _a_P_SumVaznSeke750 { get { double _RetVal = 0; try { _RetVal = Convert.ToDouble(new WelriBex.AriaFormat()._a_g_DeleteKama(_o_lblSumVazn750Seke.Text.Trim())); } catch { _RetVal = 0; } return _RetVal; } set { _o_lblSumVazn750Seke.Text = new WelriBex.AriaFormat()._a_G_ChangeDotToFloatPoint(value.ToString()); } }

        /// <summary>
        /// Written as plain text but still stripped of separators on read, the same as the other
        /// right-hand labels.
        /// </summary>
        public double _a_P_SumSekeTedad { get { double _RetVal = 0; try { _RetVal = Convert.ToDouble(new WelriBex.AriaFormat()._a_g_DeleteKama(_o_lblSumTedadSeke.Text.Trim())); } catch { _RetVal = 0; } return _RetVal; } set { _o_lblSumTedadSeke.Text = value.ToString(); } }

        /// <summary>
        /// Grid-wide totals are filled at the end of _f_setSumBedBes from column sums of the bound
        /// grid.
        /// </summary>
        public double _a_P_SumVazn { get { double _RetVal = 0; try { _RetVal = Convert.ToDouble(_o_lblSumVazn.Text.Trim()); } catch { _RetVal = 0; } return _RetVal; } set { _o_lblSumVazn.Text = value.ToString(); } }
        public double _a_P_SumVazn750 { get { double _RetVal = 0; try { _RetVal = Convert.ToDouble(_o_lblSumVazn750.Text.Trim()); } catch { _RetVal = 0; } return _RetVal; } set { _o_lblSumVazn750.Text = value.ToString(); } }
        public double _a_P_SumDarsad { get { double _RetVal = 0; try { _RetVal = Convert.ToDouble(_o_lblSumDarsad.Text.Trim()); } catch { _RetVal = 0; } return _RetVal; } set { _o_lblSumDarsad.Text = value.ToString(); } }
        public double _a_P_SumTedad { get { double _RetVal = 0; try { _RetVal = Convert.ToDouble(_o_lblSumTedad.Text.Trim()); } catch { _RetVal = 0; } return _RetVal; } set { _o_lblSumTedad.Text = value.ToString(); } }

        /// <summary>
        /// Lets a caller set dates, code and currency through the properties and then load, without
        /// going through the buttons or the access check.
        /// </summary>
        public void _a_G_SetData()
        {
            _f_setData();
        }

        #endregion

        #region -- Event -----------------------------------

        public delegate void _a_E_OnvEvents();
        public event _a_E_OnvEvents _a_e_enterKey;

        #endregion

        #region -- Designer -----------------------------------

        /// <summary>
        /// InitializeComponent has to run first, because every later line uses controls it creates.
        /// Permissions are not loaded yet, so the _f_init call at the end sets defaults without an
        /// access check.
        /// </summary>
        public FrKardexKol()
        {
            InitializeComponent();

            if (_isNetwork)
            {
                _o_Th = new Thread(new ThreadStart(_f_checkReciveMsg));
                _o_Th.Start();
            }

            // Position and size are scaled by the program-wide factors Program.arz and
            // Program.tool, and each control gets the same factors through _a_G_SetCtrl below.
            _f_setLocation(Program.arz, Program.tool);
            _f_setSize(Program.arz, Program.tool);

            _o_grid._a_G_SetCtrl(Program.arz, Program.tool);
            _o_cmbTypeArz._a_G_SetCtrl(Program.arz, Program.tool);

            _o_lblDate1._a_G_SetCtrl(Program.arz, Program.tool);
            _o_lblDate2._a_G_SetCtrl(Program.arz, Program.tool);

            _o_lbl110._a_G_SetCtrl(Program.arz, Program.tool);
            _o_lblVazn110._a_G_SetCtrl(Program.arz, Program.tool);
            _o_lblVazn750_110._a_G_SetCtrl(Program.arz, Program.tool);

            _o_lblAbshode2._a_G_SetCtrl(Program.arz, Program.tool);
            _o_lblSumVaznAbshode2._a_G_SetCtrl(Program.arz, Program.tool);
            _o_lblSumVazn750Abshode2._a_G_SetCtrl(Program.arz, Program.tool);

            _o_lblVaznSeke._a_G_SetCtrl(Program.arz, Program.tool);
            _o_lblSumVaznSeke._a_G_SetCtrl(Program.arz, Program.tool);
            _o_lblSumVazn750Seke._a_G_SetCtrl(Program.arz, Program.tool);
            _o_lblSumTedadSeke._a_G_SetCtrl(Program.arz, Program.tool);

            _o_lblAbshode._a_G_SetCtrl(Program.arz, Program.tool);
            _o_lblSumAbshode._a_G_SetCtrl(Program.arz, Program.tool);
            _o_lblSumAbshode750._a_G_SetCtrl(Program.arz, Program.tool);

            _o_lblKargah._a_G_SetCtrl(Program.arz, Program.tool);
            _o_lblSumKargah._a_G_SetCtrl(Program.arz, Program.tool);
            _o_lblSumKargah750._a_G_SetCtrl(Program.arz, Program.tool);

            _o_lblKargahAbshode._a_G_SetCtrl(Program.arz, Program.tool);
            _o_lblSumKargahAbshode._a_G_SetCtrl(Program.arz, Program.tool);
            _o_lblSumKargahAbshode750._a_G_SetCtrl(Program.arz, Program.tool);

            _o_lblKar._a_G_SetCtrl(Program.arz, Program.tool);
            _o_lblSumKar._a_G_SetCtrl(Program.arz, Program.tool);
            _o_lblSumKar750._a_G_SetCtrl(Program.arz, Program.tool);

            _o_lblSang._a_G_SetCtrl(Program.arz, Program.tool);
            _o_lblSumSang._a_G_SetCtrl(Program.arz, Program.tool);
            _o_lblSumSang750._a_G_SetCtrl(Program.arz, Program.tool);

            _o_lblMojodi._a_G_SetCtrl(Program.arz, Program.tool);
            _o_lblSumVazn._a_G_SetCtrl(Program.arz, Program.tool);
            _o_lblSumVazn750._a_G_SetCtrl(Program.arz, Program.tool);

            _o_lblTedad._a_G_SetCtrl(Program.arz, Program.tool);
            _o_lblSumTedad._a_G_SetCtrl(Program.arz, Program.tool);

            _o_lblDarsad._a_G_SetCtrl(Program.arz, Program.tool);
            _o_lblSumDarsad._a_G_SetCtrl(Program.arz, Program.tool);

            _o_LblKarmozdSekeTitle._a_G_SetCtrl(Program.arz, Program.tool);
            _o_LblSumKarmozdSeke._a_G_SetCtrl(Program.arz, Program.tool);

            _o_lblSumKarOjrat._a_G_SetCtrl(Program.arz, Program.tool);
            _o_lblSumSangOjrat._a_G_SetCtrl(Program.arz, Program.tool);
            _o_lblSumOjrat._a_G_SetCtrl(Program.arz, Program.tool);

            _o_TxTDate1._a_G_SetCtrl(Program.arz, Program.tool);
            _o_TxTDate2._a_G_SetCtrl(Program.arz, Program.tool);

            _o_LblCodeNo._a_G_SetCtrl(Program.arz, Program.tool);
            _o_lblOnvan._a_G_SetCtrl(Program.arz, Program.tool);

            _o_TxTCodeNo._a_G_SetCtrl(Program.arz, Program.tool);
            _o_TxTOnvan._a_G_SetCtrl(Program.arz, Program.tool);

            _o_BtnPrn._a_G_SetCtrl(Program.arz, Program.tool);

            _o_btnDisplay._a_G_SetCtrl(Program.arz, Program.tool);
            _o_btnAddCode._a_G_SetCtrl(Program.arz, Program.tool);

            // Table name the custom grid is given, set after scaling and before any data is bound.
            _o_grid._a_P_TableName = "factor";

            _o_cmbTypeArz._a_G_SetData(new _a_C_Tala_db()._a_G_GetArzList(), 1, 0);
            // "ريال" is added after the database currencies, so it is always the last item.
            _o_cmbTypeArz.Items.Add("ريال");

            // Selecting the last index makes "ريال" the default currency. If that throws, index 0
            // is tried instead.
            try { _o_cmbTypeArz.SelectedIndex = _o_cmbTypeArz.Items.Count - 1; }
            catch { _o_cmbTypeArz.SelectedIndex = 0; }
            _f_init();

        }

        #endregion

        #region -- Function -----------------------------------



        #region - Events -




        /// <summary>
        /// Leaving the code box opens the account picker through _f_getTafzil. The picker may
        /// change the code, the title and the access flag.
        /// </summary>
        private void _o_TxTCodeNo_Leave(object sender, EventArgs e)
        {
            _f_getTafzil();

        }


        /// <summary>
        /// Escape in the first date box closes the form. The handler for the second date box sends
        /// Escape back to this one instead.
        /// </summary>
        private void _o_TxTDate1_KeyDown(object sender, KeyEventArgs e)
        {

            if (e.KeyCode == Keys.Escape)
                Close();




        }

        private void _o_TxTDate2_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Escape)
                _o_TxTDate1.Focus();
        }

        /// <summary>
        /// Clears the code and runs the same lookup as leaving the code box, so the picker starts
        /// from an empty code.
        /// </summary>
        private void _o_btnAddCode_Click(object sender, EventArgs e)
        {
            _a_P_Code = "";
            _o_TxTCodeNo_Leave(null, null);

        }

        /// <summary>
        /// Reloads only when the current account passed the access check. Otherwise the click does
        /// nothing.
        /// </summary>
        private void _o_btnDisplay_Click(object sender, EventArgs e)
        {

            if (_isAcessThisHesab)
                _f_setData();
        }

        /// <summary>
        /// Printing builds a fresh data set for the report, since the one behind the grid was
        /// rounded. The report is sent straight to the printer through a viewer that is never
        /// shown.
        /// </summary>
        private void _o_BtnPrn_Click(object sender, EventArgs e)
        {
            if (!_isAcessThisHesab)
                return;
            // Displays the current filter first, so the totals the report takes from the labels
            // belong to the rows reloaded below.
            _f_setData();
            _a_C_rptKardexKol _o_Report = new _a_C_rptKardexKol();
            _o_KardexDb = new _a_C_Kardex_db();
            _o_ds = new Telbelio.Classes.Public.Db.DataSet();
            // Reloads the rows for the report and takes the totals from the labels that
            // _f_setData above filled for the same filter. This table is not rounded as it is in
            // _f_setData.
            new WelriBex.BelvaTro()._a_G_setTables(_o_ds._a_C_KardexKol, _o_KardexDb._a_G_ListKardexKol(_a_P_Date1, _a_P_Date2, _a_P_Code, _a_P_TypeArz));
            // Adds the single header row to the new _o_ds, built from the label totals of the
            // _f_setData call above.
            _f_setData4Prn();

            _o_Report.SetDataSource(_o_ds);

            // The viewer exists only to call PrintReport. It and the report are disposed right
            // after printing.
            CrystalDecisions.Windows.Forms.CrystalReportViewer frm = new CrystalDecisions.Windows.Forms.CrystalReportViewer();
            frm.ReportSource = _o_Report;
            frm.PrintReport();
            frm.Dispose();
            _o_Report.Close();
            _o_Report.Dispose();
        }

        #endregion

        #region - Grid -

        /// <summary>
        /// Escape resets the filters through _f_init but does not reload the grid. Ctrl+F2 must be
        /// tested before plain F2, because a Ctrl+F2 press also has KeyCode F2 and would otherwise
        /// print instead of export.
        /// </summary>
        private void _o_grid_KeyDown(object sender, KeyEventArgs e)
        {

            if (e.KeyCode == Keys.Escape)
            {
                _f_init();
            }
            else if (e.KeyCode == Keys.Return && !_a_P_TypeForm)
            {
                _o_grid_DoubleClick(null, null);
            }
            else if (e.Control && e.KeyCode == Keys.F2)
            {
                if (!_isAcessThisHesab)
                    return;
                string _address = "";
                _a_C_rptKardexKol _o_Report;

                // A local install asks for a file name. A cloud install writes to
                // Program.MyDesktopUrl with no dialog.
                if (Program.IsCloud == false)
                {
                    SaveFileDialog FrSave = new SaveFileDialog();
                    FrSave.ShowDialog();
                    // ".pdf" is appended unless the name already ends in it. A cancelled dialog
                    // leaves FileName empty, and nothing is exported.
                    if (FrSave.FileName != "")
                        _address = FrSave.FileName.EndsWith(".pdf", StringComparison.OrdinalIgnoreCase) ? FrSave.FileName : FrSave.FileName + ".pdf";
                    else
                        return;
                }
                else
                {
                    // The file name is "KARDEX" followed by the current date from DateMbeSh with
                    // format 4 and the current time, so each export gets a new name.
                    _address = Program.MyDesktopUrl + "\\KARDEX" + new AriaDate().DateMbeSh(DateTime.Now, 4) + new AriaDate()._a_g_GetTime2Now() + ".pdf";
                }

                // As in _o_BtnPrn_Click, the totals are refreshed for the current filter first.
                _f_setData();
                _o_Report = new _a_C_rptKardexKol();
                _o_KardexDb = new _a_C_Kardex_db();
                _o_ds = new Telbelio.Classes.Public.Db.DataSet();
                new WelriBex.BelvaTro()._a_G_setTables(_o_ds._a_C_KardexKol, _o_KardexDb._a_G_ListKardexKol(_a_P_Date1, _a_P_Date2, _a_P_Code, _a_P_TypeArz));
                _f_setData4Prn();

                _o_Report.SetDataSource(_o_ds);
                // Writes the PDF to the chosen path. Unlike the print path, no viewer is needed.
                _o_Report.ExportToDisk(CrystalDecisions.Shared.ExportFormatType.PortableDocFormat, _address);
                _o_Report.Close();
                _o_Report.Dispose();
            }
            else if (e.KeyCode == Keys.F2)
            {
                _o_BtnPrn_Click(null, null);
            }

        }

        private void _o_grid__a_e_trans(string Trans)
        {
        }

        private void _o_grid__a_e_State(string Trans)
        {

        }

        #endregion

        #region - Form -

        /// <summary>
        /// Stops the receive thread and closes its socket, but only when networking was enabled,
        /// since only then do both exist.
        /// </summary>
        private void FrTafzil_FormClosed(object sender, FormClosedEventArgs e)
        {
            if (_isNetwork)
            {
                _o_Th.Abort();
                _o_udp2.Close();

            }

        }



        #endregion
        #region - Network -

        /// <summary>
        /// Sends one datagram to port 9876 on each address, opening and closing a UdpClient per
        /// address. _counter is incremented before each send, so with three addresses and a counter
        /// of 5 the peers receive "6", "7" and "8" and the counter ends at 8.
        /// </summary>
        private void _f_sendMsg()
        {

            foreach (String _ip in _ipNet)
            {
                _o_udp1 = new UdpClient();
                _o_udp1.Connect(_ip, 9876);
                _counter++;
                Byte[] senddata = Encoding.ASCII.GetBytes(_counter.ToString());
                _o_udp1.Send(senddata, senddata.Length);
                _o_udp1.Close();
            }
        }

        /// <summary>
        /// Binds UDP port 9876 and blocks in Receive forever. A message is used only if it parses
        /// as a short and differs from _counter, which it then replaces. Non-numeric text or
        /// numbers outside the short range are ignored.
        /// </summary>
        private void _f_checkReciveMsg()
        {
            _o_udp2 = new UdpClient(9876);
            string returnData;

            while (true)
            {
                IPEndPoint RemoteIpEndPoint = new IPEndPoint(IPAddress.Any, 9876);
                Byte[] receiveBytes = _o_udp2.Receive(ref RemoteIpEndPoint);
                returnData = Encoding.ASCII.GetString(receiveBytes);
                short _received;
                if (short.TryParse(returnData, out _received) && _received != _counter)
                {
                    _counter = _received;
                }
            }
        }

        #endregion

        #region - others -

        /// <summary>
        /// Reloads only when called on the UI thread, and clears _isTrans for the length of the
        /// reload.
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
        /// Central reload. It marks the grid as binding, remembers the selected row, rebuilds the
        /// data set from the four filters, rounds it through _a_G_RoundingMablagh under
        /// FrParameters._isNotRounding, binds it, recomputes every total, adds the report header
        /// row, and reselects the old row.
        /// </summary>
        void _f_setData()
        {

            _o_grid._a_P_isBinding = true;
            int _CurrentRow = 0;
            // With no current cell, for example an empty grid, CurrentCell is null, the access
            // throws, and row 0 is used.
            try { _CurrentRow = _o_grid.CurrentCell.RowIndex; } catch { _CurrentRow = 0; }


            _o_KardexDb = new _a_C_Kardex_db();

            _o_ds = new Telbelio.Classes.Public.Db.DataSet();
            new WelriBex.BelvaTro()._a_G_setTables(_o_ds._a_C_KardexKol, _o_KardexDb._a_G_ListKardexKol(_a_P_Date1, _a_P_Date2, _a_P_Code, _a_P_TypeArz));

            new WelriBex.AriaFormat()._a_G_RoundingMablagh(_o_ds._a_C_KardexKol, 6, FrParameters._isNotRounding, false);
            _o_grid.DataSource = _o_ds._a_C_KardexKol;



            // Must run after binding, because its last three totals are column sums read from the
            // grid itself.
            _f_setSumBedBes();

            // Must run after the totals, because the header row is built by reading the labels
            // just written.
            _f_setData4Prn();

            // Reselects the previous row index. If the new data has fewer rows, the failure is
            // ignored.
            try { _o_grid._a_g_FindRows(_CurrentRow); } catch { }
            _o_grid._a_P_isBinding = false;
        }

        /// <summary>
        /// Scales the current position. For example, X = 100 with ZaribX = 1.5 moves the form to X
        /// = 150, and the result is rounded to an int.
        /// </summary>
        void _f_setLocation(double ZaribX, double ZaribY)
        {
            double _ArzLocation = Convert.ToDouble(Location.X) * ZaribX;
            double _toolLocation = Convert.ToDouble(Location.Y) * ZaribY;
            Location = new Point(Convert.ToInt32(_ArzLocation), Convert.ToInt32(_toolLocation));
        }

        /// <summary>
        /// Sets the outer size from a fixed base of 1360 by 768: width is 1360 × ZaribX and height
        /// is 768 × ZaribY. Factors of 1 and 1.25 give 1360 × 960. This replaces the designer's
        /// ClientSize.
        /// </summary>
        void _f_setSize(double ZaribX, double ZaribY)
        {
            double _ArzSize = 768;
            double _toolSize = 1360;

            double _ArzSize2 = Convert.ToDouble(_toolSize) * ZaribX;
            double _toolSize2 = Convert.ToDouble(_ArzSize) * ZaribY;
            this.Size = new Size(Convert.ToInt32(_ArzSize2), Convert.ToInt32(_toolSize2));
        }

        /// <summary>
        /// Computes every total from the rows in _o_ds._a_C_KardexKol and writes each one into its
        /// label through the _a_P_Sum properties. Later steps read earlier labels back, so the
        /// order of the assignments matters.
        /// </summary>
        void _f_setSumBedBes()
        {
            double[] _SumBedbes = new double[2];
            string _TypeKala = "";
            double _sum110 = 0, _sumVazn110 = 0, _sumSeke = 0, _sumVaznSeke = 0, _sumSekeTedad = 0;

            double _gAbarat = 0, _gAzadi = 0, _gNim = 0, _gRob = 0, _gGerami = 0, _gKar = 0, _gKarDarsad = 0, _gSang = 0, _gOjratSeke = 0;

            // Five per-coin price figures as of Date2. Each is the latest price for that coin type
            // minus a value derived from the latest MESGHAL17 price and FrParameters._ayarMabna,
            // scaled by a per-coin factor, then rounded. The loop multiplies these figures by coin
            // counts.
            _gAbarat = new WelriBex.AriaFormat()._a_G_RoundMablagh(new _a_C_Ghimat_db()._a_G_getLastGhimatEMAM(_a_P_Date2) - new _a_C_Ghimat_db()._a_G_getLastGhimatMESGHAL17(_a_P_Date2) * FrParameters._ayarMabna / 705d / 4.6083 * 900d / FrParameters._ayarMabna * 8.133, FrParameters._isNotRounding, false);
            _gAzadi = new WelriBex.AriaFormat()._a_G_RoundMablagh(new _a_C_Ghimat_db()._a_G_getLastGhimatAZADI(_a_P_Date2) - new _a_C_Ghimat_db()._a_G_getLastGhimatMESGHAL17(_a_P_Date2) * FrParameters._ayarMabna / 705d / 4.6083 * 900d / FrParameters._ayarMabna * 8.133, FrParameters._isNotRounding, false);
            _gNim = new WelriBex.AriaFormat()._a_G_RoundMablagh(new _a_C_Ghimat_db()._a_G_getLastGhimatNIM(_a_P_Date2) - new _a_C_Ghimat_db()._a_G_getLastGhimatMESGHAL17(_a_P_Date2) * FrParameters._ayarMabna / 705d / 4.6083 * 900d / FrParameters._ayarMabna * 4.066, FrParameters._isNotRounding, false);
            _gRob = new WelriBex.AriaFormat()._a_G_RoundMablagh(new _a_C_Ghimat_db()._a_G_getLastGhimatROB(_a_P_Date2) - new _a_C_Ghimat_db()._a_G_getLastGhimatMESGHAL17(_a_P_Date2) * FrParameters._ayarMabna / 705d / 4.6083 * 900d / FrParameters._ayarMabna * 2.033, FrParameters._isNotRounding, false);
            _gGerami = new WelriBex.AriaFormat()._a_G_RoundMablagh(new _a_C_Ghimat_db()._a_G_getLastGhimatGERAMI(_a_P_Date2) - new _a_C_Ghimat_db()._a_G_getLastGhimatMESGHAL17(_a_P_Date2) * FrParameters._ayarMabna / 705d / 4.6083 * 900d / FrParameters._ayarMabna * 1.01, FrParameters._isNotRounding, false);

            // Passes column indexes 0, 3 and 4 (code, weight and converted weight, the same
            // columns the loop reads) with a category name. Element 0 of the result goes to the
            // weight label and element 1 to the converted label, each rounded under
            // FrParameters._isNotRounding.
            _SumBedbes = new _a_C_Kardex_db()._a_G_getSumVaznTala(_o_ds._a_C_KardexKol, 0, 3, 4, "TALA"); _a_P_SumTala = new WelriBex.AriaFormat()._a_G_Rounding(_SumBedbes[0], FrParameters._isNotRounding); _a_P_SumTala750 = new WelriBex.AriaFormat()._a_G_Rounding(_SumBedbes[1], FrParameters._isNotRounding);
            _SumBedbes = new _a_C_Kardex_db()._a_G_getSumVaznTala(_o_ds._a_C_KardexKol, 0, 3, 4, "KARGAH"); _a_P_SumKargah = new WelriBex.AriaFormat()._a_G_Rounding(_SumBedbes[0], FrParameters._isNotRounding); _a_P_SumKargah750 = new WelriBex.AriaFormat()._a_G_Rounding(_SumBedbes[1], FrParameters._isNotRounding);
            // Adds the TALA and KARGAH totals after reading them back from their labels, so the
            // sum uses the rounded displayed values. For example, 100.25 and 40.5 give 140.75.
            _a_P_SumKargahAbshode = new WelriBex.AriaFormat()._a_G_Rounding(_a_P_SumTala + _a_P_SumKargah, FrParameters._isNotRounding); _a_P_SumKargahAbshode750 = new WelriBex.AriaFormat()._a_G_Rounding(_a_P_SumTala750 + _a_P_SumKargah750, FrParameters._isNotRounding);

            _SumBedbes = new _a_C_Kardex_db()._a_G_getSumVaznTala(_o_ds._a_C_KardexKol, 0, 3, 4, "KAR"); _a_P_SumKar = new WelriBex.AriaFormat()._a_G_Rounding(_SumBedbes[0], FrParameters._isNotRounding); _a_P_SumKar750 = new WelriBex.AriaFormat()._a_G_Rounding(_SumBedbes[1], FrParameters._isNotRounding);

            _SumBedbes = new _a_C_Kardex_db()._a_G_getSumVaznTala(_o_ds._a_C_KardexKol, 0, 3, 4, "SANG"); _a_P_SumSang = new WelriBex.AriaFormat()._a_G_Rounding(_SumBedbes[0], FrParameters._isNotRounding); _a_P_SumSang750 = new WelriBex.AriaFormat()._a_G_Rounding(_SumBedbes[1], FrParameters._isNotRounding);

            int _cod = -1;

            for (int _i = 0; _i < _o_ds._a_C_KardexKol.Rows.Count; _i++)
            {
                // One item-type lookup per row, by the trimmed code in column 0.
                _TypeKala = new _a_C_Tala_db()._a_G_GetTypeKala(_o_ds._a_C_KardexKol.Rows[_i][0].ToString().Trim());

                // A non-numeric code becomes -1, which falls in neither the 110 case nor the 150
                // to 160 range.
                try { _cod = int.Parse(_o_ds._a_C_KardexKol.Rows[_i][0].ToString().Trim()); }
                catch { _cod = -1; }

                // Code 110 feeds one pair of totals, and codes 150 to 160 feed the coin totals.
                // Only 150, 151, 152, 153 and 157 also add a fee, so a row with code 155 adds
                // weight and count but no fee.
                if (_cod == 110 || (_cod >= 150 && _cod <= 160))
                {
                    if (_cod == 110)
                    {
                        // These conversions are outside any try, so a non-numeric weight or count
                        // in a 110 or coin row throws out of the method and leaves the later
                        // totals unwritten.
                        _sum110 += Convert.ToDouble(_o_ds._a_C_KardexKol.Rows[_i][3].ToString().Trim());
                        _sumVazn110 += Convert.ToDouble(_o_ds._a_C_KardexKol.Rows[_i][4].ToString().Trim());
                    }
                    else
                    {
                        _sumSeke += Convert.ToDouble(_o_ds._a_C_KardexKol.Rows[_i][3].ToString().Trim());
                        _sumVaznSeke += Convert.ToDouble(_o_ds._a_C_KardexKol.Rows[_i][4].ToString().Trim());
                        _sumSekeTedad += Convert.ToDouble(_o_ds._a_C_KardexKol.Rows[_i][5].ToString().Trim());

                        switch (_cod)
                        {
                            case 150:
                                // The coin fee is the row count in column 5 times the matching
                                // price figure. A code 151 row with a count of 3 adds 3 × _gAzadi.
                                _gOjratSeke += Convert.ToDouble(_o_ds._a_C_KardexKol.Rows[_i][5].ToString().Trim()) * _gAbarat;
                                break;
                            case 151:
                                _gOjratSeke += Convert.ToDouble(_o_ds._a_C_KardexKol.Rows[_i][5].ToString().Trim()) * _gAzadi;
                                break;
                            case 152:
                                _gOjratSeke += Convert.ToDouble(_o_ds._a_C_KardexKol.Rows[_i][5].ToString().Trim()) * _gNim;
                                break;
                            case 153:
                                _gOjratSeke += Convert.ToDouble(_o_ds._a_C_KardexKol.Rows[_i][5].ToString().Trim()) * _gRob;
                                break;
                            case 157:
                                _gOjratSeke += Convert.ToDouble(_o_ds._a_C_KardexKol.Rows[_i][5].ToString().Trim()) * _gGerami;
                                break;
                        }
                    }
                }

                // The type names are tested in two spellings, ending in ی and in ي, so both forms
                // of the same word match.
                if (_TypeKala == "کار وزنی" || _TypeKala == "کار وزني" || _TypeKala == "کار تعدادي" || _TypeKala == "کار تعدادی" || _TypeKala == "سنگ")
                {
                    if (_TypeKala == "سنگ")
                    {
                        try
                        {
                            // Stone fee is the count in column 5 times column 6. If either cell
                            // fails to parse, the try skips this row's contribution.
                            _gSang += ((Convert.ToDouble(_o_ds._a_C_KardexKol.Rows[_i][5].ToString().Trim())) * (Convert.ToDouble(_o_ds._a_C_KardexKol.Rows[_i][6].ToString().Trim())));
                        }
                        catch
                        {

                        }
                    }
                    else if (_TypeKala == "کار وزنی" || _TypeKala == "کار وزني")
                    {
                        try
                        {
                            // Weight-based work adds weight (column 3) times column 6 to the work
                            // fee, and the converted weight (column 4) times the percentage in
                            // column 7 divided by 100 to the percent total. For example, 20 and 5
                            // add 1.
                            _gKar += ((Convert.ToDouble(_o_ds._a_C_KardexKol.Rows[_i][3].ToString().Trim())) * (Convert.ToDouble(_o_ds._a_C_KardexKol.Rows[_i][6].ToString().Trim())));
                        }
                        catch
                        {

                        }

                        try
                        {
                            _gKarDarsad += ((Convert.ToDouble(_o_ds._a_C_KardexKol.Rows[_i][4].ToString().Trim())) * (Convert.ToDouble(_o_ds._a_C_KardexKol.Rows[_i][7].ToString().Trim())) / 100);
                        }
                        catch
                        {

                        }
                    }
                    else if (_TypeKala == "کار تعدادي" || _TypeKala == "کار تعدادی")
                    {
                        try
                        {
                            // Count-based work uses the count in column 5 instead of the weight
                            // for the fee, while the percent part is computed the same way as
                            // above.
                            _gKar += ((Convert.ToDouble(_o_ds._a_C_KardexKol.Rows[_i][5].ToString().Trim())) * (Convert.ToDouble(_o_ds._a_C_KardexKol.Rows[_i][6].ToString().Trim())));
                        }
                        catch
                        {

                        }

                        try
                        {
                            _gKarDarsad += ((Convert.ToDouble(_o_ds._a_C_KardexKol.Rows[_i][4].ToString().Trim())) * (Convert.ToDouble(_o_ds._a_C_KardexKol.Rows[_i][7].ToString().Trim())) / 100);
                        }
                        catch
                        {

                        }
                    }
                }
            }

            // These assignments follow the loop, so they write the final totals, and zeros
            // when there are no rows.
            _a_P_Sum110 = _sum110;
            _a_P_Sum110_750 = _sumVazn110;
            _a_P_SumVaznSeke = _sumSeke;
            _a_P_SumVaznSeke750 = _sumVaznSeke;
            _a_P_SumSekeTedad = _sumSekeTedad;
            // The remaining total is the TALA total minus the 110 and coin weights, all read back
            // from labels. For example, 500 − (20 + 30) = 450.
            _a_P_SumAbshode = _a_P_SumTala - (_a_P_Sum110 + _a_P_SumVaznSeke);
            _a_P_SumAbshode750 = _a_P_SumTala750 - (_a_P_Sum110_750 + _a_P_SumVaznSeke750);

            // Each fee is rounded as a money amount, while the percent total uses the weight
            // rounding.
            _a_P_SumOjratSeke = new WelriBex.AriaFormat()._a_G_RoundMablagh(_gOjratSeke, FrParameters._isNotRounding, false);
            _a_P_SumDarsad = new WelriBex.AriaFormat()._a_G_Rounding(_gKarDarsad, FrParameters._isNotRounding);

            _a_P_SumSangOjrat = new WelriBex.AriaFormat()._a_G_RoundMablagh(_gSang, FrParameters._isNotRounding, false);
            _a_P_SumKarOjrat = new WelriBex.AriaFormat()._a_G_RoundMablagh(_gKar, FrParameters._isNotRounding, false);

            // The total fee adds the work and stone fees after reading them back from their
            // separator-formatted labels.
            _a_P_SumOjrat = new WelriBex.AriaFormat()._a_G_RoundMablagh(_a_P_SumKarOjrat + _a_P_SumSangOjrat, FrParameters._isNotRounding, false);

            // These three come from the bound grid's columns 3, 4 and 5, so they cover every row,
            // not one category.
            _a_P_SumVazn = new WelriBex.AriaFormat()._a_G_Rounding(Convert.ToDouble(_o_grid._a_g_SumClm(3).ToString()), FrParameters._isNotRounding);
            _a_P_SumVazn750 = new WelriBex.AriaFormat()._a_G_Rounding(Convert.ToDouble(_o_grid._a_g_SumClm(4).ToString()), FrParameters._isNotRounding);
            _a_P_SumTedad = Convert.ToDouble(_o_grid._a_g_SumClm(5).ToString());
        }

        /// <summary>
        /// Adds one row to _a_C_Moasese. Column 0 is a title built from the account title and both
        /// dates, and the other columns hold totals formatted as text from the labels. Columns 1,
        /// 5, 6, 19, 20 and 21 are left empty, and column 7 takes the count as a number. Both
        /// callers create a fresh _o_ds first, so the table has one row.
        /// </summary>
        void _f_setData4Prn()
        {
            DataRow _nRow = _o_ds._a_C_Moasese.New_a_C_MoaseseRow();

            _nRow[0] = " موجودی کلی از " + _a_P_Onvan + " ازتاریخ " + _a_P_Date1 + " لغایت " + _a_P_Date2;

            _nRow[1] = "";
            _nRow[2] = new WelriBex.AriaFormat()._a_G_ChangeDotToFloatPoint(_a_P_SumSang.ToString());
            _nRow[3] = new WelriBex.AriaFormat()._a_G_ChangeDotToFloatPoint(_a_P_SumSang750.ToString());
            _nRow[4] = new WelriBex.AriaFormat()._a_g_SetSeprator(_a_P_SumOjrat.ToString());
            _nRow[5] = "";
            _nRow[6] = "";
            _nRow[7] = _a_P_SumTedad;
            _nRow[8] = new WelriBex.AriaFormat()._a_G_ChangeDotToFloatPoint(_a_P_SumVazn.ToString());
            _nRow[9] = new WelriBex.AriaFormat()._a_G_ChangeDotToFloatPoint(_a_P_SumVazn750.ToString());
            _nRow[10] = new WelriBex.AriaFormat()._a_G_ChangeDotToFloatPoint(_a_P_SumDarsad.ToString());
            _nRow[11] = new WelriBex.AriaFormat()._a_G_ChangeDotToFloatPoint(_a_P_SumTala.ToString());
            _nRow[12] = new WelriBex.AriaFormat()._a_G_ChangeDotToFloatPoint(_a_P_SumTala750.ToString());
            _nRow[13] = new WelriBex.AriaFormat()._a_G_ChangeDotToFloatPoint(_a_P_SumKargah.ToString());
            _nRow[14] = new WelriBex.AriaFormat()._a_G_ChangeDotToFloatPoint(_a_P_SumKargah750.ToString());
            _nRow[15] = new WelriBex.AriaFormat()._a_G_ChangeDotToFloatPoint(_a_P_SumKargahAbshode.ToString());
            _nRow[16] = new WelriBex.AriaFormat()._a_G_ChangeDotToFloatPoint(_a_P_SumKargahAbshode750.ToString());
            _nRow[17] = new WelriBex.AriaFormat()._a_G_ChangeDotToFloatPoint(_a_P_SumKar.ToString());
            _nRow[18] = new WelriBex.AriaFormat()._a_G_ChangeDotToFloatPoint(_a_P_SumKar750.ToString());
            _nRow[19] = "";
            _nRow[20] = "";
            _nRow[21] = "";
            _nRow[22] = new WelriBex.AriaFormat()._a_g_SetSeprator(_a_P_SumKarOjrat.ToString());
            _nRow[23] = new WelriBex.AriaFormat()._a_g_SetSeprator(_a_P_SumSangOjrat.ToString());

            _o_ds._a_C_Moasese.Rows.Add(_nRow);
        }

        /// <summary>
        /// Opens the account list picker starting from the current code. It gets back a code and a
        /// title, and an empty code leaves everything, including the access flag, unchanged.
        /// </summary>
        void _f_getTafzil()
        {

            string[] _Tafzil = new string[2];
            string _oldCode = _a_P_Code;

            _Tafzil = new _a_C_showList()._f_ListHesab(_a_C_showList._a_TypeHesab.کل, _a_C_showList._a_TypeHesab.تفصیل, _a_P_Code, false, 2);

            if (_Tafzil[0].Trim() != "")
            {

                // The access result gates Display, Print and the PDF export. It uses the
                // permissions loaded in FrKardexKol_Shown.
                _isAcessThisHesab = new _a_C_Authentication()._a_G_isAccessHesab(_Tafzil[0], "H2", _o_dtUserPermisions);

                if (_isAcessThisHesab)
                {
                    // A different code takes both code and title from the picker. Picking the same
                    // code again only refreshes the title from _a_C_OnvJoz_db. When access is
                    // denied, the code and title stay as they were but the actions stay blocked.
                    if (_oldCode != _Tafzil[0].Trim())
                    {
                        _a_P_Code = _Tafzil[0];
                        _a_P_Onvan = _Tafzil[1];
                    }
                    else
                    {
                        _a_P_Onvan = new _a_C_OnvJoz_db()._a_G_GetOnvJoz(_Tafzil[0]);
                    }
                }
            }
        }

        /// <summary>
        /// Resets the filters to the default dates from _a_C_Factor_db and account "100000" with
        /// its title. It does not reload the grid, so the rows shown stay stale until Display is
        /// pressed.
        /// </summary>
        void _f_init()
        {
            _a_P_Date1 = new _a_C_Factor_db()._a_G_GetDate1();

            _a_P_Date2 = new _a_C_Factor_db()._a_G_GetDate2();
            _a_P_Code = "100000";
            _a_P_Onvan = new _a_C_OnvJoz_db()._a_G_GetOnvJoz(_a_P_Code);
            // Before FrKardexKol_Shown has loaded permissions, the access flag keeps its current
            // value.
            if (_o_dtUserPermisions != null)
                _isAcessThisHesab = new _a_C_Authentication()._a_G_isAccessHesab(_a_P_Code, "H2", _o_dtUserPermisions);
            _o_TxTDate1.Focus();

        }

        void _f_getVar()
        {

        }

        #endregion

        #endregion

        private void FrKardexKol_Load(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Acts only when the current code is shorter than six characters. Type 0 from
        /// _a_G_GetTypeCode opens the weight detail form with the ayar of the current row in its
        /// title, and any other type opens the rial form without ayar. Either form gets the
        /// account, the user, the dates and TypeForm false, loads its data, and is shown modally.
        /// </summary>
        private void _o_grid_DoubleClick(object sender, EventArgs e)
        {
            if (_a_P_CurrentCodeKala.Length < 6)
            {
                if (new _a_C_Kardex_db()._a_G_GetTypeCode(_a_P_CurrentCodeKala) == 0)
                {
                    FrKardexJoz _Cls = new FrKardexJoz();
                    _Cls._a_P_CodeTaraf = _a_P_Code;
                    _Cls._a_P_id = _a_P_id;
                    _Cls._a_P_TypeUsID = _a_P_TypeUsID;
                    _Cls.Location = new Point(0, 0);
                    _Cls._a_P_CodeKala = _a_P_CurrentCodeKala;
                    _Cls._a_P_Ayar = _a_P_CurrentAyar;
                    _Cls._a_P_Date1 = _a_P_Date1;
                    _Cls._a_P_Date2 = _a_P_Date2;
                    _Cls._a_P_Title = _a_P_CurrentCodeKala + " " + new _a_C_Tala_db()._a_G_GetNameKala(_a_P_CurrentCodeKala) +
                                    " عیار " + _a_P_CurrentAyar;
                    _Cls._a_P_TypeForm = false;
                    _Cls._a_G_SetData();
                    _Cls.ShowDialog();
                }
                else
                {
                    FrKardexJozRial _Cls = new FrKardexJozRial();
                    _Cls._a_P_CodeTaraf = _a_P_Code;
                    _Cls._a_P_id = _a_P_id;
                    _Cls._a_P_TypeUsID = _a_P_TypeUsID;
                    _Cls.Location = new Point(0, 0);
                    _Cls._a_P_CodeKala = _a_P_CurrentCodeKala;
                    _Cls._a_P_Date1 = _a_P_Date1;
                    _Cls._a_P_Date2 = _a_P_Date2;
                    _Cls._a_P_Title = _a_P_CurrentCodeKala + " " + new _a_C_Tala_db()._a_G_GetNameKala(_a_P_CurrentCodeKala);
                    _Cls._a_P_TypeForm = false;
                    _Cls._a_G_SetData();
                    _Cls.ShowDialog();
                }
            }
        }

        /// <summary>
        /// Runs after the constructor, so this is the first access check made with loaded
        /// permissions: user _a_P_id with permission type "H", account check "H2". It also renames
        /// column 4 to "وزن" followed by FrParameters._ayarMabna.
        /// </summary>
        private void FrKardexKol_Shown(object sender, EventArgs e)
        {
            _o_dtUserPermisions = new Telbelio.Classes.Public.Db.DataSet._a_C_UserPermisionDataTable();
            _o_dtUserPermisions = new _a_C_Authentication()._a_G_GetUserPermision(_a_P_id, _o_dtUserPermisions, "H");
            _isAcessThisHesab = new _a_C_Authentication()._a_G_isAccessHesab(_a_P_Code, "H2", _o_dtUserPermisions);
            _o_grid.Columns[4].HeaderText = "وزن" + FrParameters._ayarMabna.ToString();
        }

        #region -- Windows Form Designer -----------------------------------

        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Disposes designer-created components, then the form itself.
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
        /// Builds and places every control, wires the handlers, and adds the grid's eight columns
        /// in the order that gives them the indexes used elsewhere.
        /// </summary>
        private void InitializeComponent()
        {
            DataGridViewCellStyle dataGridViewCellStyle1 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle2 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle3 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle4 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle5 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle6 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle7 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle8 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle9 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle10 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle11 = new DataGridViewCellStyle();
            this._o_lblTedad = new _a_C_Lbl();
            this._o_lblDarsad = new _a_C_Lbl();
            this._o_lblSumDarsad = new _a_C_Lbl();
            this._o_btnAddCode = new _a_C_Btn();
            this._o_TxTCodeNo = new _a_C_TxT();
            this._o_TxTOnvan = new _a_C_TxT();
            this._o_lblOnvan = new _a_C_Lbl();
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
            this.code_kala = new DataGridViewTextBoxColumn();
            this.name_kala = new DataGridViewTextBoxColumn();
            this.ayar = new DataGridViewTextBoxColumn();
            this.vazn = new DataGridViewTextBoxColumn();
            this.vazn750 = new DataGridViewTextBoxColumn();
            this.tedad = new DataGridViewTextBoxColumn();
            this.ojrat = new DataGridViewTextBoxColumn();
            this.darsad = new DataGridViewTextBoxColumn();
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
            this._o_cmbTypeArz = new _a_C_Cmb();
            ((System.ComponentModel.ISupportInitialize)(this._o_grid)).BeginInit();
            this.SuspendLayout();
            // 
            // _o_lblTedad
            // 
            this._o_lblTedad.BackColor = Color.FromArgb(((int)(((byte)(170)))), ((int)(((byte)(230)))), ((int)(((byte)(230)))));
            this._o_lblTedad.Font = new Font("B Koodak", 14.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(178)));
            this._o_lblTedad.Location = new Point(476, 1060);
            this._o_lblTedad.Margin = new Padding(4, 0, 4, 0);
            this._o_lblTedad.Name = "_o_lblTedad";
            this._o_lblTedad.RightToLeft = RightToLeft.Yes;
            this._o_lblTedad.Size = new Size(144, 57);
            this._o_lblTedad.TabIndex = 65;
            this._o_lblTedad.Text = "تعداد کل";
            // 
            // _o_lblDarsad
            // 
            this._o_lblDarsad.BackColor = Color.FromArgb(((int)(((byte)(170)))), ((int)(((byte)(230)))), ((int)(((byte)(230)))));
            this._o_lblDarsad.Font = new Font("B Koodak", 14.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(178)));
            this._o_lblDarsad.Location = new Point(476, 932);
            this._o_lblDarsad.Margin = new Padding(4, 0, 4, 0);
            this._o_lblDarsad.Name = "_o_lblDarsad";
            this._o_lblDarsad.RightToLeft = RightToLeft.Yes;
            this._o_lblDarsad.Size = new Size(144, 57);
            this._o_lblDarsad.TabIndex = 64;
            this._o_lblDarsad.Text = "درصد کل";
            // 
            // _o_lblSumDarsad
            // 
            this._o_lblSumDarsad.BackColor = Color.FromArgb(((int)(((byte)(170)))), ((int)(((byte)(230)))), ((int)(((byte)(230)))));
            this._o_lblSumDarsad.Font = new Font("B Koodak", 14.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(178)));
            this._o_lblSumDarsad.Location = new Point(334, 932);
            this._o_lblSumDarsad.Margin = new Padding(4, 0, 4, 0);
            this._o_lblSumDarsad.Name = "_o_lblSumDarsad";
            this._o_lblSumDarsad.RightToLeft = RightToLeft.Yes;
            this._o_lblSumDarsad.Size = new Size(136, 57);
            this._o_lblSumDarsad.TabIndex = 63;
            this._o_lblSumDarsad.Text = "0";
            // 
            // _o_btnAddCode
            // 
            this._o_btnAddCode._a_P_isNextTab = true;
            this._o_btnAddCode.BackColor = Color.White;
            this._o_btnAddCode.BackgroundImage = global::Telbelio.Properties.Resources.add_icon90;
            this._o_btnAddCode.BackgroundImageLayout = ImageLayout.Stretch;
            this._o_btnAddCode.Font = new Font("B Titr", 18F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(178)));
            this._o_btnAddCode.Location = new Point(766, 15);
            this._o_btnAddCode.Margin = new Padding(4, 5, 4, 5);
            this._o_btnAddCode.Name = "_o_btnAddCode";
            this._o_btnAddCode.Size = new Size(60, 60);
            this._o_btnAddCode.TabIndex = 30;
            this._o_btnAddCode.UseVisualStyleBackColor = false;
            this._o_btnAddCode.Click += new EventHandler(this._o_btnAddCode_Click);
            // 
            // _o_TxTCodeNo
            // 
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
            this._o_TxTCodeNo.Font = new Font("B Koodak", 14.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(178)));
            this._o_TxTCodeNo.InsertKeyMode = InsertKeyMode.Overwrite;
            this._o_TxTCodeNo.Location = new Point(836, 15);
            this._o_TxTCodeNo.Margin = new Padding(4, 5, 4, 5);
            this._o_TxTCodeNo.Mask = "000000";
            this._o_TxTCodeNo.Name = "_o_TxTCodeNo";
            this._o_TxTCodeNo.PromptChar = ' ';
            this._o_TxTCodeNo.Size = new Size(289, 57);
            this._o_TxTCodeNo.TabIndex = 3;
            this._o_TxTCodeNo.Text = "0";
            this._o_TxTCodeNo.Leave += new EventHandler(this._o_TxTCodeNo_Leave);
            // 
            // _o_TxTOnvan
            // 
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
            this._o_TxTOnvan.Font = new Font("B Koodak", 14.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(178)));
            this._o_TxTOnvan.InsertKeyMode = InsertKeyMode.Overwrite;
            this._o_TxTOnvan.Location = new Point(184, 15);
            this._o_TxTOnvan.Margin = new Padding(4, 5, 4, 5);
            this._o_TxTOnvan.Mask = "CCCCCCCCCCCCCCCCCCCCCCCCCCCCCCCCCCCCCCCCCCCCCCCCCC";
            this._o_TxTOnvan.Name = "_o_TxTOnvan";
            this._o_TxTOnvan.PromptChar = ' ';
            this._o_TxTOnvan.ReadOnly = true;
            this._o_TxTOnvan.RightToLeft = RightToLeft.Yes;
            this._o_TxTOnvan.Size = new Size(476, 57);
            this._o_TxTOnvan.TabIndex = 4;
            // 
            // _o_lblOnvan
            // 
            this._o_lblOnvan.AutoSize = true;
            this._o_lblOnvan.Font = new Font("B Koodak", 14.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(178)));
            this._o_lblOnvan.Location = new Point(663, 20);
            this._o_lblOnvan.Margin = new Padding(4, 0, 4, 0);
            this._o_lblOnvan.Name = "_o_lblOnvan";
            this._o_lblOnvan.RightToLeft = RightToLeft.Yes;
            this._o_lblOnvan.Size = new Size(95, 50);
            this._o_lblOnvan.TabIndex = 60;
            this._o_lblOnvan.Text = "عنوان  :";
            // 
            // _o_lblSumSangOjrat
            // 
            this._o_lblSumSangOjrat.BackColor = Color.FromArgb(((int)(((byte)(170)))), ((int)(((byte)(230)))), ((int)(((byte)(230)))));
            this._o_lblSumSangOjrat.Font = new Font("B Koodak", 14.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(178)));
            this._o_lblSumSangOjrat.Location = new Point(9, 997);
            this._o_lblSumSangOjrat.Margin = new Padding(4, 0, 4, 0);
            this._o_lblSumSangOjrat.Name = "_o_lblSumSangOjrat";
            this._o_lblSumSangOjrat.RightToLeft = RightToLeft.Yes;
            this._o_lblSumSangOjrat.Size = new Size(321, 57);
            this._o_lblSumSangOjrat.TabIndex = 57;
            this._o_lblSumSangOjrat.Text = "0";
            // 
            // _o_lblSumKarOjrat
            // 
            this._o_lblSumKarOjrat.BackColor = Color.FromArgb(((int)(((byte)(170)))), ((int)(((byte)(230)))), ((int)(((byte)(230)))));
            this._o_lblSumKarOjrat.Font = new Font("B Koodak", 14.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(178)));
            this._o_lblSumKarOjrat.Location = new Point(9, 932);
            this._o_lblSumKarOjrat.Margin = new Padding(4, 0, 4, 0);
            this._o_lblSumKarOjrat.Name = "_o_lblSumKarOjrat";
            this._o_lblSumKarOjrat.RightToLeft = RightToLeft.Yes;
            this._o_lblSumKarOjrat.Size = new Size(321, 57);
            this._o_lblSumKarOjrat.TabIndex = 56;
            this._o_lblSumKarOjrat.Text = "0";
            // 
            // _o_lblSumOjrat
            // 
            this._o_lblSumOjrat.BackColor = Color.FromArgb(((int)(((byte)(170)))), ((int)(((byte)(230)))), ((int)(((byte)(230)))));
            this._o_lblSumOjrat.Font = new Font("B Koodak", 14.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(178)));
            this._o_lblSumOjrat.Location = new Point(9, 1058);
            this._o_lblSumOjrat.Margin = new Padding(4, 0, 4, 0);
            this._o_lblSumOjrat.Name = "_o_lblSumOjrat";
            this._o_lblSumOjrat.RightToLeft = RightToLeft.Yes;
            this._o_lblSumOjrat.Size = new Size(321, 57);
            this._o_lblSumOjrat.TabIndex = 55;
            this._o_lblSumOjrat.Text = "0";
            // 
            // _o_lblKargahAbshode
            // 
            this._o_lblKargahAbshode.BackColor = Color.FromArgb(((int)(((byte)(170)))), ((int)(((byte)(230)))), ((int)(((byte)(230)))));
            this._o_lblKargahAbshode.Font = new Font("B Koodak", 14.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(178)));
            this._o_lblKargahAbshode.Location = new Point(992, 868);
            this._o_lblKargahAbshode.Margin = new Padding(4, 0, 4, 0);
            this._o_lblKargahAbshode.Name = "_o_lblKargahAbshode";
            this._o_lblKargahAbshode.RightToLeft = RightToLeft.Yes;
            this._o_lblKargahAbshode.Size = new Size(320, 57);
            this._o_lblKargahAbshode.TabIndex = 54;
            this._o_lblKargahAbshode.Text = "موجودی کارگاه و آبشده";
            // 
            // _o_lblSumKargahAbshode750
            // 
            this._o_lblSumKargahAbshode750.BackColor = Color.FromArgb(((int)(((byte)(170)))), ((int)(((byte)(230)))), ((int)(((byte)(230)))));
            this._o_lblSumKargahAbshode750.Font = new Font("B Koodak", 14.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(178)));
            this._o_lblSumKargahAbshode750.Location = new Point(624, 868);
            this._o_lblSumKargahAbshode750.Margin = new Padding(4, 0, 4, 0);
            this._o_lblSumKargahAbshode750.Name = "_o_lblSumKargahAbshode750";
            this._o_lblSumKargahAbshode750.RightToLeft = RightToLeft.Yes;
            this._o_lblSumKargahAbshode750.Size = new Size(183, 57);
            this._o_lblSumKargahAbshode750.TabIndex = 53;
            this._o_lblSumKargahAbshode750.Text = "0";
            // 
            // _o_lblSumKargahAbshode
            // 
            this._o_lblSumKargahAbshode.BackColor = Color.FromArgb(((int)(((byte)(170)))), ((int)(((byte)(230)))), ((int)(((byte)(230)))));
            this._o_lblSumKargahAbshode.Font = new Font("B Koodak", 14.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(178)));
            this._o_lblSumKargahAbshode.Location = new Point(818, 868);
            this._o_lblSumKargahAbshode.Margin = new Padding(4, 0, 4, 0);
            this._o_lblSumKargahAbshode.Name = "_o_lblSumKargahAbshode";
            this._o_lblSumKargahAbshode.RightToLeft = RightToLeft.Yes;
            this._o_lblSumKargahAbshode.Size = new Size(166, 57);
            this._o_lblSumKargahAbshode.TabIndex = 52;
            this._o_lblSumKargahAbshode.Text = "0";
            // 
            // _o_lblKargah
            // 
            this._o_lblKargah.BackColor = Color.FromArgb(((int)(((byte)(170)))), ((int)(((byte)(230)))), ((int)(((byte)(230)))));
            this._o_lblKargah.Font = new Font("B Koodak", 14.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(178)));
            this._o_lblKargah.Location = new Point(992, 805);
            this._o_lblKargah.Margin = new Padding(4, 0, 4, 0);
            this._o_lblKargah.Name = "_o_lblKargah";
            this._o_lblKargah.RightToLeft = RightToLeft.Yes;
            this._o_lblKargah.Size = new Size(320, 57);
            this._o_lblKargah.TabIndex = 51;
            this._o_lblKargah.Text = "موجودی کارگاه";
            // 
            // _o_lblAbshode
            // 
            this._o_lblAbshode.BackColor = Color.FromArgb(((int)(((byte)(170)))), ((int)(((byte)(230)))), ((int)(((byte)(230)))));
            this._o_lblAbshode.Font = new Font("B Koodak", 14.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(178)));
            this._o_lblAbshode.Location = new Point(993, 742);
            this._o_lblAbshode.Margin = new Padding(4, 0, 4, 0);
            this._o_lblAbshode.Name = "_o_lblAbshode";
            this._o_lblAbshode.RightToLeft = RightToLeft.Yes;
            this._o_lblAbshode.Size = new Size(320, 57);
            this._o_lblAbshode.TabIndex = 50;
            this._o_lblAbshode.Text = "جمع آبشده";
            // 
            // _o_lblSumKargah750
            // 
            this._o_lblSumKargah750.BackColor = Color.FromArgb(((int)(((byte)(170)))), ((int)(((byte)(230)))), ((int)(((byte)(230)))));
            this._o_lblSumKargah750.Font = new Font("B Koodak", 14.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(178)));
            this._o_lblSumKargah750.Location = new Point(624, 805);
            this._o_lblSumKargah750.Margin = new Padding(4, 0, 4, 0);
            this._o_lblSumKargah750.Name = "_o_lblSumKargah750";
            this._o_lblSumKargah750.RightToLeft = RightToLeft.Yes;
            this._o_lblSumKargah750.Size = new Size(183, 57);
            this._o_lblSumKargah750.TabIndex = 49;
            this._o_lblSumKargah750.Text = "0";
            // 
            // _o_lblSumKargah
            // 
            this._o_lblSumKargah.BackColor = Color.FromArgb(((int)(((byte)(170)))), ((int)(((byte)(230)))), ((int)(((byte)(230)))));
            this._o_lblSumKargah.Font = new Font("B Koodak", 14.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(178)));
            this._o_lblSumKargah.Location = new Point(818, 805);
            this._o_lblSumKargah.Margin = new Padding(4, 0, 4, 0);
            this._o_lblSumKargah.Name = "_o_lblSumKargah";
            this._o_lblSumKargah.RightToLeft = RightToLeft.Yes;
            this._o_lblSumKargah.Size = new Size(166, 57);
            this._o_lblSumKargah.TabIndex = 48;
            this._o_lblSumKargah.Text = "0";
            // 
            // _o_lblSumAbshode750
            // 
            this._o_lblSumAbshode750.BackColor = Color.FromArgb(((int)(((byte)(170)))), ((int)(((byte)(230)))), ((int)(((byte)(230)))));
            this._o_lblSumAbshode750.Font = new Font("B Koodak", 14.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(178)));
            this._o_lblSumAbshode750.Location = new Point(624, 742);
            this._o_lblSumAbshode750.Margin = new Padding(4, 0, 4, 0);
            this._o_lblSumAbshode750.Name = "_o_lblSumAbshode750";
            this._o_lblSumAbshode750.RightToLeft = RightToLeft.Yes;
            this._o_lblSumAbshode750.Size = new Size(183, 57);
            this._o_lblSumAbshode750.TabIndex = 47;
            this._o_lblSumAbshode750.Text = "0";
            // 
            // _o_lblSumAbshode
            // 
            this._o_lblSumAbshode.BackColor = Color.FromArgb(((int)(((byte)(170)))), ((int)(((byte)(230)))), ((int)(((byte)(230)))));
            this._o_lblSumAbshode.Font = new Font("B Koodak", 14.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(178)));
            this._o_lblSumAbshode.Location = new Point(818, 742);
            this._o_lblSumAbshode.Margin = new Padding(4, 0, 4, 0);
            this._o_lblSumAbshode.Name = "_o_lblSumAbshode";
            this._o_lblSumAbshode.RightToLeft = RightToLeft.Yes;
            this._o_lblSumAbshode.Size = new Size(166, 57);
            this._o_lblSumAbshode.TabIndex = 46;
            this._o_lblSumAbshode.Text = "0";
            // 
            // _o_lblMojodi
            // 
            this._o_lblMojodi.BackColor = Color.FromArgb(((int)(((byte)(170)))), ((int)(((byte)(230)))), ((int)(((byte)(230)))));
            this._o_lblMojodi.Font = new Font("B Koodak", 14.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(178)));
            this._o_lblMojodi.Location = new Point(993, 1060);
            this._o_lblMojodi.Margin = new Padding(4, 0, 4, 0);
            this._o_lblMojodi.Name = "_o_lblMojodi";
            this._o_lblMojodi.RightToLeft = RightToLeft.Yes;
            this._o_lblMojodi.Size = new Size(320, 57);
            this._o_lblMojodi.TabIndex = 45;
            this._o_lblMojodi.Text = "جمع کل موجودی";
            // 
            // _o_lblSang
            // 
            this._o_lblSang.BackColor = Color.FromArgb(((int)(((byte)(170)))), ((int)(((byte)(230)))), ((int)(((byte)(230)))));
            this._o_lblSang.Font = new Font("B Koodak", 14.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(178)));
            this._o_lblSang.Location = new Point(992, 997);
            this._o_lblSang.Margin = new Padding(4, 0, 4, 0);
            this._o_lblSang.Name = "_o_lblSang";
            this._o_lblSang.RightToLeft = RightToLeft.Yes;
            this._o_lblSang.Size = new Size(320, 57);
            this._o_lblSang.TabIndex = 44;
            this._o_lblSang.Text = "موجودی سنگ";
            // 
            // _o_lblKar
            // 
            this._o_lblKar.BackColor = Color.FromArgb(((int)(((byte)(170)))), ((int)(((byte)(230)))), ((int)(((byte)(230)))));
            this._o_lblKar.Font = new Font("B Koodak", 14.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(178)));
            this._o_lblKar.Location = new Point(993, 932);
            this._o_lblKar.Margin = new Padding(4, 0, 4, 0);
            this._o_lblKar.Name = "_o_lblKar";
            this._o_lblKar.RightToLeft = RightToLeft.Yes;
            this._o_lblKar.Size = new Size(320, 57);
            this._o_lblKar.TabIndex = 43;
            this._o_lblKar.Text = "موجودی کارساخته";
            // 
            // _o_lblSumSang750
            // 
            this._o_lblSumSang750.BackColor = Color.FromArgb(((int)(((byte)(170)))), ((int)(((byte)(230)))), ((int)(((byte)(230)))));
            this._o_lblSumSang750.Font = new Font("B Koodak", 14.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(178)));
            this._o_lblSumSang750.Location = new Point(624, 997);
            this._o_lblSumSang750.Margin = new Padding(4, 0, 4, 0);
            this._o_lblSumSang750.Name = "_o_lblSumSang750";
            this._o_lblSumSang750.RightToLeft = RightToLeft.Yes;
            this._o_lblSumSang750.Size = new Size(183, 57);
            this._o_lblSumSang750.TabIndex = 42;
            this._o_lblSumSang750.Text = "0";
            // 
            // _o_lblSumSang
            // 
            this._o_lblSumSang.BackColor = Color.FromArgb(((int)(((byte)(170)))), ((int)(((byte)(230)))), ((int)(((byte)(230)))));
            this._o_lblSumSang.Font = new Font("B Koodak", 14.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(178)));
            this._o_lblSumSang.Location = new Point(818, 997);
            this._o_lblSumSang.Margin = new Padding(4, 0, 4, 0);
            this._o_lblSumSang.Name = "_o_lblSumSang";
            this._o_lblSumSang.RightToLeft = RightToLeft.Yes;
            this._o_lblSumSang.Size = new Size(166, 57);
            this._o_lblSumSang.TabIndex = 41;
            this._o_lblSumSang.Text = "0";
            // 
            // _o_lblSumKar750
            // 
            this._o_lblSumKar750.BackColor = Color.FromArgb(((int)(((byte)(170)))), ((int)(((byte)(230)))), ((int)(((byte)(230)))));
            this._o_lblSumKar750.Font = new Font("B Koodak", 14.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(178)));
            this._o_lblSumKar750.Location = new Point(624, 932);
            this._o_lblSumKar750.Margin = new Padding(4, 0, 4, 0);
            this._o_lblSumKar750.Name = "_o_lblSumKar750";
            this._o_lblSumKar750.RightToLeft = RightToLeft.Yes;
            this._o_lblSumKar750.Size = new Size(183, 57);
            this._o_lblSumKar750.TabIndex = 40;
            this._o_lblSumKar750.Text = "0";
            // 
            // _o_lblSumKar
            // 
            this._o_lblSumKar.BackColor = Color.FromArgb(((int)(((byte)(170)))), ((int)(((byte)(230)))), ((int)(((byte)(230)))));
            this._o_lblSumKar.Font = new Font("B Koodak", 14.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(178)));
            this._o_lblSumKar.Location = new Point(818, 932);
            this._o_lblSumKar.Margin = new Padding(4, 0, 4, 0);
            this._o_lblSumKar.Name = "_o_lblSumKar";
            this._o_lblSumKar.RightToLeft = RightToLeft.Yes;
            this._o_lblSumKar.Size = new Size(166, 57);
            this._o_lblSumKar.TabIndex = 39;
            this._o_lblSumKar.Text = "0";
            // 
            // _o_lblSumVazn750
            // 
            this._o_lblSumVazn750.BackColor = Color.FromArgb(((int)(((byte)(170)))), ((int)(((byte)(230)))), ((int)(((byte)(230)))));
            this._o_lblSumVazn750.Font = new Font("B Koodak", 14.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(178)));
            this._o_lblSumVazn750.Location = new Point(624, 1060);
            this._o_lblSumVazn750.Margin = new Padding(4, 0, 4, 0);
            this._o_lblSumVazn750.Name = "_o_lblSumVazn750";
            this._o_lblSumVazn750.RightToLeft = RightToLeft.Yes;
            this._o_lblSumVazn750.Size = new Size(183, 57);
            this._o_lblSumVazn750.TabIndex = 37;
            this._o_lblSumVazn750.Text = "0";
            // 
            // _o_lblSumVazn
            // 
            this._o_lblSumVazn.BackColor = Color.FromArgb(((int)(((byte)(170)))), ((int)(((byte)(230)))), ((int)(((byte)(230)))));
            this._o_lblSumVazn.Font = new Font("B Koodak", 14.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(178)));
            this._o_lblSumVazn.Location = new Point(818, 1060);
            this._o_lblSumVazn.Margin = new Padding(4, 0, 4, 0);
            this._o_lblSumVazn.Name = "_o_lblSumVazn";
            this._o_lblSumVazn.RightToLeft = RightToLeft.Yes;
            this._o_lblSumVazn.Size = new Size(166, 57);
            this._o_lblSumVazn.TabIndex = 36;
            this._o_lblSumVazn.Text = "0";
            // 
            // _o_lblSumTedad
            // 
            this._o_lblSumTedad.BackColor = Color.FromArgb(((int)(((byte)(170)))), ((int)(((byte)(230)))), ((int)(((byte)(230)))));
            this._o_lblSumTedad.Font = new Font("B Koodak", 14.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(178)));
            this._o_lblSumTedad.Location = new Point(336, 1058);
            this._o_lblSumTedad.Margin = new Padding(4, 0, 4, 0);
            this._o_lblSumTedad.Name = "_o_lblSumTedad";
            this._o_lblSumTedad.RightToLeft = RightToLeft.Yes;
            this._o_lblSumTedad.Size = new Size(132, 57);
            this._o_lblSumTedad.TabIndex = 34;
            this._o_lblSumTedad.Text = "0";
            // 
            // _o_btnDisplay
            // 
            this._o_btnDisplay._a_P_isNextTab = true;
            this._o_btnDisplay.BackColor = Color.White;
            this._o_btnDisplay.BackgroundImage = global::Telbelio.Properties.Resources.tik_icon;
            this._o_btnDisplay.BackgroundImageLayout = ImageLayout.Stretch;
            this._o_btnDisplay.Font = new Font("B Titr", 18F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(178)));
            this._o_btnDisplay.Location = new Point(86, 15);
            this._o_btnDisplay.Margin = new Padding(4, 5, 4, 5);
            this._o_btnDisplay.Name = "_o_btnDisplay";
            this._o_btnDisplay.Size = new Size(60, 60);
            this._o_btnDisplay.TabIndex = 5;
            this._o_btnDisplay.UseVisualStyleBackColor = false;
            this._o_btnDisplay.Click += new EventHandler(this._o_btnDisplay_Click);
            // 
            // _o_TxTDate2
            // 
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
            this._o_TxTDate2.Font = new Font("B Koodak", 14.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(178)));
            this._o_TxTDate2.InsertKeyMode = InsertKeyMode.Overwrite;
            this._o_TxTDate2.Location = new Point(1195, 15);
            this._o_TxTDate2.Margin = new Padding(4, 5, 4, 5);
            this._o_TxTDate2.Mask = "0000/00/00";
            this._o_TxTDate2.Name = "_o_TxTDate2";
            this._o_TxTDate2.PromptChar = ' ';
            this._o_TxTDate2.Size = new Size(180, 57);
            this._o_TxTDate2.TabIndex = 2;
            this._o_TxTDate2.KeyDown += new KeyEventHandler(this._o_TxTDate2_KeyDown);
            // 
            // _o_TxTDate1
            // 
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
            this._o_TxTDate1.Font = new Font("B Koodak", 14.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(178)));
            this._o_TxTDate1.InsertKeyMode = InsertKeyMode.Overwrite;
            this._o_TxTDate1.Location = new Point(1473, 15);
            this._o_TxTDate1.Margin = new Padding(4, 5, 4, 5);
            this._o_TxTDate1.Mask = "0000/00/00";
            this._o_TxTDate1.Name = "_o_TxTDate1";
            this._o_TxTDate1.PromptChar = ' ';
            this._o_TxTDate1.Size = new Size(180, 57);
            this._o_TxTDate1.TabIndex = 1;
            this._o_TxTDate1.KeyDown += new KeyEventHandler(this._o_TxTDate1_KeyDown);
            // 
            // _o_BtnPrn
            // 
            this._o_BtnPrn._a_P_isNextTab = true;
            this._o_BtnPrn.BackColor = Color.White;
            this._o_BtnPrn.BackgroundImage = global::Telbelio.Properties.Resources.prn_icon90;
            this._o_BtnPrn.BackgroundImageLayout = ImageLayout.Stretch;
            this._o_BtnPrn.Font = new Font("B Titr", 12F, FontStyle.Bold);
            this._o_BtnPrn.Location = new Point(12, 15);
            this._o_BtnPrn.Margin = new Padding(4, 5, 4, 5);
            this._o_BtnPrn.Name = "_o_BtnPrn";
            this._o_BtnPrn.Size = new Size(60, 60);
            this._o_BtnPrn.TabIndex = 20;
            this._o_BtnPrn.UseVisualStyleBackColor = false;
            this._o_BtnPrn.Click += new EventHandler(this._o_BtnPrn_Click);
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
            this._o_grid._a_P_TableName = "NULL";
            this._o_grid._a_P_typeGrid = true;
            this._o_grid.AllowUserToOrderColumns = true;
            this._o_grid.BackgroundColor = Color.White;
            dataGridViewCellStyle1.Alignment = DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle1.BackColor = Color.White;
            dataGridViewCellStyle1.Font = new Font("B Koodak", 14.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(178)));
            dataGridViewCellStyle1.ForeColor = SystemColors.WindowText;
            dataGridViewCellStyle1.SelectionBackColor = SystemColors.Highlight;
            dataGridViewCellStyle1.SelectionForeColor = SystemColors.HighlightText;
            this._o_grid.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            this._o_grid.ColumnHeadersHeight = 80;
            this._o_grid.Columns.AddRange(new DataGridViewColumn[] {
            this.code_kala,
            this.name_kala,
            this.ayar,
            this.vazn,
            this.vazn750,
            this.tedad,
            this.ojrat,
            this.darsad});
            dataGridViewCellStyle2.Alignment = DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = Color.White;
            dataGridViewCellStyle2.Font = new Font("B Koodak", 14.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(178)));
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
            dataGridViewCellStyle3.BackColor = Color.White;
            dataGridViewCellStyle3.Font = new Font("B Koodak", 14.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(178)));
            dataGridViewCellStyle3.ForeColor = SystemColors.WindowText;
            dataGridViewCellStyle3.SelectionBackColor = SystemColors.Highlight;
            dataGridViewCellStyle3.SelectionForeColor = SystemColors.HighlightText;
            this._o_grid.RowHeadersDefaultCellStyle = dataGridViewCellStyle3;
            this._o_grid.RowTemplate.Height = 50;
            this._o_grid.Size = new Size(2013, 634);
            this._o_grid.TabIndex = 6;
            this._o_grid._a_e_trans += new _a_C_EGrid._a_E_Transaction(this._o_grid__a_e_trans);
            this._o_grid._a_e_State += new _a_C_EGrid._a_E_Transaction(this._o_grid__a_e_State);
            this._o_grid.DoubleClick += new EventHandler(this._o_grid_DoubleClick);
            this._o_grid.KeyDown += new KeyEventHandler(this._o_grid_KeyDown);
            // 
            // code_kala
            // 
            this.code_kala.DataPropertyName = "code_kala";
            dataGridViewCellStyle4.Alignment = DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle4.Font = new Font("B Mitra", 15F, FontStyle.Bold);
            this.code_kala.DefaultCellStyle = dataGridViewCellStyle4;
            this.code_kala.HeaderText = "کد کالا";
            this.code_kala.MaxInputLength = 3;
            this.code_kala.Name = "code_kala";
            this.code_kala.Width = 80;
            // 
            // name_kala
            // 
            this.name_kala.DataPropertyName = "name_kala";
            dataGridViewCellStyle5.Alignment = DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle5.Font = new Font("B Mitra", 14F, FontStyle.Bold);
            this.name_kala.DefaultCellStyle = dataGridViewCellStyle5;
            this.name_kala.HeaderText = "نام کالا";
            this.name_kala.MaxInputLength = 50;
            this.name_kala.Name = "name_kala";
            this.name_kala.Width = 380;
            // 
            // ayar
            // 
            this.ayar.DataPropertyName = "ayar";
            dataGridViewCellStyle6.Alignment = DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle6.Font = new Font("B Mitra", 14F, FontStyle.Bold);
            this.ayar.DefaultCellStyle = dataGridViewCellStyle6;
            this.ayar.HeaderText = "عیار";
            this.ayar.MaxInputLength = 8;
            this.ayar.Name = "ayar";
            // 
            // vazn
            // 
            this.vazn.DataPropertyName = "vazn";
            dataGridViewCellStyle7.Alignment = DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle7.Font = new Font("B Mitra", 15F, FontStyle.Bold);
            this.vazn.DefaultCellStyle = dataGridViewCellStyle7;
            this.vazn.HeaderText = "وزن";
            this.vazn.MaxInputLength = 16;
            this.vazn.Name = "vazn";
            this.vazn.Width = 160;
            // 
            // vazn750
            // 
            this.vazn750.DataPropertyName = "vazn750";
            dataGridViewCellStyle8.Alignment = DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle8.Font = new Font("B Mitra", 13F, FontStyle.Bold);
            this.vazn750.DefaultCellStyle = dataGridViewCellStyle8;
            this.vazn750.HeaderText = "وزن0";
            this.vazn750.MaxInputLength = 16;
            this.vazn750.Name = "vazn750";
            this.vazn750.Width = 180;
            // 
            // tedad
            // 
            this.tedad.DataPropertyName = "tedad";
            dataGridViewCellStyle9.Alignment = DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle9.Font = new Font("B Mitra", 14F, FontStyle.Bold);
            this.tedad.DefaultCellStyle = dataGridViewCellStyle9;
            this.tedad.HeaderText = "تعداد";
            this.tedad.MaxInputLength = 9;
            this.tedad.Name = "tedad";
            this.tedad.Width = 120;
            // 
            // ojrat
            // 
            this.ojrat.DataPropertyName = "karmozd";
            dataGridViewCellStyle10.Alignment = DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle10.Font = new Font("B Mitra", 10F, FontStyle.Bold);
            dataGridViewCellStyle10.Format = "C0";
            dataGridViewCellStyle10.NullValue = null;
            this.ojrat.DefaultCellStyle = dataGridViewCellStyle10;
            this.ojrat.HeaderText = "اجرت";
            this.ojrat.Name = "ojrat";
            this.ojrat.Width = 120;
            // 
            // darsad
            // 
            this.darsad.DataPropertyName = "darsad";
            dataGridViewCellStyle11.Alignment = DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle11.Font = new Font("B Mitra", 14F, FontStyle.Bold);
            this.darsad.DefaultCellStyle = dataGridViewCellStyle11;
            this.darsad.HeaderText = "درصد";
            this.darsad.Name = "darsad";
            // 
            // _o_lblDate1
            // 
            this._o_lblDate1.AutoSize = true;
            this._o_lblDate1.Font = new Font("B Koodak", 14.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(178)));
            this._o_lblDate1.Location = new Point(1648, 20);
            this._o_lblDate1.Margin = new Padding(4, 0, 4, 0);
            this._o_lblDate1.Name = "_o_lblDate1";
            this._o_lblDate1.RightToLeft = RightToLeft.Yes;
            this._o_lblDate1.Size = new Size(110, 50);
            this._o_lblDate1.TabIndex = 23;
            this._o_lblDate1.Text = "از تاریخ :";
            // 
            // _o_lblDate2
            // 
            this._o_lblDate2.AutoSize = true;
            this._o_lblDate2.Font = new Font("B Koodak", 14.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(178)));
            this._o_lblDate2.Location = new Point(1368, 20);
            this._o_lblDate2.Margin = new Padding(4, 0, 4, 0);
            this._o_lblDate2.Name = "_o_lblDate2";
            this._o_lblDate2.RightToLeft = RightToLeft.Yes;
            this._o_lblDate2.Size = new Size(108, 50);
            this._o_lblDate2.TabIndex = 25;
            this._o_lblDate2.Text = "تا تاریخ :";
            // 
            // _o_LblCodeNo
            // 
            this._o_LblCodeNo.AutoSize = true;
            this._o_LblCodeNo.Font = new Font("B Koodak", 14.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(178)));
            this._o_LblCodeNo.Location = new Point(1125, 20);
            this._o_LblCodeNo.Margin = new Padding(4, 0, 4, 0);
            this._o_LblCodeNo.Name = "_o_LblCodeNo";
            this._o_LblCodeNo.RightToLeft = RightToLeft.Yes;
            this._o_LblCodeNo.Size = new Size(67, 50);
            this._o_LblCodeNo.TabIndex = 62;
            this._o_LblCodeNo.Text = "کد  :";
            // 
            // _o_lbl110
            // 
            this._o_lbl110.BackColor = Color.FromArgb(((int)(((byte)(170)))), ((int)(((byte)(230)))), ((int)(((byte)(230)))));
            this._o_lbl110.Font = new Font("B Koodak", 14.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(178)));
            this._o_lbl110.Location = new Point(1852, 743);
            this._o_lbl110.Margin = new Padding(4, 0, 4, 0);
            this._o_lbl110.Name = "_o_lbl110";
            this._o_lbl110.RightToLeft = RightToLeft.Yes;
            this._o_lbl110.Size = new Size(158, 57);
            this._o_lbl110.TabIndex = 68;
            this._o_lbl110.Text = "جمع متفرقه";
            // 
            // _o_lblVazn750_110
            // 
            this._o_lblVazn750_110.BackColor = Color.FromArgb(((int)(((byte)(170)))), ((int)(((byte)(230)))), ((int)(((byte)(230)))));
            this._o_lblVazn750_110.Font = new Font("B Koodak", 14.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(178)));
            this._o_lblVazn750_110.Location = new Point(1485, 743);
            this._o_lblVazn750_110.Margin = new Padding(4, 0, 4, 0);
            this._o_lblVazn750_110.Name = "_o_lblVazn750_110";
            this._o_lblVazn750_110.RightToLeft = RightToLeft.Yes;
            this._o_lblVazn750_110.Size = new Size(183, 57);
            this._o_lblVazn750_110.TabIndex = 67;
            this._o_lblVazn750_110.Text = "0";
            // 
            // _o_lblVazn110
            // 
            this._o_lblVazn110.BackColor = Color.FromArgb(((int)(((byte)(170)))), ((int)(((byte)(230)))), ((int)(((byte)(230)))));
            this._o_lblVazn110.Font = new Font("B Koodak", 14.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(178)));
            this._o_lblVazn110.Location = new Point(1677, 743);
            this._o_lblVazn110.Margin = new Padding(4, 0, 4, 0);
            this._o_lblVazn110.Name = "_o_lblVazn110";
            this._o_lblVazn110.RightToLeft = RightToLeft.Yes;
            this._o_lblVazn110.Size = new Size(166, 57);
            this._o_lblVazn110.TabIndex = 66;
            this._o_lblVazn110.Text = "0";
            // 
            // _o_lblAbshode2
            // 
            this._o_lblAbshode2.BackColor = Color.FromArgb(((int)(((byte)(170)))), ((int)(((byte)(230)))), ((int)(((byte)(230)))));
            this._o_lblAbshode2.Font = new Font("B Koodak", 14.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(178)));
            this._o_lblAbshode2.Location = new Point(1852, 805);
            this._o_lblAbshode2.Margin = new Padding(4, 0, 4, 0);
            this._o_lblAbshode2.Name = "_o_lblAbshode2";
            this._o_lblAbshode2.RightToLeft = RightToLeft.Yes;
            this._o_lblAbshode2.Size = new Size(158, 57);
            this._o_lblAbshode2.TabIndex = 71;
            this._o_lblAbshode2.Text = "جمع آبشده";
            // 
            // _o_lblSumVazn750Abshode2
            // 
            this._o_lblSumVazn750Abshode2.BackColor = Color.FromArgb(((int)(((byte)(170)))), ((int)(((byte)(230)))), ((int)(((byte)(230)))));
            this._o_lblSumVazn750Abshode2.Font = new Font("B Koodak", 14.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(178)));
            this._o_lblSumVazn750Abshode2.Location = new Point(1485, 805);
            this._o_lblSumVazn750Abshode2.Margin = new Padding(4, 0, 4, 0);
            this._o_lblSumVazn750Abshode2.Name = "_o_lblSumVazn750Abshode2";
            this._o_lblSumVazn750Abshode2.RightToLeft = RightToLeft.Yes;
            this._o_lblSumVazn750Abshode2.Size = new Size(183, 57);
            this._o_lblSumVazn750Abshode2.TabIndex = 70;
            this._o_lblSumVazn750Abshode2.Text = "0";
            // 
            // _o_lblSumVaznAbshode2
            // 
            this._o_lblSumVaznAbshode2.BackColor = Color.FromArgb(((int)(((byte)(170)))), ((int)(((byte)(230)))), ((int)(((byte)(230)))));
            this._o_lblSumVaznAbshode2.Font = new Font("B Koodak", 14.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(178)));
            this._o_lblSumVaznAbshode2.Location = new Point(1677, 805);
            this._o_lblSumVaznAbshode2.Margin = new Padding(4, 0, 4, 0);
            this._o_lblSumVaznAbshode2.Name = "_o_lblSumVaznAbshode2";
            this._o_lblSumVaznAbshode2.RightToLeft = RightToLeft.Yes;
            this._o_lblSumVaznAbshode2.Size = new Size(166, 57);
            this._o_lblSumVaznAbshode2.TabIndex = 69;
            this._o_lblSumVaznAbshode2.Text = "0";
            // 
            // _o_lblVaznSeke
            // 
            this._o_lblVaznSeke.BackColor = Color.FromArgb(((int)(((byte)(170)))), ((int)(((byte)(230)))), ((int)(((byte)(230)))));
            this._o_lblVaznSeke.Font = new Font("B Koodak", 14.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(178)));
            this._o_lblVaznSeke.Location = new Point(1852, 868);
            this._o_lblVaznSeke.Margin = new Padding(4, 0, 4, 0);
            this._o_lblVaznSeke.Name = "_o_lblVaznSeke";
            this._o_lblVaznSeke.RightToLeft = RightToLeft.Yes;
            this._o_lblVaznSeke.Size = new Size(158, 57);
            this._o_lblVaznSeke.TabIndex = 74;
            this._o_lblVaznSeke.Text = "جمع سکه";
            // 
            // _o_lblSumVazn750Seke
            // 
            this._o_lblSumVazn750Seke.BackColor = Color.FromArgb(((int)(((byte)(170)))), ((int)(((byte)(230)))), ((int)(((byte)(230)))));
            this._o_lblSumVazn750Seke.Font = new Font("B Koodak", 14.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(178)));
            this._o_lblSumVazn750Seke.Location = new Point(1485, 868);
            this._o_lblSumVazn750Seke.Margin = new Padding(4, 0, 4, 0);
            this._o_lblSumVazn750Seke.Name = "_o_lblSumVazn750Seke";
            this._o_lblSumVazn750Seke.RightToLeft = RightToLeft.Yes;
            this._o_lblSumVazn750Seke.Size = new Size(183, 57);
            this._o_lblSumVazn750Seke.TabIndex = 73;
            this._o_lblSumVazn750Seke.Text = "0";
            // 
            // _o_lblSumVaznSeke
            // 
            this._o_lblSumVaznSeke.BackColor = Color.FromArgb(((int)(((byte)(170)))), ((int)(((byte)(230)))), ((int)(((byte)(230)))));
            this._o_lblSumVaznSeke.Font = new Font("B Koodak", 14.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(178)));
            this._o_lblSumVaznSeke.Location = new Point(1677, 868);
            this._o_lblSumVaznSeke.Margin = new Padding(4, 0, 4, 0);
            this._o_lblSumVaznSeke.Name = "_o_lblSumVaznSeke";
            this._o_lblSumVaznSeke.RightToLeft = RightToLeft.Yes;
            this._o_lblSumVaznSeke.Size = new Size(166, 57);
            this._o_lblSumVaznSeke.TabIndex = 72;
            this._o_lblSumVaznSeke.Text = "0";
            // 
            // _o_lblSumTedadSeke
            // 
            this._o_lblSumTedadSeke.BackColor = Color.FromArgb(((int)(((byte)(170)))), ((int)(((byte)(230)))), ((int)(((byte)(230)))));
            this._o_lblSumTedadSeke.Font = new Font("B Koodak", 14.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(178)));
            this._o_lblSumTedadSeke.Location = new Point(1320, 868);
            this._o_lblSumTedadSeke.Margin = new Padding(4, 0, 4, 0);
            this._o_lblSumTedadSeke.Name = "_o_lblSumTedadSeke";
            this._o_lblSumTedadSeke.RightToLeft = RightToLeft.Yes;
            this._o_lblSumTedadSeke.Size = new Size(156, 57);
            this._o_lblSumTedadSeke.TabIndex = 75;
            this._o_lblSumTedadSeke.Text = "0";
            // 
            // _o_LblSumKarmozdSeke
            // 
            this._o_LblSumKarmozdSeke.BackColor = Color.FromArgb(((int)(((byte)(170)))), ((int)(((byte)(230)))), ((int)(((byte)(230)))));
            this._o_LblSumKarmozdSeke.Font = new Font("B Koodak", 14.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(178)));
            this._o_LblSumKarmozdSeke.Location = new Point(9, 868);
            this._o_LblSumKarmozdSeke.Margin = new Padding(4, 0, 4, 0);
            this._o_LblSumKarmozdSeke.Name = "_o_LblSumKarmozdSeke";
            this._o_LblSumKarmozdSeke.RightToLeft = RightToLeft.Yes;
            this._o_LblSumKarmozdSeke.Size = new Size(322, 57);
            this._o_LblSumKarmozdSeke.TabIndex = 76;
            this._o_LblSumKarmozdSeke.Text = "0";
            // 
            // _o_LblKarmozdSekeTitle
            // 
            this._o_LblKarmozdSekeTitle.BackColor = Color.FromArgb(((int)(((byte)(170)))), ((int)(((byte)(230)))), ((int)(((byte)(230)))));
            this._o_LblKarmozdSekeTitle.Font = new Font("B Koodak", 14.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(178)));
            this._o_LblKarmozdSekeTitle.Location = new Point(336, 868);
            this._o_LblKarmozdSekeTitle.Margin = new Padding(4, 0, 4, 0);
            this._o_LblKarmozdSekeTitle.Name = "_o_LblKarmozdSekeTitle";
            this._o_LblKarmozdSekeTitle.RightToLeft = RightToLeft.Yes;
            this._o_LblKarmozdSekeTitle.Size = new Size(279, 57);
            this._o_LblKarmozdSekeTitle.TabIndex = 77;
            this._o_LblKarmozdSekeTitle.Text = "کارمزد سکه های بانکی";
            // 
            // _o_cmbTypeArz
            // 
            this._o_cmbTypeArz._a_P_isEnterNextTab = true;
            this._o_cmbTypeArz.DropDownStyle = ComboBoxStyle.DropDownList;
            this._o_cmbTypeArz.Font = new Font("B Koodak", 14.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(178)));
            this._o_cmbTypeArz.FormattingEnabled = true;
            this._o_cmbTypeArz.Location = new Point(1756, 15);
            this._o_cmbTypeArz.Margin = new Padding(4, 5, 4, 5);
            this._o_cmbTypeArz.Name = "_o_cmbTypeArz";
            this._o_cmbTypeArz.RightToLeft = RightToLeft.Yes;
            this._o_cmbTypeArz.Size = new Size(248, 58);
            this._o_cmbTypeArz.TabIndex = 0;
            // 
            // FrKardexKol
            // 
            this.AutoScaleDimensions = new SizeF(9F, 20F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.BackColor = Color.White;
            this.ClientSize = new Size(2016, 1123);
            this.Controls.Add(this._o_cmbTypeArz);
            this.Controls.Add(this._o_LblKarmozdSekeTitle);
            this.Controls.Add(this._o_LblSumKarmozdSeke);
            this.Controls.Add(this._o_lblSumTedadSeke);
            this.Controls.Add(this._o_lblVaznSeke);
            this.Controls.Add(this._o_lblSumVazn750Seke);
            this.Controls.Add(this._o_lblSumVaznSeke);
            this.Controls.Add(this._o_lblAbshode2);
            this.Controls.Add(this._o_lblSumVazn750Abshode2);
            this.Controls.Add(this._o_lblSumVaznAbshode2);
            this.Controls.Add(this._o_lbl110);
            this.Controls.Add(this._o_lblVazn750_110);
            this.Controls.Add(this._o_lblVazn110);
            this.Controls.Add(this._o_lblTedad);
            this.Controls.Add(this._o_lblDarsad);
            this.Controls.Add(this._o_lblSumDarsad);
            this.Controls.Add(this._o_btnAddCode);
            this.Controls.Add(this._o_TxTCodeNo);
            this.Controls.Add(this._o_TxTOnvan);
            this.Controls.Add(this._o_lblOnvan);
            this.Controls.Add(this._o_lblSumSangOjrat);
            this.Controls.Add(this._o_lblSumKarOjrat);
            this.Controls.Add(this._o_lblSumOjrat);
            this.Controls.Add(this._o_lblKargahAbshode);
            this.Controls.Add(this._o_lblSumKargahAbshode750);
            this.Controls.Add(this._o_lblSumKargahAbshode);
            this.Controls.Add(this._o_lblKargah);
            this.Controls.Add(this._o_lblAbshode);
            this.Controls.Add(this._o_lblSumKargah750);
            this.Controls.Add(this._o_lblSumKargah);
            this.Controls.Add(this._o_lblSumAbshode750);
            this.Controls.Add(this._o_lblSumAbshode);
            this.Controls.Add(this._o_lblMojodi);
            this.Controls.Add(this._o_lblSang);
            this.Controls.Add(this._o_lblKar);
            this.Controls.Add(this._o_lblSumSang750);
            this.Controls.Add(this._o_lblSumSang);
            this.Controls.Add(this._o_lblSumKar750);
            this.Controls.Add(this._o_lblSumKar);
            this.Controls.Add(this._o_lblSumVazn750);
            this.Controls.Add(this._o_lblSumVazn);
            this.Controls.Add(this._o_lblSumTedad);
            this.Controls.Add(this._o_btnDisplay);
            this.Controls.Add(this._o_TxTDate2);
            this.Controls.Add(this._o_TxTDate1);
            this.Controls.Add(this._o_BtnPrn);
            this.Controls.Add(this._o_grid);
            this.Controls.Add(this._o_lblDate2);
            this.Controls.Add(this._o_LblCodeNo);
            this.Controls.Add(this._o_lblDate1);
            this.Margin = new Padding(4, 5, 4, 5);
            this.MaximizeBox = false;
            this.Name = "FrKardexKol";
            this.StartPosition = FormStartPosition.Manual;
            this.Text = "موجودی کالا";
            this.FormClosed += new FormClosedEventHandler(this.FrTafzil_FormClosed);
            this.Load += new EventHandler(this.FrKardexKol_Load);
            this.Shown += new EventHandler(this.FrKardexKol_Shown);
            ((System.ComponentModel.ISupportInitialize)(this._o_grid)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
    }
}
