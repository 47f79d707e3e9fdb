/*
 * Shows a grid of weighed item rows for one document number and row index, and keeps count and
 * weight totals in the read-only boxes under it. Rows are added three ways: a FrBFactorGet dialog,
 * an 8-character scanned barcode decoded in TextChanged, or a typed numeric weight taken on Leave
 * or by timer2. Each insert or delete goes through _a_C_FactorRiz_db and then _f_setData, which
 * rebinds the grid and recomputes the totals. KolNo, RowIndex and ShoSanad must be set before the
 * first insert or load. When the form closes, FormClosed runs the save handler, which raises
 * _a_e_ins or _a_e_edit once with the code, name and totals.
 */
using System;

#region

using System.Windows.Forms;
using WelriBex;
using Telbelio.Classes.Db.Onvan.Kala;
using Telbelio.Classes.Db.Sanad.Factor;
using Telbelio.Classes.PUB.CTRL;
using Telbelio.Classes.Public.Db;
using Telbelio.Menu.Utils;

#endregion

namespace Telbelio.Menu.Editor.Sanad
{
    public partial class FrBFactorList : Form
    {
        #region variable & event

        /// <summary>
        /// Signature shared by _a_e_ins and _a_e_edit; the values come from the code box, the name
        /// combo and the four total boxes, in this order.
        /// </summary>
        public delegate void _a_E_DeleEvents(string CodeKala, string NameKala, double SumTedad,
            double SumVaznKhales, double SumVaznSang,
            double SumVaznKol);

        private int _SndNo;
        private bool _typeForm;
        public event _a_E_DeleEvents _a_e_ins;
        public event _a_E_DeleEvents _a_e_edit;
        private string date;
        private string _kolNo;
        private string _kolOnv;
        /// <summary>
        /// Set by TextChanged when the typed text passes the numeric check while no 8-character
        /// barcode type is active; Leave or timer2 then inserts it and clears the flag.
        /// </summary>
        private bool _isBarcodeOK = false;
        /// <summary>
        /// Makes the save handler run at most once, even though it calls Close and is itself called
        /// from FormClosed.
        /// </summary>
        private bool _isReported = false;

        #endregion

        public FrBFactorList()
        {
            // Every control is scaled by Program.arz horizontally and Program.tool vertically
            // after InitializeComponent has placed it at its designer position.
            InitializeComponent();
            //----------------عیت مدت ابعاد و مکان
            _f_setLocation(Program.arz, Program.tool);
            _f_setSize(Program.arz, Program.tool);
            _o_TxTShoSanad._a_G_SetCtrl(Program.arz, Program.tool);
            _o_TxTDate._a_G_SetCtrl(Program.arz, Program.tool);
            _o_TxTTime._a_G_SetCtrl(Program.arz, Program.tool);
            _o_lblShoSanad._a_G_SetCtrl(Program.arz, Program.tool);
            _o_lblDate._a_G_SetCtrl(Program.arz, Program.tool);
            _o_lblCodeKala._a_G_SetCtrl(Program.arz, Program.tool);
            _o_lblNameKala._a_G_SetCtrl(Program.arz, Program.tool);
            _o_lblBarcode._a_G_SetCtrl(Program.arz, Program.tool);
            _o_CmbTypeSanad._a_G_SetCtrl(Program.arz, Program.tool);
            _o_CmbKalaName._a_G_SetCtrl(Program.arz, Program.tool);
            _o_TxTCodeKala._a_G_SetCtrl(Program.arz, Program.tool);
            // The barcode box is a plain TextBox without _a_G_SetCtrl, so its location, size and
            // font are scaled by hand here. The font size uses the form's Font, not the box's own.
            double X = _o_TxTBarcode.Location.X * Program.arz;
            double Y = _o_TxTBarcode.Location.Y * Program.tool;
            _o_TxTBarcode.Location = new System.Drawing.Point(Convert.ToInt32(X), Convert.ToInt32(Y));
            X = _o_TxTBarcode.Size.Width * Program.arz;
            Y = _o_TxTBarcode.Size.Height * Program.tool;
            _o_TxTBarcode.Size = new System.Drawing.Size(Convert.ToInt32(X), Convert.ToInt32(Y));
            _o_TxTBarcode.Font = new System.Drawing.Font(Font.FontFamily.Name,
                (float)Program.arz * Font.Size,
                Font.Style);
            _o_TxTSumTedad._a_G_SetCtrl(Program.arz, Program.tool);
            _o_TxTSumVazn._a_G_SetCtrl(Program.arz, Program.tool);
            _o_TxTSumSang._a_G_SetCtrl(Program.arz, Program.tool);
            _o_TxTSumVaznKol._a_G_SetCtrl(Program.arz, Program.tool);
            _o_BtnDelSanad._a_G_SetCtrl(Program.arz, Program.tool);
            _o_BtnPre._a_G_SetCtrl(Program.arz, Program.tool);
            _o_BtnNxt._a_G_SetCtrl(Program.arz, Program.tool);
            _o_BtnIns._a_G_SetCtrl(Program.arz, Program.tool);
            _o_BtnDelRow._a_G_SetCtrl(Program.arz, Program.tool);
            _o_BtnPrnRow._a_G_SetCtrl(Program.arz, Program.tool);
            _o_BtnPrnBox._a_G_SetCtrl(Program.arz, Program.tool);
            _o_BtnSabt._a_G_SetCtrl(Program.arz, Program.tool);
            _o_grid._a_G_SetCtrl(Program.arz, Program.tool);
            // Replaces the designer's "factor_riz" and true grid settings with these runtime
            // values.
            _o_grid._a_P_TableName = "sanad";
            _o_grid._a_P_typeGrid = false;
            // Removes the designer's sample items; the _a_P_NameKala setter later puts in the one
            // real name.
            _o_CmbKalaName.Items.Clear();
            _f_escGrid();
        }

