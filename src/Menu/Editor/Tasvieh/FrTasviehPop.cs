/*
 * A borderless pop-up form for entering one record. The user picks an account by typing in the
 * name box, which fills and shows a matching list from _a_C_OnvJoz_db beneath it. The user then
 * enters an amount and a price, and the form derives both totals. Callers configure it through its
 * properties, and order matters: the _a_P_TypeTrans setter reads _a_P_KH_FR and _a_P_isHazine, so
 * those must be set first. Leaving an input box or the combo recomputes the totals in
 * _f_CalcFeeJam. The button raises _a_e_enterKey only when the typed name matches the stored name
 * of the chosen account, then closes the form.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using WelriBex;
using Telbelio.Classes.PUB.CTRL;
using Telbelio.Classes.Db.Onvan;
using Telbelio.Classes.Db.Onvan.Hesab;
using Telbelio.Classes.PUB.List;
using Telbelio.Menu.Utils;
using CTRL = Telbelio.Classes.PUB.CTRL;

namespace Telbelio.Menu.Editor.Tasvieh
{
    public class FrTasviehPop : Form
    {
        private _a_C_UsListOnv _o_usCtrlList;
        private CTRL._a_C_TxT _o_TxTTitle;
        private CTRL._a_C_Lbl _o_lblFee;
        private CTRL._a_C_TxT _o_TxTFee;
        private CTRL._a_C_Btn _o_btnSabt;
        private CTRL._a_C_Lbl _o_lblMeghdar;
        private CTRL._a_C_TxT _o_TxTMeghdar;
        private CTRL._a_C_TxT _o_TxTJam;
        private CTRL._a_C_Lbl _o_lblJam;
        private CTRL._a_C_TxT _o_TxTKolOnv;
        private CTRL._a_C_Lbl _o_lblKolOnv;
        /// <summary>
        /// True from the moment the name box gains focus until a list entry is chosen. While it is
        /// true, text changes requery and show the list. This keeps programmatic writes to the name
        /// box, made while it is false, from popping the list open.
        /// </summary>
        private bool _isEnterOnvan = false;
        private CTRL._a_C_Lbl _o_lblTitle;
        private bool _isHazine = false;
        private CTRL._a_C_TxT _o_TxTNerkh;
        private CTRL._a_C_Lbl _o_lblNerkh;
        /// <summary>
        /// The default text and code stay in place until a caller sets _a_P_Title or
        /// _a_P_TitleCode. A "-1" code sends _f_CalcFeeJam to its general branch.
        /// </summary>
        private string _typeKala = "NULL";
        private string _typeKalaCode = "-1";
        private int _currentTab = -1;
        private bool _typeBlockEjare = false;
        private int _sanadNo = -1;
        private double _oldJam = -1;
        private double _oldFee = -1;
        private double _hazineFee = 0;
        private double _hazineJam = 0;
        private CTRL._a_C_Cmb _o_cmbTypeHazineh;
        private CTRL._a_C_TxT _o_TxTJamHazine;
        private CTRL._a_C_Lbl _o_lblHazineJam;
        /// <summary>
        /// Raised by the button with every value the form collects. Nothing else in the form raises
        /// it.
        /// </summary>
        public event _a_E_Key _a_e_enterKey;
        public delegate void _a_E_Key(string KolNo, string KolOnv, double Meghdar, double Fee, double Jam, double FeeHazine, double JamHazine, int SanadNo);
        private bool _typeTran = false;
        private string _KH_FR = "";
        /// <summary>
        /// Starts at "-1" and is replaced by the code of the entry picked from the list. Setting
        /// _a_P_TypeTrans to true resets it to an empty string.
        /// </summary>
        private string _kolNo = "-1";
        private System.ComponentModel.IContainer components = null;
        public FrTasviehPop()
        {
            // Must run first, because every control used below is created inside
            // InitializeComponent.
            InitializeComponent();

            // Scales the form by the two factors from Program before each control receives the
            // same factors through its _a_G_SetCtrl.
            _f_setLocation(Program.arz, Program.tool);
            _f_setSize(Program.arz, Program.tool);

            _o_cmbTypeHazineh._a_G_SetCtrl(Program.arz, Program.tool);

            _o_lblKolOnv._a_G_SetCtrl(Program.arz, Program.tool);
            _o_lblTitle._a_G_SetCtrl(Program.arz, Program.tool);
            _o_lblMeghdar._a_G_SetCtrl(Program.arz, Program.tool);
            _o_lblFee._a_G_SetCtrl(Program.arz, Program.tool);
            _o_lblNerkh._a_G_SetCtrl(Program.arz, Program.tool);
            _o_lblJam._a_G_SetCtrl(Program.arz, Program.tool);
            _o_lblHazineJam._a_G_SetCtrl(Program.arz, Program.tool);

            _o_TxTKolOnv._a_G_SetCtrl(Program.arz, Program.tool);
            _o_usCtrlList._a_G_SetCtrl(Program.arz, Program.tool);
            _o_TxTTitle._a_G_SetCtrl(Program.arz, Program.tool);
            _o_TxTMeghdar._a_G_SetCtrl(Program.arz, Program.tool);
            _o_TxTNerkh._a_G_SetCtrl(Program.arz, Program.tool);
            _o_TxTFee._a_G_SetCtrl(Program.arz, Program.tool);
            _o_TxTJam._a_G_SetCtrl(Program.arz, Program.tool);
            _o_TxTJamHazine._a_G_SetCtrl(Program.arz, Program.tool);


            _o_btnSabt._a_G_SetCtrl(Program.arz, Program.tool);

        }
        /// <summary>
        /// Compared against "KH" when _a_P_TypeTrans is set, to choose the label and button texts.
        /// A later change has no effect until _a_P_TypeTrans is set again.
        /// </summary>
        public string _a_P_KH_FR
        {
            get { return _KH_FR; }
            set { _KH_FR = value; }
        }
        /// <summary>
        /// Not used by the form itself; it is handed back unchanged as the last argument of
        /// _a_e_enterKey.
        /// </summary>
        public int _a_P_SanadNo
        {
            get
            {
                return _sanadNo;
            }

            set
            {
                _sanadNo = value;
            }
        }
        /// <summary>
        /// The getter recomputes from the combo rather than trusting the field. Index 0 gives false
        /// and any other index gives true, including -1 when nothing is selected. The setter maps
        /// true to index 1 and false to index 0, matching the two items added in
        /// InitializeComponent.
        /// </summary>
        public bool _a_P_TypeHazineh
        {
            get
            {
                if (_o_cmbTypeHazineh.SelectedIndex == 0)
                    _typeBlockEjare = false;
                else
                    _typeBlockEjare = true;

                return _typeBlockEjare;
            }

            set
            {
                _typeBlockEjare = value;

                if (_typeBlockEjare)
                    _o_cmbTypeHazineh.SelectedIndex = 1;
                else
                    _o_cmbTypeHazineh.SelectedIndex = 0;

            }
        }
        /// <summary>
        /// True clears the account, amount, price and total, then sets the label and button texts.
        /// Clearing the name box fires TextChanged, but the empty text keeps the list hidden. False
        /// leaves the values in place and disables the name box. It enables the amount box only
        /// when _a_P_isHazine is false, so it overrides the states that _a_P_isHazine just set.
        /// </summary>
        public bool _a_P_TypeTrans
        {
            get
            {
                return _typeTran;
            }

            set
            {
                _typeTran = value;
                if (value)
                {
                    _a_P_KolNo = "";
                    _a_P_KolOnv = "";

                    _a_P_Meghdar = 0;
                    _a_P_Fee = 0;
                    _a_P_Jam = 0;


                    if (_a_P_KH_FR == "KH")
                    {
                        _o_lblKolOnv.Text = "فروشنده";
                        _o_btnSabt.Text = "ثبت خرید";

                    }
                    else
                    {
                        _o_lblKolOnv.Text = "خریدار";
                        _o_btnSabt.Text = "ثبت فروش";
                    }
                }
                else
                {
                    _o_TxTKolOnv.Enabled = false;
                    if (_a_P_isHazine)
                    {
                        _o_TxTMeghdar.Enabled = false;

                    }
                    else
                    {
                        _o_TxTMeghdar.Enabled = true;

                    }

                    if (_a_P_KH_FR == "KH")
                    {
                        _o_lblKolOnv.Text = "فروشنده";
                        _o_btnSabt.Text = "اصلاح خرید";

                    }
                    else
                    {
                        _o_lblKolOnv.Text = "خریدار";
                        _o_btnSabt.Text = "اصلاح فروش";
                    }
                }
            }
        }
        /// <summary>
        /// Switches between two input modes. True makes only the rate and its total editable. False
        /// makes the account, amount, price, total and combo editable and locks the rate pair.
        /// </summary>
        public bool _a_P_isHazine
        {
            get
            {
                return _isHazine;
            }

            set
            {
                _isHazine = value;
                if (value)
                {
                    _o_cmbTypeHazineh.Enabled = false;

                    _o_TxTKolOnv.Enabled = false;
                    _o_TxTMeghdar.Enabled = false;
                    _o_TxTFee.Enabled = false;
                    _o_TxTJam.Enabled = false;
                    _o_TxTNerkh.Enabled = true;
                    _o_TxTJamHazine.Enabled = true;


                }
                else
                {
                    _o_cmbTypeHazineh.Enabled = true;

                    _o_TxTKolOnv.Enabled = true;
                    _o_TxTMeghdar.Enabled = true;
                    _o_TxTFee.Enabled = true;
                    _o_TxTJam.Enabled = true;
                    _o_TxTNerkh.Enabled = false;
                    _o_TxTJamHazine.Enabled = false;
                }
            }
        }
        /// <summary>
        /// The getter returns the stored field, not the box text, so edits to the disabled box
        /// would not be seen.
        /// </summary>
        public string _a_P_Title
        {
            get
            {
                return _typeKala;
            }

            set
            {
                _o_TxTTitle.Text = value;
                _typeKala = value;
            }
        }
        /// <summary>
        /// Selects the formula branch in _f_CalcFeeJam.
        /// </summary>
        public string _a_P_TitleCode
        {
            get
            {
                return _typeKalaCode;
            }

            set
            {
                _typeKalaCode = value;
            }
        }
        /// <summary>
        /// Reads the same rate box as _a_P_FeeHazine. Any parse failure, including an empty box,
        /// returns 0.
        /// </summary>
        public double _a_P_HazineFee
        {
            get
            {
                try
                {
                    return Convert.ToDouble(new AriaFormat()._a_g_DeleteKama(_o_TxTNerkh.Text.Trim()));
                }
                catch (Exception)
                {

                    return 0;
                }

            }
            set
            {
                _o_TxTNerkh.Text = new AriaFormat()._a_g_SetSeprator(value.ToString());
                
            }
        }
        /// <summary>
        /// Reads and writes the same box as _a_P_JamHazine.
        /// </summary>
        public double _a_P_HazineJam
        {
            get
            {
                try
                {
                    return Convert.ToDouble(new AriaFormat()._a_g_DeleteKama(_o_TxTJamHazine.Text.Trim()));
                }
                catch (Exception)
                {

                    return 0;
                }

            }
            set
            {
                _o_TxTJamHazine.Text = new AriaFormat()._a_g_SetSeprator(value.ToString());
            }
        }
        public string _a_P_KolNo
        {
            get
            {
                return _kolNo;
            }

            set
            {
                _kolNo = value;
            }
        }
        /// <summary>
        /// Trimmed, so trailing mask prompt spaces do not spoil the name comparison in the button
        /// and Leave handlers.
        /// </summary>
        public string _a_P_KolOnv
        {
            get
            {
                return _o_TxTKolOnv.Text.Trim();
            }

            set
            {
                _o_TxTKolOnv.Text = value;
            }
        }

        /// <summary>
        /// Unlike the price properties, this reads and writes raw digits with no separator
        /// handling, which fits the digit-only mask of the amount box.
        /// </summary>
        public double _a_P_Meghdar
        {
            get
            {
                try
                {
                    return Convert.ToDouble(_o_TxTMeghdar.Text.Trim());
                }
                catch (Exception)
                {

                    return 0;
                }

            }
            set { _o_TxTMeghdar.Text = value.ToString(); }
        }

        public double _a_P_Fee
        {
            get
            {
                try
                {
                    return Convert.ToDouble(new AriaFormat()._a_g_DeleteKama(_o_TxTFee.Text.Trim()));
                }
                catch (Exception)
                {

                    return 0;
                }

            }
            set
            {
                _o_TxTFee.Text = new AriaFormat()._a_g_SetSeprator(value.ToString());

            }
        }
        public double _a_P_FeeHazine
        {
            get
            {
                try
                {
                    return Convert.ToDouble(new AriaFormat()._a_g_DeleteKama(_o_TxTNerkh.Text.Trim()));
                }
                catch (Exception)
                {

                    return 0;
                }

            }
            set
            {
                _o_TxTNerkh.Text = new AriaFormat()._a_g_SetSeprator(value.ToString());

            }
        }
        public double _a_P_Jam
        {
            get
            {
                try
                {
                    return Convert.ToDouble(new AriaFormat()._a_g_DeleteKama(_o_TxTJam.Text.Trim()));
                }
                catch (Exception)
                {

                    return 0;
                }

            }
            set
            {
                _o_TxTJam.Text = new AriaFormat()._a_g_SetSeprator(value.ToString());
            }
        }
        public double _a_P_JamHazine
        {
            get
            {
                try
                {
                    return Convert.ToDouble(new AriaFormat()._a_g_DeleteKama(_o_TxTJamHazine.Text.Trim()));
                }
                catch (Exception)
                {

                    return 0;
                }

            }
            set
            {
                _o_TxTJamHazine.Text = new AriaFormat()._a_g_SetSeprator(value.ToString());
            }
        }
        /// <summary>
        /// Holds a value handed in by the caller; the form neither changes nor uses it.
        /// </summary>
        public double _a_P_FeeOld
        {
            get
            {
                try
                {
                    return _oldFee;
                }
                catch (Exception)
                {

                    return 0;
                }

            }
            set { _oldFee = value; }
        }
        public double _a_P_JamOld
        {
            get
            {
                try
                {
                    return _oldJam;
                }
                catch (Exception)
                {

                    return 0;
                }

            }
            set { _oldJam = value; }
        }
        /// <summary>
        /// Multiplies the current position by the factors. For example, (100, 50) with factors 1.5
        /// and 2 becomes (150, 100). Convert.ToInt32 rounds half values to the nearest even number.
        /// </summary>
        private void _f_setLocation(double ZaribX, double ZaribY)
        {
            double tempX = Convert.ToDouble((Location.X)) * ZaribX;
            double tempY = Convert.ToDouble((Location.Y)) * ZaribY;
            this.Location = new System.Drawing.Point(Convert.ToInt32(tempX), Convert.ToInt32(tempY));
        }

        /// <summary>
        /// The result is 350 scaled by ZaribX for the width and 600 scaled by ZaribY for the
        /// height, the same 350×600 as ClientSize. With no border, Size equals the client area. For
        /// example, factors 1.2 and 1.5 give 420×900.
        /// </summary>
        private void _f_setSize(double ZaribX, double ZaribY)
        {
            double width = 600;
            double height = 350;
            double tempWidth = Convert.ToDouble(height) * ZaribX;
            double tempHeight = Convert.ToDouble(width) * ZaribY;
            this.Size = new System.Drawing.Size(Convert.ToInt32(tempWidth), Convert.ToInt32(tempHeight));
        }
        /// <summary>
        /// Both totals use the same unit multiplier: the price total from _a_P_Fee and the rate
        /// total from _a_P_HazineFee. Each result passes through _a_G_RoundMablagh and is written
        /// back with separators. If a step throws, the empty catch leaves any box not yet written
        /// unchanged.
        /// </summary>
        private void _f_CalcFeeJam(string Code)
        {
            if (Code == "150")
            {
                try
                {
                    // For code "150" the multiplier is amount × 100. For example, price 2000 and
                    // amount 3 give 600000 before rounding.
                    _a_P_Jam = new AriaFormat()._a_G_RoundMablagh(_a_P_Fee * (_a_P_Meghdar * 100),FrParameters._isNotRounding,false);
                    _a_P_HazineJam = new AriaFormat()._a_G_RoundMablagh(_a_P_HazineFee * (_a_P_Meghdar * 100), FrParameters._isNotRounding,false);


                }
                catch (Exception)
                {
                }
            }
            else if (Code == "118")
            {
                try
                {
                    // Here _ayarMabna divides and then multiplies, so for nonzero values it
                    // cancels. Amount 1 then gives 750000 / 4.6083 / 705 ≈ 230.85 as the
                    // multiplier for the price.
                    _a_P_Jam = new AriaFormat()._a_G_RoundMablagh(_a_P_Fee * (_a_P_Meghdar * 1000 * 750 / FrParameters._ayarMabna / 4.6083 * FrParameters._ayarMabna / 705),FrParameters._isNotRounding,false);
                    _a_P_HazineJam = new AriaFormat()._a_G_RoundMablagh(_a_P_HazineFee * (_a_P_Meghdar * 1000 * 750 / FrParameters._ayarMabna / 4.6083 * FrParameters._ayarMabna / 705), FrParameters._isNotRounding,false);

                }
                catch (Exception)
                {
                }

            }
            else
            {
                try
                {
                    // Every other code, including the default "-1", uses amount × 1000. For
                    // example, price 5 and amount 2 give 10000.
                    _a_P_Jam = new AriaFormat()._a_G_RoundMablagh(_a_P_Fee * (_a_P_Meghdar * 1000),FrParameters._isNotRounding,false);
                    _a_P_HazineJam = new AriaFormat()._a_G_RoundMablagh(_a_P_HazineFee * (_a_P_Meghdar * 1000),FrParameters._isNotRounding,false);
                }
                catch (Exception)
                {
                }

            }
        }

        /// <summary>
        /// Setting the name fires TextChanged while _isEnterOnvan is still true, which reshows and
        /// requeries the list. The list must therefore be hidden and the flag cleared after that
        /// assignment. The list is still visible when focus moves, so the Leave check on the name
        /// box does not warn.
        /// </summary>
        private void _o_usCtrlList__a_e_EnterValue(string Code, string Onvan, string Sharh)
        {
            _a_P_KolOnv = Onvan;
            _a_P_KolNo = Code;
            _o_TxTMeghdar.Focus();
            _o_usCtrlList.Visible = false;
            _isEnterOnvan = false;
        }

        private void _o_TxTKolOnv_TextChanged(object sender, EventArgs e)
        {
            // Filters by name with the current text and refreshes the list on each keystroke, but
            // only while the user is typing in this box.
            if (_a_P_KolOnv != "" && _isEnterOnvan == true)
            {
                _o_usCtrlList.Visible = true;
                _o_usCtrlList._a_G_SetData(new _a_C_OnvJoz_db()._a_G_ListAllLike3Columns(_a_C_OnvJoz_db._OrderBy.نام, _a_P_KolOnv));
            }

        }
        private void _o_TxTKolOnv_Enter(object sender, EventArgs e)
        {
            _isEnterOnvan = true;
            _currentTab = 0;
        }

        private void _o_btnSabt_Click(object sender, EventArgs e)
        {
            // Looks up the stored name for the chosen code and requires it to equal the box text.
            // A name typed by hand without choosing it from the list, or edited afterwards, is
            // rejected.
            if (new _a_C_OnvJoz_db()._a_G_GetOnvJoz(_a_P_KolNo).Trim() == _a_P_KolOnv)
            {
                _a_e_enterKey(_a_P_KolNo, _a_P_KolOnv, _a_P_Meghdar, _a_P_Fee, _a_P_Jam, _a_P_HazineFee, _a_P_HazineJam, _a_P_SanadNo);
                this.Close();
            }
            else
            {
                new MsgBox().ShowMessage(this.Handle.ToInt32(), "حساب مورد نظر را ابتدا انتخاب نمایید", "! اخطار ", "تایید", "", "", MessageBoxButtons.OK, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                _o_TxTKolOnv.Focus();
            }
        }

        private void _o_TxTKolOnv_Leave(object sender, EventArgs e)
        {
            // Skipped while the list is visible, so moving down into the list does not trigger the
            // warning. Otherwise the warning appears and focus returns to the name box.
            if (!_o_usCtrlList.Visible && new _a_C_OnvJoz_db()._a_G_GetOnvJoz(_a_P_KolNo).Trim() != _a_P_KolOnv)
            {
                new MsgBox().ShowMessage(this.Handle.ToInt32(), "حساب مورد نظر را ابتدا انتخاب نمایید", "! اخطار ", "تایید", "", "", MessageBoxButtons.OK, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                _o_TxTKolOnv.Focus();
            }

        }

        private void _o_TxTKolOnv_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Down)
            {
                // Moves into the list only when it is showing; otherwise Down does nothing here.
                if (_o_usCtrlList.Visible)
                    _o_usCtrlList.Focus();
                
            }
            else if (e.KeyCode == Keys.Escape)
                this.Close();
            else if (e.KeyCode == Keys.Insert)
            {
                new _a_C_showList()._f_ListHesab(_a_C_showList._a_TypeHesab.کل, _a_C_showList._a_TypeHesab.تفصیل, "-1", true, 1);
            }  
        }

        /// <summary>
        /// Shared by most inputs. Escape closes the form without raising the event. Up sends
        /// Shift+Tab to move focus back one control.
        /// </summary>
        private void KeyDownCtrls(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Escape)
                this.Close();
            else if (e.KeyCode == Keys.Up)
            {
                SendKeys.Send("+{tab}");
            }
        }

        private void _o_TxTMeghdar_Enter(object sender, EventArgs e)
        {
            // Selects the text only when it holds a nonzero value. With 0, the caret is placed
            // normally.
            if (_a_P_Meghdar != 0)
                _o_TxTMeghdar.SelectAll();
        }

        private void _o_TxTFee_Enter(object sender, EventArgs e)
        {
            if (_a_P_Fee!=0)
                _o_TxTFee.SelectAll();
        }

        /// <summary>
        /// Shared Leave handler of the amount, price, combo, rate and both total boxes. It
        /// recomputes the totals from the current code after any of them loses focus.
        /// </summary>
        private void LeaveCtrls(object sender, EventArgs e)
        {
            _f_CalcFeeJam(_a_P_TitleCode);
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds every control and wires the handlers. The total and amount boxes start disabled
        /// until _a_P_isHazine or _a_P_TypeTrans enables them. Tab order runs from name, amount and
        /// price to the totals, combo, rate and button. The combo's two items define the indexes
        /// used by _a_P_TypeHazineh.
        /// </summary>
        private void InitializeComponent()
        {
            this._o_usCtrlList = new Telbelio.Classes.Db.Onvan._a_C_UsListOnv();
            this._o_TxTKolOnv = new Telbelio.Classes.PUB.CTRL._a_C_TxT();
            this._o_lblKolOnv = new Telbelio.Classes.PUB.CTRL._a_C_Lbl();
            this._o_TxTJam = new Telbelio.Classes.PUB.CTRL._a_C_TxT();
            this._o_lblJam = new Telbelio.Classes.PUB.CTRL._a_C_Lbl();
            this._o_btnSabt = new Telbelio.Classes.PUB.CTRL._a_C_Btn();
            this._o_TxTFee = new Telbelio.Classes.PUB.CTRL._a_C_TxT();
            this._o_lblFee = new Telbelio.Classes.PUB.CTRL._a_C_Lbl();
            this._o_TxTTitle = new Telbelio.Classes.PUB.CTRL._a_C_TxT();
            this._o_lblTitle = new Telbelio.Classes.PUB.CTRL._a_C_Lbl();
            this._o_lblMeghdar = new Telbelio.Classes.PUB.CTRL._a_C_Lbl();
            this._o_TxTMeghdar = new Telbelio.Classes.PUB.CTRL._a_C_TxT();
            this._o_TxTNerkh = new Telbelio.Classes.PUB.CTRL._a_C_TxT();
            this._o_lblNerkh = new Telbelio.Classes.PUB.CTRL._a_C_Lbl();
            this._o_cmbTypeHazineh = new Telbelio.Classes.PUB.CTRL._a_C_Cmb();
            this._o_TxTJamHazine = new Telbelio.Classes.PUB.CTRL._a_C_TxT();
            this._o_lblHazineJam = new Telbelio.Classes.PUB.CTRL._a_C_Lbl();
            this.SuspendLayout();
            // 
            // _o_usCtrlList
            // 
            this._o_usCtrlList.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this._o_usCtrlList.Location = new System.Drawing.Point(11, 75);
            this._o_usCtrlList.Name = "_o_usCtrlList";
            this._o_usCtrlList.Size = new System.Drawing.Size(330, 146);
            this._o_usCtrlList.TabIndex = 2;
            this._o_usCtrlList.Visible = false;
            this._o_usCtrlList._a_e_EnterValue += new Telbelio.Classes.Db.Onvan._a_C_UsListOnv._a_E_myEvents(this._o_usCtrlList__a_e_EnterValue);
            this._o_usCtrlList.KeyDown += new System.Windows.Forms.KeyEventHandler(this.KeyDownCtrls);
            // 
            // _o_TxTKolOnv
            // 
            this._o_TxTKolOnv._a_p_float = 0;
            this._o_TxTKolOnv._a_p_int = 0;
            this._o_TxTKolOnv._a_P_isEnterNextTab = true;
            this._o_TxTKolOnv._a_P_isFullSelectText = false;
            this._o_TxTKolOnv._a_p_lblvalue = false;
            this._o_TxTKolOnv._a_p_MaxLength = 50;
            this._o_TxTKolOnv._a_p_StateTxt = "بیحالت";
            this._o_TxTKolOnv.BackColor = System.Drawing.SystemColors.Window;
            this._o_TxTKolOnv.Font = new System.Drawing.Font("B Titr", 20F, System.Drawing.FontStyle.Bold);
            this._o_TxTKolOnv.InsertKeyMode = System.Windows.Forms.InsertKeyMode.Overwrite;
            this._o_TxTKolOnv.Location = new System.Drawing.Point(12, 12);
            this._o_TxTKolOnv.Mask = "CCCCCCCCCCCCCCCCCCCCCCCCCCCCCCCCCCCCCCCCCCCCCCCCCC";
            this._o_TxTKolOnv.Name = "_o_TxTKolOnv";
            this._o_TxTKolOnv.PromptChar = ' ';
            this._o_TxTKolOnv.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this._o_TxTKolOnv.Size = new System.Drawing.Size(242, 54);
            this._o_TxTKolOnv.TabIndex = 0;
            this._o_TxTKolOnv.KeyDown += new System.Windows.Forms.KeyEventHandler(this._o_TxTKolOnv_KeyDown);
            this._o_TxTKolOnv.Leave += new System.EventHandler(this._o_TxTKolOnv_Leave);
            this._o_TxTKolOnv.Enter += new System.EventHandler(this._o_TxTKolOnv_Enter);
            this._o_TxTKolOnv.TextChanged += new System.EventHandler(this._o_TxTKolOnv_TextChanged);
            // 
            // _o_lblKolOnv
            // 
            this._o_lblKolOnv.AutoSize = true;
            this._o_lblKolOnv.Font = new System.Drawing.Font("B Titr", 20.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this._o_lblKolOnv.Location = new System.Drawing.Point(255, 16);
            this._o_lblKolOnv.Name = "_o_lblKolOnv";
            this._o_lblKolOnv.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this._o_lblKolOnv.Size = new System.Drawing.Size(92, 47);
            this._o_lblKolOnv.TabIndex = 12;
            this._o_lblKolOnv.Text = "حساب :";
            // 
            // _o_TxTJam
            // 
            this._o_TxTJam._a_p_float = 0;
            this._o_TxTJam._a_p_int = 0;
            this._o_TxTJam._a_P_isEnterNextTab = true;
            this._o_TxTJam._a_P_isFullSelectText = false;
            this._o_TxTJam._a_p_lblvalue = false;
            this._o_TxTJam._a_p_MaxLength = 20;
            this._o_TxTJam._a_p_StateTxt = "قیمت";
            this._o_TxTJam.BackColor = System.Drawing.SystemColors.Window;
            this._o_TxTJam.Enabled = false;
            this._o_TxTJam.Font = new System.Drawing.Font("B Titr", 20F, System.Drawing.FontStyle.Bold);
            this._o_TxTJam.InsertKeyMode = System.Windows.Forms.InsertKeyMode.Overwrite;
            this._o_TxTJam.Location = new System.Drawing.Point(12, 272);
            this._o_TxTJam.Mask = "CCCCCCCCCCCCCCCCCCCC";
            this._o_TxTJam.Name = "_o_TxTJam";
            this._o_TxTJam.PromptChar = ' ';
            this._o_TxTJam.Size = new System.Drawing.Size(242, 54);
            this._o_TxTJam.TabIndex = 5;
            this._o_TxTJam.Text = "0";
            this._o_TxTJam.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this._o_TxTJam.KeyDown += new System.Windows.Forms.KeyEventHandler(this.KeyDownCtrls);
            this._o_TxTJam.Leave += new System.EventHandler(this.LeaveCtrls);
            // 
            // _o_lblJam
            // 
            this._o_lblJam.AutoSize = true;
            this._o_lblJam.Font = new System.Drawing.Font("B Titr", 20.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this._o_lblJam.Location = new System.Drawing.Point(256, 276);
            this._o_lblJam.Name = "_o_lblJam";
            this._o_lblJam.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this._o_lblJam.Size = new System.Drawing.Size(83, 47);
            this._o_lblJam.TabIndex = 8;
            this._o_lblJam.Text = "جمع  :";
            // 
            // _o_btnSabt
            // 
            this._o_btnSabt._a_P_isNextTab = true;
            this._o_btnSabt.Font = new System.Drawing.Font("B Titr", 20F, System.Drawing.FontStyle.Bold);
            this._o_btnSabt.Location = new System.Drawing.Point(1, 526);
            this._o_btnSabt.Name = "_o_btnSabt";
            this._o_btnSabt.Size = new System.Drawing.Size(349, 60);
            this._o_btnSabt.TabIndex = 9;
            this._o_btnSabt.Text = "ثبت";
            this._o_btnSabt.UseVisualStyleBackColor = true;
            this._o_btnSabt.Click += new System.EventHandler(this._o_btnSabt_Click);
            this._o_btnSabt.KeyDown += new System.Windows.Forms.KeyEventHandler(this.KeyDownCtrls);
            // 
            // _o_TxTFee
            // 
            this._o_TxTFee._a_p_float = 0;
            this._o_TxTFee._a_p_int = 0;
            this._o_TxTFee._a_P_isEnterNextTab = true;
            this._o_TxTFee._a_P_isFullSelectText = false;
            this._o_TxTFee._a_p_lblvalue = false;
            this._o_TxTFee._a_p_MaxLength = 12;
            this._o_TxTFee._a_p_StateTxt = "قیمت";
            this._o_TxTFee.BackColor = System.Drawing.SystemColors.Window;
            this._o_TxTFee.Font = new System.Drawing.Font("B Titr", 20F, System.Drawing.FontStyle.Bold);
            this._o_TxTFee.InsertKeyMode = System.Windows.Forms.InsertKeyMode.Overwrite;
            this._o_TxTFee.Location = new System.Drawing.Point(12, 207);
            this._o_TxTFee.Mask = "CCCCCCCCCCCC";
            this._o_TxTFee.Name = "_o_TxTFee";
            this._o_TxTFee.PromptChar = ' ';
            this._o_TxTFee.Size = new System.Drawing.Size(242, 54);
            this._o_TxTFee.TabIndex = 4;
            this._o_TxTFee.Text = "0";
            this._o_TxTFee.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this._o_TxTFee.KeyDown += new System.Windows.Forms.KeyEventHandler(this.KeyDownCtrls);
            this._o_TxTFee.Leave += new System.EventHandler(this.LeaveCtrls);
            this._o_TxTFee.Enter += new System.EventHandler(this._o_TxTFee_Enter);
            // 
            // _o_lblFee
            // 
            this._o_lblFee.AutoSize = true;
            this._o_lblFee.Font = new System.Drawing.Font("B Titr", 20.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this._o_lblFee.Location = new System.Drawing.Point(258, 212);
            this._o_lblFee.Name = "_o_lblFee";
            this._o_lblFee.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this._o_lblFee.Size = new System.Drawing.Size(68, 47);
            this._o_lblFee.TabIndex = 5;
            this._o_lblFee.Text = "فی  :";
            // 
            // _o_TxTTitle
            // 
            this._o_TxTTitle._a_p_float = 0;
            this._o_TxTTitle._a_p_int = 0;
            this._o_TxTTitle._a_P_isEnterNextTab = true;
            this._o_TxTTitle._a_P_isFullSelectText = false;
            this._o_TxTTitle._a_p_lblvalue = false;
            this._o_TxTTitle._a_p_MaxLength = 50;
            this._o_TxTTitle._a_p_StateTxt = "بیحالت";
            this._o_TxTTitle.BackColor = System.Drawing.SystemColors.Window;
            this._o_TxTTitle.Enabled = false;
            this._o_TxTTitle.Font = new System.Drawing.Font("B Titr", 20F, System.Drawing.FontStyle.Bold);
            this._o_TxTTitle.InsertKeyMode = System.Windows.Forms.InsertKeyMode.Overwrite;
            this._o_TxTTitle.Location = new System.Drawing.Point(12, 76);
            this._o_TxTTitle.Mask = "CCCCCCCCCCCCCCCCCCCCCCCCCCCCCCCCCCCCCCCCCCCCCCCCCC";
            this._o_TxTTitle.Name = "_o_TxTTitle";
            this._o_TxTTitle.PromptChar = ' ';
            this._o_TxTTitle.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this._o_TxTTitle.Size = new System.Drawing.Size(242, 54);
            this._o_TxTTitle.TabIndex = 2;
            this._o_TxTTitle.KeyDown += new System.Windows.Forms.KeyEventHandler(this.KeyDownCtrls);
            // 
            // _o_lblTitle
            // 
            this._o_lblTitle.AutoSize = true;
            this._o_lblTitle.Enabled = false;
            this._o_lblTitle.Font = new System.Drawing.Font("B Titr", 20.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this._o_lblTitle.Location = new System.Drawing.Point(258, 81);
            this._o_lblTitle.Name = "_o_lblTitle";
            this._o_lblTitle.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this._o_lblTitle.Size = new System.Drawing.Size(68, 47);
            this._o_lblTitle.TabIndex = 3;
            this._o_lblTitle.Text = "کالا :";
            // 
            // _o_lblMeghdar
            // 
            this._o_lblMeghdar.AutoSize = true;
            this._o_lblMeghdar.Font = new System.Drawing.Font("B Titr", 20.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this._o_lblMeghdar.Location = new System.Drawing.Point(258, 146);
            this._o_lblMeghdar.Name = "_o_lblMeghdar";
            this._o_lblMeghdar.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this._o_lblMeghdar.Size = new System.Drawing.Size(87, 47);
            this._o_lblMeghdar.TabIndex = 6;
            this._o_lblMeghdar.Text = "مقدار :";
            // 
            // _o_TxTMeghdar
            // 
            this._o_TxTMeghdar._a_p_float = 0;
            this._o_TxTMeghdar._a_p_int = 0;
            this._o_TxTMeghdar._a_P_isEnterNextTab = true;
            this._o_TxTMeghdar._a_P_isFullSelectText = false;
            this._o_TxTMeghdar._a_p_lblvalue = false;
            this._o_TxTMeghdar._a_p_MaxLength = 12;
            this._o_TxTMeghdar._a_p_StateTxt = "عددصحیح";
            this._o_TxTMeghdar.BackColor = System.Drawing.SystemColors.Window;
            this._o_TxTMeghdar.Enabled = false;
            this._o_TxTMeghdar.Font = new System.Drawing.Font("B Titr", 20F, System.Drawing.FontStyle.Bold);
            this._o_TxTMeghdar.InsertKeyMode = System.Windows.Forms.InsertKeyMode.Overwrite;
            this._o_TxTMeghdar.Location = new System.Drawing.Point(12, 142);
            this._o_TxTMeghdar.Mask = "000000000000";
            this._o_TxTMeghdar.Name = "_o_TxTMeghdar";
            this._o_TxTMeghdar.PromptChar = ' ';
            this._o_TxTMeghdar.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this._o_TxTMeghdar.Size = new System.Drawing.Size(242, 54);
            this._o_TxTMeghdar.TabIndex = 3;
            this._o_TxTMeghdar.Text = "0";
            this._o_TxTMeghdar.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this._o_TxTMeghdar.KeyDown += new System.Windows.Forms.KeyEventHandler(this.KeyDownCtrls);
            this._o_TxTMeghdar.Leave += new System.EventHandler(this.LeaveCtrls);
            this._o_TxTMeghdar.Enter += new System.EventHandler(this._o_TxTMeghdar_Enter);
            // 
            // _o_TxTNerkh
            // 
            this._o_TxTNerkh._a_p_float = 0;
            this._o_TxTNerkh._a_p_int = 0;
            this._o_TxTNerkh._a_P_isEnterNextTab = true;
            this._o_TxTNerkh._a_P_isFullSelectText = false;
            this._o_TxTNerkh._a_p_lblvalue = false;
            this._o_TxTNerkh._a_p_MaxLength = 12;
            this._o_TxTNerkh._a_p_StateTxt = "قیمت";
            this._o_TxTNerkh.BackColor = System.Drawing.SystemColors.Window;
            this._o_TxTNerkh.Font = new System.Drawing.Font("B Titr", 20F, System.Drawing.FontStyle.Bold);
            this._o_TxTNerkh.InsertKeyMode = System.Windows.Forms.InsertKeyMode.Overwrite;
            this._o_TxTNerkh.Location = new System.Drawing.Point(12, 397);
            this._o_TxTNerkh.Mask = "CCCCCCCCCCCC";
            this._o_TxTNerkh.Name = "_o_TxTNerkh";
            this._o_TxTNerkh.PromptChar = ' ';
            this._o_TxTNerkh.Size = new System.Drawing.Size(242, 54);
            this._o_TxTNerkh.TabIndex = 7;
            this._o_TxTNerkh.Text = "0";
            this._o_TxTNerkh.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this._o_TxTNerkh.KeyDown += new System.Windows.Forms.KeyEventHandler(this.KeyDownCtrls);
            this._o_TxTNerkh.Leave += new System.EventHandler(this.LeaveCtrls);
            // 
            // _o_lblNerkh
            // 
            this._o_lblNerkh.AutoSize = true;
            this._o_lblNerkh.Font = new System.Drawing.Font("B Titr", 20.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this._o_lblNerkh.Location = new System.Drawing.Point(258, 400);
            this._o_lblNerkh.Name = "_o_lblNerkh";
            this._o_lblNerkh.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this._o_lblNerkh.Size = new System.Drawing.Size(74, 47);
            this._o_lblNerkh.TabIndex = 14;
            this._o_lblNerkh.Text = "نرخ  :";
            // 
            // _o_cmbTypeHazineh
            // 
            this._o_cmbTypeHazineh._a_P_isEnterNextTab = true;
            this._o_cmbTypeHazineh.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this._o_cmbTypeHazineh.Font = new System.Drawing.Font("B Titr", 18F, System.Drawing.FontStyle.Bold);
            this._o_cmbTypeHazineh.FormattingEnabled = true;
            this._o_cmbTypeHazineh.Items.AddRange(new object[] {
            "بلوکه",
            "اجاره"});
            this._o_cmbTypeHazineh.Location = new System.Drawing.Point(11, 336);
            this._o_cmbTypeHazineh.Name = "_o_cmbTypeHazineh";
            this._o_cmbTypeHazineh.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this._o_cmbTypeHazineh.Size = new System.Drawing.Size(320, 50);
            this._o_cmbTypeHazineh.TabIndex = 6;
            this._o_cmbTypeHazineh.Leave += new System.EventHandler(this.LeaveCtrls);
            this._o_cmbTypeHazineh.KeyDown += new System.Windows.Forms.KeyEventHandler(this.KeyDownCtrls);
            // 
            // _o_TxTJamHazine
            // 
            this._o_TxTJamHazine._a_p_float = 0;
            this._o_TxTJamHazine._a_p_int = 0;
            this._o_TxTJamHazine._a_P_isEnterNextTab = true;
            this._o_TxTJamHazine._a_P_isFullSelectText = false;
            this._o_TxTJamHazine._a_p_lblvalue = false;
            this._o_TxTJamHazine._a_p_MaxLength = 20;
            this._o_TxTJamHazine._a_p_StateTxt = "قیمت";
            this._o_TxTJamHazine.BackColor = System.Drawing.SystemColors.Window;
            this._o_TxTJamHazine.Enabled = false;
            this._o_TxTJamHazine.Font = new System.Drawing.Font("B Titr", 20F, System.Drawing.FontStyle.Bold);
            this._o_TxTJamHazine.InsertKeyMode = System.Windows.Forms.InsertKeyMode.Overwrite;
            this._o_TxTJamHazine.Location = new System.Drawing.Point(12, 458);
            this._o_TxTJamHazine.Mask = "CCCCCCCCCCCCCCCCCCCC";
            this._o_TxTJamHazine.Name = "_o_TxTJamHazine";
            this._o_TxTJamHazine.PromptChar = ' ';
            this._o_TxTJamHazine.Size = new System.Drawing.Size(242, 54);
            this._o_TxTJamHazine.TabIndex = 8;
            this._o_TxTJamHazine.Text = "0";
            this._o_TxTJamHazine.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this._o_TxTJamHazine.KeyDown += new System.Windows.Forms.KeyEventHandler(this.KeyDownCtrls);
            this._o_TxTJamHazine.Leave += new System.EventHandler(this.LeaveCtrls);
            // 
            // _o_lblHazineJam
            // 
            this._o_lblHazineJam.AutoSize = true;
            this._o_lblHazineJam.Font = new System.Drawing.Font("B Titr", 20.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this._o_lblHazineJam.Location = new System.Drawing.Point(256, 462);
            this._o_lblHazineJam.Name = "_o_lblHazineJam";
            this._o_lblHazineJam.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this._o_lblHazineJam.Size = new System.Drawing.Size(83, 47);
            this._o_lblHazineJam.TabIndex = 16;
            this._o_lblHazineJam.Text = "جمع  :";
            // 
            // FrTasviehPop
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(350, 600);
            this.Controls.Add(this._o_TxTJamHazine);
            this.Controls.Add(this._o_lblHazineJam);
            this.Controls.Add(this._o_cmbTypeHazineh);
            this.Controls.Add(this._o_TxTNerkh);
            this.Controls.Add(this._o_lblNerkh);
            this.Controls.Add(this._o_usCtrlList);
            this.Controls.Add(this._o_TxTKolOnv);
            this.Controls.Add(this._o_lblKolOnv);
            this.Controls.Add(this._o_TxTJam);
            this.Controls.Add(this._o_lblJam);
            this.Controls.Add(this._o_btnSabt);
            this.Controls.Add(this._o_TxTFee);
            this.Controls.Add(this._o_lblFee);
            this.Controls.Add(this._o_TxTTitle);
            this.Controls.Add(this._o_lblTitle);
            this.Controls.Add(this._o_lblMeghdar);
            this.Controls.Add(this._o_TxTMeghdar);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Name = "FrTasviehPop";
            this.StartPosition = System.Windows.Forms.FormStartPosition.Manual;
            this.Text = "FrTypeChek";
            this.ResumeLayout(false);
            this.PerformLayout();

        }
    }
}