        public void _a_G_setData2Grid()
        {
            _f_setData();
        }

        #region Properties

        #region form

        /// <summary>
        /// Passes the form type to the grid and sets the grid's search column to 1, the item code
        /// column.
        /// </summary>
        public bool _a_P_TypeForm
        {
            get => _typeForm;
            set
            {
                _typeForm = value;
                _o_grid._a_P_typeGrid = _typeForm;
                _o_grid._a_P_ColumnSrch = 1;
            }
        }

        #endregion

        #region Variable

        private string _us_id = "1";

        /// <summary>
        /// Setting this reloads the grid at once through _f_setData. That reload reads RowIndex and
        /// ShoSanad, so those must be set first. "INS" makes the save handler raise _a_e_ins; any
        /// other value raises _a_e_edit.
        /// </summary>
        public string _a_P_TypeTransaction
        {
            get => _typeTransaction;
            set
            {
                _typeTransaction = value;
                _f_setData();
            }
        }

        public decimal _a_P_ZaribX
        {
            get => _zaribX;
            set => _zaribX = value;
        }

        public decimal _a_P_ZaribY
        {
            get => _zaribY;
            set => _zaribY = value;
        }

        public string _a_P_id
        {
            get => _us_id;
            set => _us_id = value;
        }

        private bool _readBarcode = false;
        private string _typeTransaction = "NULL";
        private int _RowSnd = -1;
        private double _RowIndex = -1;

        public int _a_P_TypeBarcode
        {
            get => _typeBarcodePrint;
            set => _typeBarcodePrint = value;
        }

        public string _a_P_KolNo
        {
            get => _kolNo;
            set => _kolNo = value;
        }

        public string _a_P_KolOnv
        {
            get => _kolOnv;
            set => _kolOnv = value;
        }

        public double _a_P_RowIndex
        {
            get => _RowIndex;
            set => _RowIndex = value;
        }

        private int _CodeKala = -1;
        private string _NameKala = "";
        private double _Vazn = 0;
        private double _Sang = 0;
        private double _VaznKol = 0;
        private int _typeBarcodePrint = -1;

        /// <summary>
        /// Serial of the selected row, read from the hidden column 0 that the designer binds to
        /// serial_factor_riz. Returns -1 when the cell is null or fails to parse.
        /// </summary>
        public int _a_P_CurrentIDRow
        {
            get
            {
                try
                {
                    // The numeric column indexes 0 to 5 here and in the properties below follow
                    // the order of Columns.AddRange in the designer. User reordering only changes
                    // display order, but changing that AddRange order would break these reads.
                    if (_o_grid[0, _o_grid._a_P_CurrentRow].Value != null)
                    {
                        _RowSnd = int.Parse(
                            _o_grid[0,
                                    _o_grid._a_P_CurrentRow]
                                .Value.ToString()
                                .Trim());
                        return _RowSnd;
                    }

                    return -1;
                }
                catch
                {
                    return -1;
                }
            }
        }

        /// <summary>
        /// Unlike the ID getter, this has no try block. A non-integer cell in column 1 therefore
        /// throws to the caller.
        /// </summary>
        public int _a_P_CurrentKala
        {
            get
            {
                if (_o_grid[1, _o_grid._a_P_CurrentRow].Value != null)
                {
                    _CodeKala = int.Parse(_o_grid[1, _o_grid._a_P_CurrentRow].Value.ToString().Trim());
                    return _CodeKala;
                }

                return -1;
            }
        }

        public string _a_P_CurrentOnv
        {
            get
            {
                if (_o_grid[2, _o_grid._a_P_CurrentRow].Value != null)
                {
                    _NameKala = _o_grid[2, _o_grid._a_P_CurrentRow].Value.ToString().Trim();
                    return _NameKala;
                }

                return "";
            }
        }

        public double _a_P_CurrentVazn
        {
            get
            {
                try
                {
                    if (_o_grid[3, _o_grid._a_P_CurrentRow].Value != null)
                    {
                        _Vazn = Convert.ToDouble(_o_grid[3, _o_grid._a_P_CurrentRow].Value.ToString().Trim());
                        return _Vazn;
                    }

                    return 0;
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
                    // A NaN value, detected by its text form, is stored as 0 so the grid column
                    // sum stays numeric. Errors such as having no current row are swallowed.
                    if (value.ToString() != "NaN")
                    {
                        _o_grid[3, _o_grid._a_P_CurrentRow].Value = value;
                    }
                    else
                    {
                        _o_grid[3, _o_grid._a_P_CurrentRow].Value = 0;
                    }
                }
                catch
                {
                    // ignored
                }
            }
        }

        public double _a_P_CurrentSang
        {
            get
            {
                try
                {
                    if (_o_grid[4, _o_grid._a_P_CurrentRow].Value != null)
                    {
                        _Sang = Convert.ToDouble(_o_grid[4, _o_grid._a_P_CurrentRow].Value.ToString().Trim());
                        return _Sang;
                    }

                    return 0;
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
                    if (value.ToString() != "NaN")
                    {
                        _o_grid[4, _o_grid._a_P_CurrentRow].Value = value;
                    }
                    else
                    {
                        _o_grid[4, _o_grid._a_P_CurrentRow].Value = 0;
                    }
                }
                catch
                {
                    // ignored
                }
            }
        }

        public double _a_P_CurrentVaznKol
        {
            get
            {
                try
                {
                    if (_o_grid[5, _o_grid._a_P_CurrentRow].Value != null)
                    {
                        _VaznKol = Convert.ToDouble(_o_grid[5, _o_grid._a_P_CurrentRow].Value.ToString().Trim());
                        return _VaznKol;
                    }

                    return 0;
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
                    if (value.ToString() != "NaN")
                    {
                        _o_grid[5, _o_grid._a_P_CurrentRow].Value = value;
                    }
                    else
                    {
                        _o_grid[5, _o_grid._a_P_CurrentRow].Value = 0;
                    }
                }
                catch
                {
                    // ignored
                }
            }
        }

        private double _SumTedad = 0;
        private double _SumVazn = 0;
        private double _SumSang = 0;
        private double _SumVaznKol = 0;

        /// <summary>
        /// Reads the count box. The text is parsed only when AriaFormat._a_gToleReshteAdadi returns
        /// non-zero for it; otherwise, and on any parse error, the result is 0.
        /// </summary>
        public int _a_P_SumTedad
        {
            get
            {
                try
                {
                    if (new AriaFormat()._a_gToleReshteAdadi(_o_TxTSumTedad.Text.Trim()) != 0)
                    {
                        return int.Parse(_o_TxTSumTedad.Text.Trim());
                    }

                    return 0;
                }
                catch
                {
                    return 0;
                }
            }
            // The box is written only when the same check is non-zero for the new value; otherwise
            // it keeps its previous text. "0" is written only when the check throws.
            set
            {
                try
                {
                    if (new AriaFormat()._a_gToleReshteAdadi(value.ToString()) != 0)
                    {
                        _o_TxTSumTedad.Text = value.ToString();
                    }
                }
                catch
                {
                    _o_TxTSumTedad.Text = "0";
                }
            }
        }

        /// <summary>
        /// Same read and write rules as _a_P_SumTedad, but parsed as double. These totals are what
        /// the save event and box-label printing send.
        /// </summary>
        public double _a_P_SumVazn
        {
            get
            {
                try
                {
                    if (new AriaFormat()._a_gToleReshteAdadi(_o_TxTSumVazn.Text.Trim()) != 0)
                    {
                        return Convert.ToDouble(_o_TxTSumVazn.Text.Trim());
                    }

                    return 0;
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
                    if (new AriaFormat()._a_gToleReshteAdadi(value.ToString()) != 0)
                    {
                        _o_TxTSumVazn.Text = value.ToString();
                    }
                }
                catch
                {
                    _o_TxTSumVazn.Text = "0";
                }
            }
        }

        public double _a_P_SumVaznSang
        {
            get
            {
                try
                {
                    if (new AriaFormat()._a_gToleReshteAdadi(_o_TxTSumSang.Text.Trim()) != 0)
                    {
                        return Convert.ToDouble(_o_TxTSumSang.Text.Trim());
                    }

                    return 0;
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
                    if (new AriaFormat()._a_gToleReshteAdadi(value.ToString()) != 0)
                    {
                        _o_TxTSumSang.Text = value.ToString();
                    }
                }
                catch
                {
                    _o_TxTSumSang.Text = "0";
                }
            }
        }

        public double _a_P_SumVaznKol
        {
            get
            {
                try
                {
                    if (new AriaFormat()._a_gToleReshteAdadi(_o_TxTSumVaznKol.Text.Trim()) != 0)
                    {
                        return Convert.ToDouble(_o_TxTSumVaznKol.Text.Trim());
                    }

                    return 0;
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
                    if (new AriaFormat()._a_gToleReshteAdadi(value.ToString()) != 0)
                    {
                        _o_TxTSumVaznKol.Text = value.ToString();
                    }
                }
                catch
                {
                    _o_TxTSumVaznKol.Text = "0";
                }
            }
        }

        /// <summary>
        /// Document number used in every database call and label. Reads as 0 when the text fails
        /// the check or the conversion.
        /// </summary>
        public int _a_P_ShoSanad
        {
            get
            {
                try
                {
                    if (new AriaFormat()._a_gToleReshteAdadi(_o_TxTShoSanad.Text.Trim()) != 0)
                    {
                        return Convert.ToInt32(_o_TxTShoSanad.Text.Trim());
                    }

                    return 0;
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
                    if (new AriaFormat()._a_gToleReshteAdadi(value.ToString()) != 0)
                    {
                        _o_TxTShoSanad.Text = value.ToString();
                    }
                }
                catch
                {
                    _o_TxTShoSanad.Text = "0";
                }
            }
        }

        public string _a_P_Date
        {
            get => _o_TxTDate.Text;
            set => _o_TxTDate.Text = value;
        }

        public string _a_P_Time
        {
            get => _o_TxTTime.Text;
            set => _o_TxTTime.Text = value;
        }

        #endregion

        #region Ctrl

        public string _a_P_CodeKala
        {
            get => _o_TxTCodeKala.Text;
            set => _o_TxTCodeKala.Text = value;
        }

        /// <summary>
        /// The getter returns the combo's text. The setter replaces all items with the single given
        /// name and selects it, so the combo always shows exactly that name.
        /// </summary>
        public string _a_P_NameKala
        {
            get => _o_CmbKalaName.Text;
            set
            {
                _o_CmbKalaName.Items.Clear();
                _o_CmbKalaName.Items.Add(value);
                _o_CmbKalaName.SelectedIndex = 0;
            }
        }

        public string _a_P_NoeSanadTitle
        {
            get => _o_CmbTypeSanad.Text;
            set => _o_CmbTypeSanad.Text = value;
        }

        /// <summary>
        /// Index 1 makes Insert open the FrBFactorGet dialog. Indexes above 1 make Form3_Shown
        /// focus the barcode box instead.
        /// </summary>
        public int _a_P_NoeSanadIndex
        {
            get => _o_CmbTypeSanad.SelectedIndex;
            set => _o_CmbTypeSanad.SelectedIndex = value;
        }

        #endregion

        #endregion
        /// <summary>
        /// تعیین وضعیت وروود اظلاعات از سمت کاربر
        /// </summary>
        public void _a_G_SetStatusCtrl(string TypeCtrl)
        {
            // "0" and "1" hide the barcode box and show the Insert button. "2" to "5" show and
            // focus the barcode box. Any other string changes nothing.
            switch (TypeCtrl)
            {
                case "0" //ورود - بارکد زن 
                    :
                    _f_isVoro(true);
                    break;
                case "1" //ورود - بارکد خوان
                    :
                    _f_isVoro(true);
                    break;
                case "2" //خروج - بارکدخوان
                    :
                    _f_isVoro(false);
                    break;
                case "3":
                    _f_isVoro(false);
                    break;
                case "4":
                    _f_isVoro(false);
                    break;
                case "5":
                    _f_isVoro(false);
                    break;
            }
        }

        private void _o_BtnSabt_Click(object sender, EventArgs e)
        {
            // FormClosed calls back into this method after the Close below. The flag makes that
            // second call return before it raises the event again.
            if (_isReported) return;
            _isReported = true;
            if (_a_P_TypeTransaction == "INS")
            {
                // Passes the four totals currently shown in the boxes, which _f_setSumBedBes
                // computed at the last grid reload.
                _a_e_ins(_a_P_CodeKala, _a_P_NameKala, _a_P_SumTedad, _a_P_SumVazn, _a_P_SumVaznSang,
                    _a_P_SumVaznKol);
            }
            else
            {
                _a_e_edit(_a_P_CodeKala, _a_P_NameKala, _a_P_SumTedad, _a_P_SumVazn, _a_P_SumVaznSang,
                    _a_P_SumVaznKol);
            }

            Close();
        }

        private void _o_BtnPre_Click(object sender, EventArgs e)
        {
            var SeqNo = 0;
            try
            {
                // At the first or last row, the out-of-range index passed to _a_g_FindRows is
                // swallowed, so the selection stays where it was.
                SeqNo = _o_grid._a_P_CurrentRow;
                SeqNo--;
                _o_grid._a_g_FindRows(SeqNo);
            }
            catch
            {
                // ignored
            }
        }

        private void _o_BtnNxt_Click(object sender, EventArgs e)
        {
            var SeqNo = 0;
            try
            {
                SeqNo = _o_grid._a_P_CurrentRow;
                SeqNo++;
                _o_grid._a_g_FindRows(SeqNo);
            }
            catch
            {
                // ignored
            }
        }

        private void _o_BtnDelRow_Click(object sender, EventArgs e)
        {
            _f_DEL();
        }

        private void _o_BtnDelSanad_Click(object sender, EventArgs e)
        {
            _f_DEL_ALL();
        }

        private void _o_BtnPrnRow_Click(object sender, EventArgs e)
        {
            try
            {
                // Prints only when the selected row has a positive net weight. The code and name
                // come from the form, while the three weights come from the selected row.
                if (_a_P_CurrentVazn > 0)
                {
                    new FrBFactorGet()._f_PrintBarcodeLine(_a_P_CodeKala, _a_P_CurrentVazn, _a_P_CurrentSang,
                        _a_P_CurrentVaznKol, _a_P_ShoSanad, _a_P_NameKala);
                }
            }
            catch
            {
                // ignored
            }
        }

        private void _o_BtnIns_Click(object sender, EventArgs e)
        {
            // With type index 1, a modal FrBFactorGet collects the weights; its _a_e_ins inserts a
            // row and _a_e_setData reloads the grid. With any other type, the barcode box is
            // emptied and focused for the next scan.
            if (_a_P_NoeSanadIndex == 1)
            {
                var _o_frm = new FrBFactorGet();
                _o_frm._a_P_id = _a_P_id;
                _o_frm._a_P_TypeForm = false;
                _o_frm._a_P_CodeKala = _a_P_CodeKala;
                _o_frm.Location = new System.Drawing.Point(0, 0);
                _o_frm._a_P_CurrentSanad = _a_P_ShoSanad;
                _o_frm._a_P_Name = _a_P_NameKala;
                _o_frm._a_e_ins += _o_frm__a_e_ins;
                _o_frm._a_e_setData += _o_frm__a_e_setData;
                _o_frm.ShowDialog();
            }
            else
            {
                _o_TxTBarcode.Focus();
                // Clearing the text fires TextChanged with an empty string. The 8-character length
                // test then skips any insert.
                _o_TxTBarcode.Text = "";
                _o_TxTBarcode.SelectAll();
                _o_TxTBarcode.Text = _o_TxTBarcode.Text.Trim();
                _o_TxTBarcode.SelectAll();
            }
        }

        private void _o_frm__a_e_ins(double VaznKol, double VaznSang, double VaznKhales)
        {
            // The dialog sends total, stone, net, and this reorders them into _f_INS's net, stone,
            // total order.
            _f_INS(VaznKhales, VaznSang, VaznKol);
        }

        private void _o_frm__a_e_setData(double VaznKol, double VaznSang, double VaznKhales)
        {
            _f_setData();
        }

        private void _o_TxTShoSanad_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Escape)
                Close();
        }

        private void _o_TxTDate_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Escape)
                _f_escGrid();
        }

        private void _o_CmbTypeSanad_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Escape)
                _f_escGrid();
        }

        private void _o_grid__a_e_State(string Trans)
        {
        }

        private void _o_grid__a_e_trans(string Trans)
        {
        }

        private void FrTafzil_FormClosed(object sender, FormClosedEventArgs e)
        {
        }

        private void _o_Ctrl_KeyDown(object sender, KeyEventArgs e)
        {
            // The if/else chain is order-dependent. Insert, F2, Up and Down act on rows only while
            // the barcode box is hidden, so scanner input is not taken as navigation.
            if (e.KeyCode == Keys.Insert && _o_TxTBarcode.Visible == false)
            {
                _o_BtnIns_Click(null, null);
            }
            else if (e.KeyCode == Keys.Insert && _o_TxTBarcode.Visible)
            {
                _o_TxTBarcode.Focus();
            }
            else if (e.KeyCode == Keys.Escape)
            {
                // Escape and F10 both close the form, and FormClosed then raises the save event
                // with the totals.
                Close();
            }
            else if (e.KeyCode == Keys.Delete && !e.Shift)
            {
                _o_BtnDelRow_Click(null, null);
            }
            else if (e.KeyCode == Keys.Delete && e.Shift || e.KeyCode == Keys.F9)
            {
                _o_BtnDelSanad_Click(null, null);
            }
            else if (e.KeyCode == Keys.F2 && _o_TxTBarcode.Visible == false)
            {
                _o_BtnPrnRow_Click(null, null);
            }
            else if (e.KeyCode == Keys.Up && _o_TxTBarcode.Visible == false)
            {
                _o_BtnPre_Click(null, null);
            }
            else if (e.KeyCode == Keys.Down && _o_TxTBarcode.Visible == false)
            {
                _o_BtnNxt_Click(null, null);
            }
            else if (e.KeyCode == Keys.F10)
            {
                Close();
            }
        }

        #region method

        private void _f_setData()
        {
            // Marks the grid as binding while the DataSource is replaced, and clears the mark
            // after the totals are recomputed.
            _o_grid._a_P_isBinding = true;
            try
            {
            }
            catch
            {
                // ignored
            }

            // Loads the rows for the current RowIndex and ShoSanad, then selects the last one.
            // With no rows the index is -1, and the resulting error is ignored.
            _o_grid.DataSource = new _a_C_FactorRiz_db()._a_G_ListAllRizFactor(_a_P_RowIndex, _a_P_ShoSanad);
            try
            {
                _o_grid._a_g_FindRows2(_o_grid._a_p_RowCount - 1);
            }
            catch
            {
                // ignored
            }

            _f_setSumBedBes();
            _o_grid._a_P_isBinding = false;
        }

        private void _f_setLocation(double ZaribX, double ZaribY)
        {
            var x = Convert.ToDouble(Location.X) * ZaribX;
            var y = Convert.ToDouble(Location.Y) * ZaribY;
            Location = new System.Drawing.Point(Convert.ToInt32(x), Convert.ToInt32(y));
        }

        /// <summary>
        /// Scales a fixed 900 by 672 base, not the designer size. For example, arz 1.5 and tool
        /// 1.25 give 1350 by 840.
        /// </summary>
        private void _f_setSize(double ZaribX, double ZaribY)
        {
            double height = 672;
            double wide = 900;
            var width = Convert.ToDouble(wide) * ZaribX;
            var heigh = Convert.ToDouble(height) * ZaribY;
            Size = new System.Drawing.Size(Convert.ToInt32(width), Convert.ToInt32(heigh));
        }

        /// <summary>
        /// true shows the Insert button for dialog entry; false hides it and opens the barcode box
        /// for scanning or typing.
        /// </summary>
        private void _f_isVoro(bool flag)
        {
            if (flag)
            {
                _o_lblBarcode.Visible = false;
                _o_TxTBarcode.Visible = false;
                _o_BtnIns.Visible = true;
            }
            else
            {
                _o_lblBarcode.Visible = true;
                _o_TxTBarcode.Visible = true;
                _o_TxTBarcode.Enabled = true;
                _o_BtnIns.Visible = false;
                _o_TxTBarcode.Focus();
            }
        }

        private decimal _zaribX = 1;
        private decimal _zaribY = 1;

        private void _f_PrintBarcodeBox(string CodeKala, double VaznKhales, double VaznSang, double VaznKol,
            int SanadNo, string Name, double Tedad, string KolOnv)
        {
            // Without _isBarcodeSang, a five-field dtBarcode3 row goes to BarcodeBox1. With it, a
            // nine-field dtBarcode4 row adds net, stone, count and KolOnv and goes to BarcodeBox2.
            if (!FrParameters._isBarcodeSang)
            {
                var ds = new DataSet();
                var row = ds._a_C_dtBarcode3.New_a_C_dtBarcode3Row();
                // Field 0 and field 3 both receive the total weight.
                row[0] = VaznKol;
                row[1] = new _a_C_Tala_db()._a_G_GetNameKala(CodeKala);
                row[2] = CodeKala;
                row[3] = VaznKol;
                if (FrParameters._isPrnShoSanadInBarcode)
                {
                    // With _isPrnShoSanadInBarcode, field 4 holds the document number and name
                    // joined by "@", for example 12@name.
                    row[4] = _a_P_ShoSanad + "@" + Name;
                }
                else
                {
                    row[4] = Name;
                }

                ds._a_C_dtBarcode3.Rows.Add(row);
                // The report path stays relative to the working directory unless _isNet is set. In
                // that case it is prefixed with _ServerURLApp.
                if (!FrParameters._isNet)
                {
                    new BelvaTro()._f_PrintBarcodeStimul(@"rpt\LableVazn\BarcodeBox1.mrt", ds, true, true);
                }
                else
                {
                    new BelvaTro()._f_PrintBarcodeStimul(
                        FrParameters._ServerURLApp + @"\rpt\LableVazn\BarcodeBox1.mrt", ds, true, true);
                }
            }
            else

            {
                var ds = new DataSet();
                var row = ds._a_C_dtBarcode4.New_a_C_dtBarcode4Row();
                row[0] = VaznKol;
                row[1] = new _a_C_Tala_db()._a_G_GetNameKala(CodeKala);
                row[2] = CodeKala;
                row[3] = VaznKol;
                if (FrParameters._isPrnShoSanadInBarcode)
                {
                    row[4] = _a_P_ShoSanad + "@" + Name;
                }
                else
                {
                    row[4] = Name;
                }

                row[5] = VaznKhales;
                row[6] = VaznSang;
                row[7] = Tedad;
                row[8] = KolOnv;

                ds._a_C_dtBarcode4.Rows.Add(row);
                if (!FrParameters._isNet)
                {
                    new BelvaTro()._f_PrintBarcodeStimul(@"rpt\LableVazn\BarcodeBox2.mrt", ds, true, true);
                }
                else
                {
                    new BelvaTro()._f_PrintBarcodeStimul(
                        FrParameters._ServerURLApp + @"\rpt\LableVazn\BarcodeBox2.mrt", ds, true, true);
                }
            }
        }

        private void _f_getVar()
        {
        }

        private void _f_escGrid()
        {
            _o_CmbKalaName.Focus();
        }

        /// <summary>
        /// Reads two weights from an 8-character code, using characters 1 to 6 or 0 to 6. The first
        /// is the total and the second is the stone weight. For example, "12345678" gives 12.34 and
        /// 5.67. A leading '9' drops the first character from the total, so "91234567" gives 1.23
        /// and 4.56. The last character is never read.
        /// </summary>
        private double[] _f_getVazn2Barcode8(string myValue)
        {
            var myValues = new double[2];
            var JamSaz = false;
            if (myValue[0] == '9') JamSaz = true;
            if (JamSaz)
            {
                myValues[0] = Convert.ToDouble(myValue.Substring(1, 1) + "." + myValue.Substring(2, 2));
                myValues[1] = Convert.ToDouble(myValue.Substring(4, 1) + "." + myValue.Substring(5, 2));
            }
            else
            {
                myValues[0] = Convert.ToDouble(myValue.Substring(0, 2) + "." + myValue.Substring(2, 2));
                myValues[1] = Convert.ToDouble(myValue.Substring(4, 1) + "." + myValue.Substring(5, 2));
            }

            return myValues;
        }

        /// <summary>
        /// Reads two weights from positions 3 to 10 of a longer code. For example, "1234567890123"
        /// gives 45.67 from characters 3 to 6 and 89.01 from characters 7 to 10.
        /// </summary>
        private double[] _f_getVazn2Barcode13(string myValue)
        {
            var myValues = new double[2];
            myValues[0] = Convert.ToDouble(myValue.Substring(3, 2) + "." + myValue.Substring(5, 2));
            myValues[1] = Convert.ToDouble(myValue.Substring(7, 2) + "." + myValue.Substring(9, 2));
            return myValues;
        }

        private void _f_setSumBedBes()
        {
            // The count total is the number of grid rows. Each weight total is the sum of one grid
            // column: 3 for net, 4 for stone and 5 for total. A failed sum shows 0.
            _a_P_SumTedad = _o_grid._a_p_RowCount;
            try
            {
                _a_P_SumVazn = Convert.ToDouble(_o_grid._a_g_SumClm(3).ToString());
            }
            catch
            {
                _a_P_SumVazn = 0;
            }

            try
            {
                _a_P_SumVaznSang = Convert.ToDouble(_o_grid._a_g_SumClm(4).ToString());
            }
            catch
            {
                _a_P_SumVaznSang = 0;
            }

            try
            {
                _a_P_SumVaznKol = Convert.ToDouble(_o_grid._a_g_SumClm(5).ToString());
            }
            catch
            {
                _a_P_SumVaznKol = 0;
            }
        }

        private void _f_INS(double myVaznKhales, double myVaznSang, double myVaznKol)
        {
            var _o_FrR = new _a_C_FactorRiz_db();
            // int.Parse(_a_P_KolNo) throws when KolNo was not set to an integer string. That must
            // be done before any insert path runs. The net weight is passed twice, in two
            // consecutive argument positions.
            _o_FrR._a_G_InsertFactorRiz(_a_P_RowIndex, _a_P_ShoSanad, _a_P_Date, _a_P_Time, int.Parse(_a_P_KolNo),
                _a_P_KolOnv, _a_P_CodeKala, _a_P_NameKala, myVaznKhales, myVaznKhales, myVaznSang, myVaznKol);
            _f_setData();
        }

        private void _f_DEL()
        {
            var _o_FrR = new _a_C_FactorRiz_db();
            // With no valid selected row, the serial passed is -1.
            _o_FrR._a_G_DeleteRizRecord(_a_P_CurrentIDRow, _a_P_RowIndex, _a_P_ShoSanad, _a_P_Date, _a_P_CurrentVazn,
                _a_P_CurrentSang, _a_P_id);
            _f_setData();
        }

        private void _f_DEL_ALL()
        {
            var _o_FrR = new _a_C_FactorRiz_db();
            // Sends the document's current net and stone totals along with the delete.
            _o_FrR._a_G_DeleteRiz(_a_P_RowIndex, _a_P_ShoSanad, _a_P_Date, _a_P_SumVazn, _a_P_SumVaznSang, _a_P_id);
            _f_setData();
        }

        private void _o_TxTBarcode_TextChanged(object sender, EventArgs e)
        {
            // Barcode types 0, 1 and 2 decode as soon as the text reaches exactly 8 characters, so
            // a scanner can insert without Enter. Other types only mark numeric text for Leave or
            // timer2 to take.
            if (_a_P_TypeBarcode == 0 || _a_P_TypeBarcode == 1
                || _a_P_TypeBarcode == 2)
            {
                if (_o_TxTBarcode.Text.Trim().Length == 8)
                {
                    double VaznKol = 0;
                    double VaznSang = 0;
                    double VaznKhales = 0;
                    if (_a_P_TypeBarcode == 0)
                    {
                        var temp = new double[2];
                        // Type 0 takes the total and stone from the code, and net is total minus
                        // stone. For example, "12345678" gives 12.34 minus 5.67, which is 6.67.
                        temp = _f_getVazn2Barcode8(_o_TxTBarcode.Text.Trim());
                        VaznKol = temp[0];
                        VaznSang = temp[1];
                        VaznKhales = VaznKol - VaznSang;
                    }
                    else
                    {
                        var hard = 0;
                        var soft = 0;
                        var VaznSanief = "0";
                        var VaznDeciml = "0";
                        var VaznASli = _o_TxTBarcode.Text.Trim();
                        var mojodi = "NULL";
                        // Characters 5 and 6 are parsed as single digits. int.Parse throws a
                        // FormatException if either is not a digit.
                        hard = int.Parse(VaznASli[5].ToString());
                        soft = int.Parse(VaznASli[6].ToString());
                        // The first three characters form the whole part and the next two the
                        // decimals. For example, "12345678" gives 123.45 as both total and net,
                        // with stone 0.
                        VaznSanief = VaznASli.Substring(0, 3);
                        VaznDeciml = VaznASli.Substring(3, 2);
                        mojodi = VaznSanief + "." + VaznDeciml;
                        VaznKol = Convert.ToDouble(mojodi);
                        VaznSang = 0;
                        VaznKhales = VaznKol;
                    }

                    _f_INS(VaznKhales, VaznSang, VaznKol);
                    _f_setData();
                    _readBarcode = true;
                    _readBarcode = false;
                    // Clears and refocuses the box for the next scan. With type index 1 it opens
                    // the entry dialog instead.
                    _o_BtnIns_Click(null, null);
                }
            }
            else
            {
                if (new AriaFormat()._a_gToleReshteAdadi(_o_TxTBarcode.Text.Trim()) > 0)
                    _isBarcodeOK = true;
                else _isBarcodeOK = false;
            }
        }

        private void _o_TxTBarcode_Leave(object sender, EventArgs e)
        {
            if (_isBarcodeOK)
            {
                double VaznKol = 0;
                double VaznSang = 0;
                double VaznKhales = 0;
                // Removes separators with _a_g_DeleteKama before the text is converted, then
                // stores the weight as total and net with no stone.
                _o_TxTBarcode.Text = new AriaFormat()._a_g_DeleteKama(_o_TxTBarcode.Text.Trim());
                VaznKol = Convert.ToDouble(_o_TxTBarcode.Text.Trim());
                VaznSang = 0;
                VaznKhales = VaznKol;
                _f_INS(VaznKhales, VaznSang, VaznKol);
                _f_setData();
                _o_BtnIns_Click(null, null);
                // The flag is cleared only after the insert. If the conversion above throws, the
                // flag stays set, so timer2 calls this method again on its next tick.
                _isBarcodeOK = false;
            }
        }

        private void Form3_Shown(object sender, EventArgs e)
        {
            // Document types above index 1 use scanning, so focus starts in the barcode box; the
            // others start on the name combo.
            if (_a_P_NoeSanadIndex > 1)
            {
                _o_TxTBarcode.Focus();
            }
            else
                _f_escGrid();
        }

        #endregion

        private void _o_TxTBarcode_MaskInputRejected(object sender, MaskInputRejectedEventArgs e)
        {
        }

        private void _o_CmbKalaName_SelectedIndexChanged(object sender, EventArgs e)
        {
        }

        private void Form3_FormClosed(object sender, FormClosedEventArgs e)
        {
            // Any way of closing ends here, so the totals are reported even without pressing the
            // save button.
            _o_BtnSabt_Click(null, null);
        }

        private void _o_grid_Enter(object sender, EventArgs e)
        {
        }

        private void Enter_Ctrls(object sender, EventArgs e)
        {
            // Wired to the Enter event of most controls. When _readBarcode is set, the next
            // control to gain focus clears it and re-runs the Insert step.
            if (_readBarcode)
            {
                _readBarcode = false;
                _o_BtnIns_Click(null, null);
            }
        }

        private void timer1_Tick(object sender, EventArgs e)
        {
            // Refreshes the time box on every tick. The designer enables timer1 without setting an
            // interval. The value shown here is what _f_INS stores with each row.
            _a_P_Time = new AriaDate()._a_g_GetTimeNow();
            if (_isBarcodeOK)
            {
            }
        }

        private void _o_Ctrl_KeyDown2(object sender, KeyEventArgs e)
        {
        }

        private void timer2_Tick(object sender, EventArgs e)
        {
            // Takes the text at the first tick after _isBarcodeOK is set once the box no longer
            // has the focus, so a weight still being typed is not taken digit by digit. The
            // designer leaves timer2 at the default 100 ms interval.
            if (_isBarcodeOK && !_o_TxTBarcode.Focused)
                _o_TxTBarcode_Leave(null, null);
        }

        private void _o_BtnPrnBox_Click(object sender, EventArgs e)
        {
            // Prints one label for the whole document from the count and weight totals, not from
            // the selected row.
            _f_PrintBarcodeBox(_a_P_CodeKala, _a_P_SumVazn, _a_P_SumVaznSang, _a_P_SumVaznKol, _a_P_ShoSanad,
                _a_P_NameKala, _a_P_SumTedad, _a_P_KolOnv);
        }
}
}
