/*
 * A Windows Forms report form for the detailed ledger ("riz hesab") of one account: it takes an
 * account number and a date range, shows the rows in a grid, and prints them through a Crystal
 * Reports viewer. The constructor selects the query state and sets checkbox captions from the
 * global code-state mode, and Load then reads the saved settings and records which grid columns
 * are checked. Account and date pickers are opened from key and focus events. Each picker call
 * wraps the dialog in the same sequence on the static Cls_Persian slots: clear them, point them at
 * this form's targets, run the dialog, clear them again. Printing reads the data through the
 * dataset field and the query string held in _m_strRizHesabQuery.
 */
using System;
using Telbelio.Classes;
using Telbelio.Classes.PUB;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using CrystalDecisions.CrystalReports.Engine;
namespace Telbelio.Forms.Report1.Riz
{

    public partial class FrRizHesab_Ayar2 : Form
    {

        #region Deleclartion 

        public enum StateRpt
        {
            Display,
            Print,
            Currency,
            ModeHesab,
            ExportExcel,
            Bazroos,
            History,
            DeleteLastRow,
        }

        /// <summary>
        /// Dataset object whose FGetDt is called in _o_BtnPrn_Click with the query string from
        /// _m_strRizHesabQuery to build the print table.
        /// </summary>
        private DSR_ShSanad_BarosGH_Details _a_v_dss;

        public Cls_GridExcel cls_GridExcl;
        /// <summary>
        /// Report helper created with the form; its nested _StrRizQuery type supplies the query
        /// state kept in _m_strRizHesabQuery.
        /// </summary>
        public Cls_Rpt_RizHesab2 m_rpt = new Cls_Rpt_RizHesab2();
        /// <summary>
        /// Query state set once in the constructor, and its M_str text is the query run at print
        /// time.
        /// </summary>
        public Cls_Rpt_RizHesab2._StrRizQuery _m_strRizHesabQuery ;
        /// <summary>
        /// Names of the grid columns whose checkboxes are ticked, captured on Load and again by
        /// F_Init, and passed back to the column-setting helpers when the column-settings dialog
        /// closes.
        /// </summary>
        public string[] m_str_grd_itm_name;
        /// <summary>
        /// Running totals and balances for credit, debit, wage, weight, currency, rial, gold and
        /// count; F_Init sets each of them to 0 before a new account is loaded.
        /// </summary>
        public double m_sumBes;
        public double m_sumBed;
        public double m_sumOjrat;
        public double m_sumVazn;
        public double m_txtMandeArz;
        public double m_txtMandeRial;
        public double m_txtMandeTala;
        public double m_tedad;
        public string m_MandeRialBes;

        public bool m_IsPatten;

        /// <summary>
        /// Row index used in _o_TxTTafNo_Leave to restore the grid's first visible row after the
        /// account changes; a negative value skips the restore.
        /// </summary>
        private int m_index_row;

        /// <summary>
        /// Account id the form was opened with, copied from the constructor's PTaf argument.
        /// </summary>
        private int m_parentTaf;

        /// <summary>
        /// Document number, set to -1 in the constructor before any document is chosen.
        /// </summary>
        public int m_SndNo;

        #endregion



        

        /// <summary>
        /// ریز حساب جاری
        /// </summary>
        /// <param name="PTaf"></param>
        /// <param name="txtDate1"></param>
        /// <param name="txtDate2"></param>
        /// <param name="StrTafNo"></param>
        /// <param name="strOnvTaf"></param>
        /// <param name="_a_p_MoeinLevel"></param>
        /// <param name="_isOpenOnce"></param>
        public FrRizHesab_Ayar2(int PTaf, string txtDate1, string txtDate2, string StrTafNo, string strOnvTaf,
                               _a_E_MoeinLevel _a_p_MoeinLevel, bool _isOpenOnce)
        {
            // The designer controls must exist before the code below writes their Text properties.
            InitializeComponent();
            // Registers the incoming account id through the shared function helper before the
            // query state is built.
            Cls_Function.F_SPTaf(PTaf);
            // When the form is opened in single-open mode, the query starts in the HesabSazi state
            // with a new empty dataset for this account. Otherwise a default-constructed query is
            // used.
            if (_isOpenOnce)
            {
                _m_strRizHesabQuery = new Cls_Rpt_RizHesab2._StrRizQuery(Cls_Rpt_RizHesab2._StrRizQuery.eStateRizHesab.HesabSazi, new DSR_ShSanad_BarosGH_Details(), PTaf);
            }
            else
            {
                _m_strRizHesabQuery = new Cls_Rpt_RizHesab2._StrRizQuery();
            }


            // Kept so later code can still reach the starting account after the user types a
            // different number.
            this.m_parentTaf = PTaf;

            m_SndNo = -1;
            // Both branches currently put the same text into the account box, whatever the Moein
            // level.
            if (_a_p_MoeinLevel == _a_E_MoeinLevel.Main)
            {
                _o_TxTTafNo.Text = StrTafNo;
            }
            else
            {
                _o_TxTTafNo.Text = StrTafNo;
            }

            _o_TxTOnvTaf.Text = strOnvTaf;
            // Relabels the column checkboxes to match the program-wide code-state mode. The
            // gold/silver mode blanks only the count caption, and the electronic and insurance
            // modes also blank weight and carat. Those two modes also rename the buy/sell,
            // cash/cheque and wage captions. Any unlisted mode falls to the default captions.
            switch (Cls_Moeen._a_g_CodeMoeenState)
            {
                case _a_E_CodeMoeenState.نمایشی:
                    _o_chkKhFr.Text = "خرید/فروش";
                    _o_chk100.Text = "وجه / چک";
                    _o_chk2000.Text = "کار/خدمات";
                    _o_ChkTedad.Text = "تعداد9";
                    _o_ChkSharh.Text = "شرح3";
                    _o_ChkVazn.Text = "وزن8";
                    _o_ChkOjrat.Text = "اجرت/انعام10";
                    _o_ChkAyar.Text = "عیار2";
                    _o_ChkCodeKala.Text = "کد کالا1";
                    _o_ChkTavasot.Text = "توسط0";
                    _o_ChkMadrak.Text = "مدرک7";
                    _o_ChkFee.Text = "توضیحات6";
                    break;
                case _a_E_CodeMoeenState.طلا_نقره:
                    _o_chkKhFr.Text = "خرید/فروش";
                    _o_chk100.Text = "وجه / چک";
                    _o_chk2000.Text = "کار/خدمات";
                    _o_ChkTedad.Text = "";
                    _o_ChkSharh.Text = "شرح3";
                    _o_ChkVazn.Text = "وزن8";
                    _o_ChkOjrat.Text = "اجرت/انعام10";
                    _o_ChkAyar.Text = "عیار2";
                    _o_ChkCodeKala.Text = "کد کالا1";
                    _o_ChkTavasot.Text = "توسط0";
                    _o_ChkMadrak.Text = "مدرک7";
                    _o_ChkFee.Text = "توضیحات6";
                    break;
                case _a_E_CodeMoeenState.الکترونیکی:
                    _o_chkKhFr.Text = "خدمات/محصولات";
                    _o_chk100.Text = "وجه/ دریافت";
                    _o_chk2000.Text = "- - - - -";
                    _o_ChkTedad.Text = "";
                    _o_ChkSharh.Text = "شرح3";
                    _o_ChkVazn.Text = "";
                    _o_ChkOjrat.Text = "قیمت10";
                    _o_ChkAyar.Text = "";
                    _o_ChkCodeKala.Text = "کد کالا1";
                    _o_ChkTavasot.Text = "توسط0";
                    _o_ChkMadrak.Text = "مدرک7";
                    _o_ChkFee.Text = "توضیحات6";
                    break;
                case _a_E_CodeMoeenState.بیمه:
                    _o_chkKhFr.Text = "بیمه / لغو";
                    _o_chk100.Text = "دریافت";
                    _o_chk2000.Text = "- - - - -";
                    _o_ChkTedad.Text = "";
                    _o_ChkSharh.Text = "شرح3";
                    _o_ChkVazn.Text = "";
                    _o_ChkOjrat.Text = "هزینه10";
                    _o_ChkAyar.Text = "";
                    _o_ChkCodeKala.Text = "کد کالا1";
                    _o_ChkTavasot.Text = "توسط0";
                    _o_ChkMadrak.Text = "مدرک7";
                    _o_ChkFee.Text = "توضیحات6";
                    break;
                default:
                    _o_chkKhFr.Text = "خرید/فروش";
                    _o_chk100.Text = "وجه / چک";
                    _o_chk2000.Text = "کار/خدمات";
                    _o_ChkTedad.Text = "تعداد";
                    _o_ChkSharh.Text = "شرح3";
                    _o_ChkVazn.Text = "وزن8";
                    _o_ChkOjrat.Text = "اجرت/انعام10";
                    _o_ChkAyar.Text = "عیار2";
                    _o_ChkCodeKala.Text = "کد کالا1";
                    _o_ChkTavasot.Text = "توسط0";
                    _o_ChkMadrak.Text = "مدرک7";
                    _o_ChkFee.Text = "توضیحات6";
                    break;
            }
        }



        #region LoadFrom
        /// <summary>
        /// Load order matters here: images first, then the saved report settings, then the snapshot
        /// of checked columns. The snapshot depends on the checkbox states as restored by the
        /// settings read.
        /// </summary>
        void FrRizHesab_Load(object sender, EventArgs e)
        {
            F_SetImage();
            Cls_RizHesabSitting.ReadSetting();
            m_str_grd_itm_name = Cls_Rpt.GetChekedGridNames(this);
        }

        
        #region Set Image

        void F_SetImage()
        {
            // The grid icons are set before the toolbar button images.
            _o_grid.F_SetImageGrid(this);
            #region تصویر دکمه های فرم

            _o_btnDisplay.F_Image_Display();
            _o_BtnPrn.F_Image_Print(false);
            // The add-account button reuses the display image.
            _o_btnAddTafzil.F_Image_Display();
            #endregion
        }
        #endregion
        #endregion

        #region FormShow

        /// <summary>
        /// Focus goes to the start-date box first, so keyboard entry begins with the date range.
        /// </summary>
        void FrRizHesab_Shown(object sender, EventArgs e)
        {
            _o_txtDate1.Select();
            // The form is maximised only when the primary screen's working area is exactly 1366
            // pixels wide. Any other width gets a fixed 1044×712 window with the first 9 grid
            // columns frozen, so those columns stay in view when the grid scrolls sideways in the
            // smaller window.
            if (Screen.PrimaryScreen.WorkingArea.Width == 1366)
            {
                WindowState = FormWindowState.Maximized;
            }
            else
            {
                Size = new Size(1044, 712);
                _o_grid._a_p_FixColumns = 9;
            }
        }

        #endregion


        #region SetDatabase

        public void F_CnBack()
        {
        }

        #endregion


        #region Grid

        #region _o_grid_a_e_State

        /// <summary>
        /// این فانکشن در بالا در گراید فعال شده است جهت ماندگاری برگه آرزو
        /// اگر از برگه تسویه طلا به قسمت تسویه نقدی رفتید این فانکشن همجین اقدامی را انجام میدهد
        /// </summary>
        /// <param name="_a_P_isState"></param>
        /// <param name="_a_P_strName"></param>
        /// <param name="_a_P_Type"></param>
        public void _o_grid__a_e_State(bool _a_P_isState, string _a_P_strName, byte _a_P_Type)
        {
            switch (_a_P_Type)
            {
                case (byte)E_IdPdTakhfifGerm.PdFirstConstructor:
                    break;
                case (byte)E_IdPdTakhfifGerm.PdConstructor:
                    break;
            }
        }
        #endregion

        /// <summary>
        /// Returns every total and balance field to 0, resets the rial and gold labels to "0" with
        /// empty status text, and re-reads the checked column names. _o_TxTTafNo_Leave calls it
        /// before the account selector opens, so totals from the previous account never mix with
        /// the new one.
        /// </summary>
        void F_Init()
        {
            m_txtMandeArz = 0;
            m_txtMandeRial = 0;
            m_txtMandeTala = 0;
            m_tedad = 0;
            m_sumBes = 0;
            m_sumBed = 0;
            m_sumOjrat = 0;

            _o_lblMandeRial.Text = "0"; _o_lblTashkhisRial.Text = "";
            _o_lblMandeTala.Text = "0"; _o_lblTashkhisTala.Text = "";
            _o_lblSumBedRial.Text = "0"; _o_lblSumBedTala.Text = "0";
            _o_lblSumBesRial.Text = "0"; _o_lblSumBesTala.Text = "0";


            m_str_grd_itm_name = Cls_Rpt.GetChekedGridNames(this);
        }
        #endregion

        #region Cell Events

        #region _o_grd_RowEnter
        /// <summary>
        /// Every row change in the grid runs the double-buffer check below.
        /// </summary>
        private void _o_grid_RowEnter(object sender, DataGridViewCellEventArgs e)
        {
            dtgrd_zarfiyat_cell();
        }
        #endregion
        #endregion

        #region DataShow


        #region dtgrd_zarfiyat_cell
        /// <summary>
        /// قرار می دهد دبل بافر عکس را روی زمانی  شستشو برای جلوگیری 
        /// </summary>
        void dtgrd_zarfiyat_cell()
        {
            // Nothing is done while the grid has no columns. Double buffering is switched on only
            // when the control with focus is a DataGridView, which is the case when the user is
            // moving through the grid itself.
            if (_o_grid.Columns.Count > 0)
            {
                Control ctrl0 = this.ActiveControl;
                if (ctrl0 is DataGridView)
                {
                    _o_grid.DoubleBuffered = true;
                }

            }
        }

        #endregion

        #endregion

        #region ToolBar

        #region _o_btn_display

        /// <summary>
        /// نمایشی که بدون پرینت میباشد
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void _o_btnDisplay_Click(object sender, EventArgs e)
        {
            // Display runs the show routine without going through the print path.
            _f_show_Invoke();
        }

        #endregion


        #region _o_btnPrint_Click

        /// <summary>
        /// بودن اسناد زمان پرینت در حالت عدم تغییر
        /// </summary>
        void F_UnChanged()
        {

        }
        #endregion

        #endregion


        #region CallControl

        #region _o_TafNo_leave
        /// <summary>
        ///Setfocus On TafDate1Dt
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void _o_TxTTafNo_Leave(object sender, EventArgs e)
        {
            // An empty box leaves the account id at 0. A non-numeric entry makes int.Parse throw a
            // FormatException before any shared Cls_Persian slot is touched.
            int ptaf_No = 0;
            if (_o_TxTTafNo.Text.Trim().Length > 0)
                ptaf_No = int.Parse(_o_TxTTafNo.Text.Trim());


            // Clears every Cls_Persian slot, then points the label, account, remain and tafzil
            // slots at this form's I0_* targets, so the selector writes into this form and not
            // into whatever form used the slots last.
            Cls_Persian.LblPersian = null;
            Cls_Persian.LblPersianAccount = null;
            Cls_Persian.LblPersianRemain = null;
            Cls_Persian.TxTPersianAccount = null;
            Cls_Persian.TxTPersianTafzil = null;
            Cls_Persian._a_p_N0_0_0 = null;
            Cls_Persian._a_p_N0_1_0 = null;
            Cls_Persian._a_p_N0_4_0 = "";
            Cls_Persian._a_p_N0_3_0 = null;
            Cls_Persian._a_p_N0_2_0 = null;

            Cls_Persian.LblPersian = Cls_Persian.I0_0_0;
            Cls_Persian.LblPersianAccount = Cls_Persian.I0_3_0;
            Cls_Persian.TxTPersianAccount = Cls_Persian.I0_4_0;
            Cls_Persian.TxTPersianTafzil = Cls_Persian.I0_1_0;
            Cls_Persian.LblPersianRemain = Cls_Persian.I0_2_0;


            // The selector runs only when DataGardTools.F_IDx on the account text with argument 2
            // returns 0. Otherwise the slots are just cleared again at the end.
            if (DataGardTools.F_IDx(_o_TxTTafNo.Text, 2) == 0)
            {
                // Order matters: the new id is registered, the totals are reset, and the old
                // account title is cleared before the selector opens and fills _o_TxTTafNo and
                // _o_lblOnvTaf.
                Cls_Function.F_SPTaf(ptaf_No);
                F_Init();
                _o_TxTOnvTaf.Text = "";
                //این روند بهترین حالت هست برای  همه جستجو ها
                Frmekhtesarshenavar25Sel.F_ShowSel((Form)(this.MdiParent == null ?
                                       (Form)this : ((FrmMain)this.MdiParent)._a_fpn_Children),
                                       _o_TxTTafNo, _o_lblOnvTaf, this);


                // Focus passes through the start date and ends on the end date, so the next
                // keystroke goes to the end of the range.
                this.ActiveControl = _o_txtDate1;
                _o_txtDate1.Select();

                this.ActiveControl = _o_txtDate2;
                _o_txtDate2.Select();
                // The saved scroll position is applied only for a non-negative index.
                if (m_index_row >= 0)
                {
                    _o_grid.FirstDisplayedScrollingRowIndex = m_index_row;
                }
            }

            // The slots are cleared on both paths, so no later picker in another form finds this
            // form's targets still assigned.
            Cls_Persian.LblPersian = null;
            Cls_Persian.LblPersianAccount = null;
            Cls_Persian.LblPersianRemain = null;
            Cls_Persian.TxTPersianAccount = null;
            Cls_Persian.TxTPersianTafzil = null;
            Cls_Persian._a_p_N0_0_0 = null;
            Cls_Persian._a_p_N0_1_0 = null;
            Cls_Persian._a_p_N0_4_0 = "";
            Cls_Persian._a_p_N0_3_0 = null;
            Cls_Persian._a_p_N0_2_0 = null;
        }
        #endregion

        private void _o_TxTCodeKala_KeyDown(object sender, KeyEventArgs e)
        {
            // Only F1 is handled. It opens the same account selector as the account box, but
            // passes the box wrapped in a ControlSE and an empty filter string.
            switch (e.KeyCode)
            {
                case Keys.F1:

            
            Form frm23;

            // An MDI child hosts the dialog in the main form's children container; a stand-alone
            // form hosts it itself.
            if (this.MdiParent != null)
            {
                FrmMain pmn = (FrmMain)this.MdiParent;
                frm23 = pmn._a_fpn_Children;
            }
            else
            {
                frm23 = this;
            }

            // Same slot preparation as _o_TxTTafNo_Leave: clear all, then assign the five I0_*
            // targets.
            Cls_Persian.LblPersian = null;
            Cls_Persian.LblPersianAccount = null;
            Cls_Persian.LblPersianRemain = null;
            Cls_Persian.TxTPersianAccount = null;
            Cls_Persian.TxTPersianTafzil = null;
            Cls_Persian._a_p_N0_0_0 = null;
            Cls_Persian._a_p_N0_1_0 = null;
            Cls_Persian._a_p_N0_4_0 = ""; ;
            Cls_Persian._a_p_N0_3_0 = null;
            Cls_Persian._a_p_N0_2_0 = null;
            Cls_Persian.LblPersian = Cls_Persian.I0_0_0;
            Cls_Persian.LblPersianAccount = Cls_Persian.I0_3_0;
            Cls_Persian.TxTPersianAccount = Cls_Persian.I0_4_0;
            Cls_Persian.TxTPersianTafzil = Cls_Persian.I0_1_0;
            Cls_Persian.LblPersianRemain = Cls_Persian.I0_2_0;

            Frmekhtesarshenavar25Sel.F_ShowSel(frm23, new ControlSE(_o_TxTTafNo), _o_lblOnvTaf, _o_TxTTafNo,
                                              this, "");

            // Selecting the start date and then the end date leaves focus on the end date after
            // the selection.
            _o_txtDate1.Select();

            _o_txtDate2.Select();
            // Clearing the slots after the dialog returns keeps this form's controls from being
            // written by later pickers elsewhere.
            Cls_Persian.LblPersian = null;
            Cls_Persian.LblPersianAccount = null;
            Cls_Persian.LblPersianRemain = null;
            Cls_Persian.TxTPersianAccount = null;
            Cls_Persian.TxTPersianTafzil = null;
            Cls_Persian._a_p_N0_0_0 = null;
            Cls_Persian._a_p_N0_1_0 = null;
            Cls_Persian._a_p_N0_4_0 = "";
            Cls_Persian._a_p_N0_3_0 = null;
            Cls_Persian._a_p_N0_2_0 = null;

                    break;
            }
        }

        #region ShowSelHesab

        /// <summary>
        /// Prepares the shared Cls_Persian slots for an account selector. Every slot is nulled (the
        /// fourth numbered slot is set to an empty string), and then the label, account, tafzil and
        /// remain slots are pointed at this form's I0_* targets. Callers clear the slots again once
        /// the selector returns.
        /// </summary>
        private void F_ShowSelHesab()
        {

            Cls_Persian.LblPersian = null; Cls_Persian.LblPersianAccount = null;
            Cls_Persian.LblPersianRemain = null; Cls_Persian.TxTPersianAccount = null; Cls_Persian.TxTPersianTafzil = null;
            Cls_Persian._a_p_N0_0_0 = null; Cls_Persian._a_p_N0_1_0 = null; Cls_Persian._a_p_N0_4_0 = ""; Cls_Persian._a_p_N0_3_0 = null;
            Cls_Persian._a_p_N0_2_0 = null; Cls_Persian.LblPersian = Cls_Persian.I0_0_0; Cls_Persian.LblPersianAccount = Cls_Persian.I0_3_0;
            Cls_Persian.TxTPersianAccount = Cls_Persian.I0_4_0; Cls_Persian.TxTPersianTafzil = Cls_Persian.I0_1_0;
            Cls_Persian.LblPersianRemain = Cls_Persian.I0_2_0;
        }
        #endregion

        #region F_ShowKl

        /// <summary>
        /// Account picker for F10 in the account box: the slots are prepared, the tafzil selector
        /// fills the number and title boxes with no extra filter, and the slots are cleared
        /// afterwards.
        /// </summary>
        private void F_ShowKl()
        {
            F_ShowSelHesab();
            Frmekhtesarshenavar25SelTaf.F_ShowSelTaf(this._o_TxTTafNo, this._o_TxTOnvTaf,
                                                    "");
            Cls_Persian.LblPersian = null; Cls_Persian.LblPersianAccount = null;
            Cls_Persian.LblPersianRemain = null; Cls_Persian.TxTPersianAccount = null; Cls_Persian.TxTPersianTafzil = null;
            Cls_Persian._a_p_N0_0_0 = null; Cls_Persian._a_p_N0_1_0 = null; Cls_Persian._a_p_N0_4_0 = "";
            Cls_Persian._a_p_N0_3_0 = null; Cls_Persian._a_p_N0_2_0 = null;
           }
        #endregion
        
        #region LblTotalSum_Click

        /// <summary>
        /// F1 variant of the account picker. It passes "15" as the selector's third argument and,
        /// unlike F_ShowKl, neither prepares nor clears the Cls_Persian slots.
        /// </summary>
        private void F_ShowTotalKL()
        {
            Frmekhtesarshenavar25SelTaf.F_ShowSelTaf(this._o_TxTTafNo, this._o_TxTOnvTaf, "15");
        }
        #endregion
        #endregion


        #region _a_TxTDate_All_Ctrl
        #region _o_txtDate1_KeyDown
        void _o_txtDate1_KeyDown(object sender, KeyEventArgs e)
        {
            // F10 opens the date-range dialog. The other keys pass through unhandled.
            if (e.KeyCode == Keys.F10)
            {
                bool _isEgzisheTashil;
                string _m_onv_dftr;
                int _m_pee_sel;
                DateTime _m_st_dt, _m_ed_dt;
                DateTime? _ac1_dt = null;
                // Slot setup for the start date: the add slot targets I0_8_0 and the text slot
                // targets I0_1_0. The end-date handler uses I0_9_0 and I0_2_0 instead.
                Cls_Persian.LblPersian = null;
                Cls_Persian.LblPersianAccount = null;
                Cls_Persian.LblPersianRemain = null;
                Cls_Persian.TxTPersianAccount = null;
                Cls_Persian.TxTPersianTafzil = null;
                Cls_Persian._a_p_N0_0_0 = null;
                Cls_Persian._a_p_N0_1_0 = null;
                Cls_Persian._a_p_N0_4_0 = "";
                Cls_Persian._a_p_N0_3_0 = null;
                Cls_Persian._a_p_N0_2_0 = null;
                Cls_Persian.AddiPersian = Cls_Persian.I0_8_0;
                Cls_Persian.LblPersian = Cls_Persian.I0_0_0;
                Cls_Persian.TxTPersian = Cls_Persian.I0_1_0;

                Form _a_p_frm2;
                if (MdiParent != null)
                {
                    var pmn = (FrmMain)MdiParent;
                    _a_p_frm2 = pmn._a_fpn_Children;
                }
                else
                {
                    _a_p_frm2 = this;
                }

                // The dialog receives both date boxes, so one selection can set the whole range.
                var SelDate = new FrmMiniSelAccont_date(_a_p_frm2,
                         _o_txtDate1, _o_txtDate2, this, Cls_Persian.m_DbfRec_ST_A, true);


                // The out values (book title, facility flag, period and the start, end and
                // optional dates) are kept only in locals and not used after the call; the
                // dialog's effect comes through the date boxes it was given.
                Cls_Persian.F_DialogResultDt(SelDate, out _m_onv_dftr, out _isEgzisheTashil, out _m_pee_sel, out _m_st_dt, out _m_ed_dt, out _ac1_dt);
                // Every slot set above, plus the add text, is reset, so the next picker starts
                // from a blank shared state.
                Cls_Persian.F_AddiT = "";
                Cls_Persian.LblPersian = null;
                Cls_Persian.LblPersianAccount = null;
                Cls_Persian.LblPersianRemain = null;
                Cls_Persian.TxTPersianAccount = null;
                Cls_Persian.TxTPersianTafzil = null;
                Cls_Persian._a_p_N0_0_0 = null;
                Cls_Persian._a_p_N0_1_0 = null;
                Cls_Persian._a_p_N0_4_0 = "";
                Cls_Persian._a_p_N0_3_0 = null;
                Cls_Persian._a_p_N0_2_0 = null;
                Cls_Persian.AddiPersian = null;
                Cls_Persian.LblPersian = null;
                Cls_Persian.TxTPersian = null;

            }
        }
        #endregion

        #region _o_txtDate2_KeyDown
        /// <summary>
        /// The end-date counterpart of the F10 handler on the start date. The host form and the
        /// dialog are the same; only the add and text slot targets differ, and focus moves to the
        /// print button afterwards.
        /// </summary>
        void _o_txtDate2_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.F10)
            {
                #region
                Form _a_p_frm2;
                if (MdiParent != null)
                {
                    var pmn = (FrmMain)MdiParent;
                    _a_p_frm2 = pmn._a_fpn_Children;
                }
                else
                {
                    _a_p_frm2 = this;
                }

                bool _isEgzisheTashil;
                string _m_onv_dftr;
                int _m_pee_sel;
                DateTime _m_st_dt, _m_ed_dt;
                DateTime? _ac1_dt = null;
                Cls_Persian.LblPersian = null;
                Cls_Persian.LblPersianAccount = null;
                Cls_Persian.LblPersianRemain = null; 
                Cls_Persian.TxTPersianAccount = null; 
                Cls_Persian.TxTPersianTafzil = null;


                Cls_Persian._a_p_N0_0_0 = null; Cls_Persian._a_p_N0_1_0 = null;
                Cls_Persian._a_p_N0_4_0 = "";  Cls_Persian._a_p_N0_3_0 = null;
                Cls_Persian._a_p_N0_2_0 = null;

                // The end-date dialog writes through I0_9_0 and I0_2_0.
                Cls_Persian.AddiPersian = Cls_Persian.I0_9_0;  Cls_Persian.LblPersian = Cls_Persian.I0_0_0;
                Cls_Persian.TxTPersian = Cls_Persian.I0_2_0;

                var SelDate = new FrmMiniSelAccont_date(_a_p_frm2,
                             _o_txtDate1, _o_txtDate2, this, Cls_Persian.m_DbfRec_ST_A, true);

                Cls_Persian.F_DialogResultDt(SelDate, out _m_onv_dftr, out _isEgzisheTashil, out _m_pee_sel,
                                             out _m_st_dt, out _m_ed_dt, out _ac1_dt);


                // Same teardown as for the start date, so the shared slots do not keep pointing at
                // this form.
                Cls_Persian.F_AddiT = ""; Cls_Persian.LblPersian = null;
                Cls_Persian.LblPersianAccount = null;

                Cls_Persian.LblPersianRemain = null;

                Cls_Persian.TxTPersianAccount = null;

                Cls_Persian.TxTPersianTafzil = null;

                Cls_Persian._a_p_N0_0_0 = null;
                Cls_Persian._a_p_N0_1_0 = null;
                Cls_Persian._a_p_N0_4_0 = "";
                Cls_Persian._a_p_N0_3_0 = null;
                Cls_Persian._a_p_N0_2_0 = null;

                Cls_Persian.AddiPersian = null;
                Cls_Persian.LblPersian = null;
                Cls_Persian.TxTPersian = null;

                #endregion
                // After the range is chosen, focus jumps to print, so Enter can start the report
                // straight away.
                this._o_BtnPrn.Select();
            }
        }
        #endregion

        #region F_txt_txtDate2_leave
        private void _o_txtDate2_Leave(object sender, EventArgs e)
        {
        }
        #endregion

       
        #endregion


        #region CheckBox

        #region C_Checked

        void _o_chkCode_CheckedChanged(object sender, EventArgs e)
        {
        }
        #endregion
        #endregion

        #region _o_btnAddTafzil_Click

        private void _o_btnAddTafzil_Click(object sender, EventArgs e)
        {
            // Opens the add-account form only when the account part of the typed number is not
            // "00", "0" or empty. Each test calls F_PartOfAccountNumber again on the same text.
            if (_o_TxTTafNo.Text.F_PartOfAccountNumber() != "00" && _o_TxTTafNo.Text.F_PartOfAccountNumber() != "0" &&
                _o_TxTTafNo.Text.F_PartOfAccountNumber() != "")
            {
                // The table id for tafsili accounts and module number 88 identify where the new
                // record belongs.
                var parentId  = (int)Tables.TafsiliAccount;
                var parentModuleName  =88;
                // The argument string is "AccountNumber=<part>;;TafNumber=<filter>". For example,
                // an account part of "12" with a filter "5" gives "AccountNumber=12;;TafNumber=5".
                var str = "" + "AccountNumber=" + _o_TxTTafNo.Text.F_PartOfAccountNumber() + ";;" + "TafNumber=" + rtgAddWhere.Trim();

                // The form is shown modeless with this form as owner, and the FormClosed handler
                // reloads this form once the user is done.
                Frmetebar5000Sorfe frmheder = new Frmetebar5000Sorfe(str, "", parentId, parentModuleName, Fm_AccountinTafzil_Add);
                frmheder.Show(this);
                frmheder.FormClosed += frmheder_FormClosed;
            }
        }

        /// <summary>
        /// After the add-account form closes, the account box's leave logic runs again, so the
        /// selector can pick up a newly added account. The tick_factor checkbox column is then
        /// cleared.
        /// </summary>
        void frmheder_FormClosed(object sender, FormClosedEventArgs e)
        {
            _o_TxTTafNo_Leave(_o_TxTTafNo, new EventArgs());

            // The loop runs from 0 to Count-1, so every row is visited, and an empty grid skips
            // it.
            for (int y = 0; y <= _o_grid.Rows.Count - 1; y++)
            {
                _o_grid["tik_factor", y].Value = false;
            }
        }
        #endregion

        #region ChkChange

        /// <summary>
        /// Holds the grid-to-Excel choice as text. An empty string means nothing has been chosen.
        /// </summary>
        public string m_cls_GridExcel = "";
        /// <summary>
        /// برای قرار گیری ستون ها به ترتیب چک تیک
        /// </summary>
        private void ChkChange(object sender, EventArgs e)
        {
            // The sender is cast to CheckBox, so wiring this handler to any other control type
            // throws InvalidCastException. Only the "_o_BtnOhTatajomi_Ojrat" checkbox has a case;
            // the others change nothing.
            switch (((CheckBox)sender).Name)
            {
                case "_o_BtnOhTatajomi_Ojrat":

                    // Toggling the cumulative-wage option makes the existing totals meaningless,
                    // so every rial and gold label goes back to "0" with an empty status text.
                    this._o_lblSumBedRial.Text = "0";
                    this._o_lblSumBesRial.Text = "0";
                    this._o_lblMandeRial.Text = "0"; this._o_lblTashkhisRial.Text = ""; this._o_lblLMandeTedad.Text = "0";
                    this._o_lblSumBedTala.Text = "0";
                    this._o_lblSumBesTala.Text = "0";
                    this._o_lblMandeTala.Text = "0"; this._o_lblTashkhisTala.Text = "";
                    // The Tag values are reset too, since code that reads the sums from the
                    // labels' tags would otherwise see stale numbers.
                    this._o_lblSumBesTala.Tag = 0;
                    this._o_lblSumBesRial.Tag = 0;

                    // Both flags go back to false, so the rial and gold totals are treated as not
                    // yet calculated.
                    m_isRial = false;
                    m_isTala = false;
                    break;
            }
        }
        #endregion


        #region _o_BtnPrn_Click

        private void _o_BtnPrn_Click(object sender, EventArgs e)
        {
            // The report is built unless all three of these hold together: the code box is
            // checked, the account text is exactly "2" and weight is checked. That single
            // combination shows the no-columns toast instead.
            if ((this._o_chkCode.Checked && this._o_TxTTafNo.Text == "2" && this._o_ChkVazn.Checked) == false)
            {
                F_UnChanged();

                // A new hidden document object is put into NMain before the viewer is called, so
                // each print starts without a previous document.
                H_VariblNull _vn = new H_VariblNull();
                NMain._f_madrak = new DS_madrak();
                NMain._f_madrak.Visible = false;
                NMain._f_madrak._x_visible = false;
                NMain.print p = new NMain.print();
                _vn.tft = this._o_TxTTafNo.Text;
                p.H_LinkText(this._o_TxTOnvTaf.Text);
                // The table comes from the query text held in _m_strRizHesabQuery, and the grid's
                // display style is applied to it before it is bound to the report.
                var _datatable = _a_v_dss.FGetDt(_m_strRizHesabQuery.M_str);
                _datatable.F_GridDisplayStyle(_o_grid);
                CrystalViewer._a_p_isPreviewButtonImage = false;
                // The viewer receives the table, a new Cry_TafChap report, and the title built by
                // m_printName. Sorting, paging and barcodes are turned off and the scale factor is
                // 1. The 70 label slots F_L1..F_L70 are mapped in order to lbl_0_0..lbl_69_0, so
                // slot n takes label n-1. The last argument picks the detailed-ledger layout of
                // the report.
                CrystalViewer.F_GetCrystalReport(new _c_cry_pnlControls()
                {
                    DtaBind = _datatable,
                    CBL = null,
                    NewObject = new Cry_TafChap(),
                    rptExtention = new _a_C_ReportExtention(true, true, true, _a_C_ReportExtention.RptStr(m_printName(_o_TxTOnvTaf.Text + "ـم ـتف " + _o_TxTTafNo.Text))),
                    IsMoratab = false,
                    IsMoratabOnvan = false,
                    IsMoratabOnvanGrp = false,
                    Pages = 0,
                    RtbBarcode = null,
                    currentSplitterPanel = null,
                    RVBarcode = null,
                    Zarib = 1,
                    _a_p_Rtb_Barcode = null,
                    _a_p_iRpLblOnvan = -1,
                    F_L1 = _a_v_CryControls.lbl_0_0,
                    F_L2 = _a_v_CryControls.lbl_1_0,
                    F_L3 = _a_v_CryControls.lbl_2_0,
                    F_L4 = _a_v_CryControls.lbl_3_0,
                    F_L5 = _a_v_CryControls.lbl_4_0,
                    F_L6 = _a_v_CryControls.lbl_5_0,
                    F_L7 = _a_v_CryControls.lbl_6_0,
                    F_L8 = _a_v_CryControls.lbl_7_0,
                    F_L9 = _a_v_CryControls.lbl_8_0,
                    F_L10 = _a_v_CryControls.lbl_9_0,
                    F_L11 = _a_v_CryControls.lbl_10_0,
                    F_L12 = _a_v_CryControls.lbl_11_0,
                    F_L13 = _a_v_CryControls.lbl_12_0,
                    F_L14 = _a_v_CryControls.lbl_13_0,
                    F_L15 = _a_v_CryControls.lbl_14_0,
                    F_L16 = _a_v_CryControls.lbl_15_0,
                    F_L17 = _a_v_CryControls.lbl_16_0,
                    F_L18 = _a_v_CryControls.lbl_17_0,
                    F_L19 = _a_v_CryControls.lbl_18_0,
                    F_L20 = _a_v_CryControls.lbl_19_0,
                    F_L21 = _a_v_CryControls.lbl_20_0,
                    F_L22 = _a_v_CryControls.lbl_21_0,
                    F_L23 = _a_v_CryControls.lbl_22_0,
                    F_L24 = _a_v_CryControls.lbl_23_0,
                    F_L25 = _a_v_CryControls.lbl_24_0,
                    F_L26 = _a_v_CryControls.lbl_25_0,
                    F_L27 = _a_v_CryControls.lbl_26_0,
                    F_L28 = _a_v_CryControls.lbl_27_0,
                    F_L29 = _a_v_CryControls.lbl_28_0,
                    F_L30 = _a_v_CryControls.lbl_29_0,
                    F_L31 = _a_v_CryControls.lbl_30_0,
                    F_L32 = _a_v_CryControls.lbl_31_0,
                    F_L33 = _a_v_CryControls.lbl_32_0,
                    F_L34 = _a_v_CryControls.lbl_33_0,
                    F_L35 = _a_v_CryControls.lbl_34_0,
                    F_L36 = _a_v_CryControls.lbl_35_0,
                    F_L37 = _a_v_CryControls.lbl_36_0,
                    F_L38 = _a_v_CryControls.lbl_37_0,
                    F_L39 = _a_v_CryControls.lbl_38_0,
                    F_L40 = _a_v_CryControls.lbl_39_0,
                    F_L41 = _a_v_CryControls.lbl_40_0,
                    F_L42 = _a_v_CryControls.lbl_41_0,
                    F_L43 = _a_v_CryControls.lbl_42_0,
                    F_L44 = _a_v_CryControls.lbl_43_0,
                    F_L45 = _a_v_CryControls.lbl_44_0,
                    F_L46 = _a_v_CryControls.lbl_45_0,
                    F_L47 = _a_v_CryControls.lbl_46_0,
                    F_L48 = _a_v_CryControls.lbl_47_0,
                    F_L49 = _a_v_CryControls.lbl_48_0,
                    F_L50 = _a_v_CryControls.lbl_49_0,
                    F_L51 = _a_v_CryControls.lbl_50_0,
                    F_L52 = _a_v_CryControls.lbl_51_0,
                    F_L53 = _a_v_CryControls.lbl_52_0,
                    F_L54 = _a_v_CryControls.lbl_53_0,
                    F_L55 = _a_v_CryControls.lbl_54_0,
                    F_L56 = _a_v_CryControls.lbl_55_0,
                    F_L57 = _a_v_CryControls.lbl_56_0,
                    F_L58 = _a_v_CryControls.lbl_57_0,
                    F_L59 = _a_v_CryControls.lbl_58_0,
                    F_L60 = _a_v_CryControls.lbl_59_0,
                    F_L61 = _a_v_CryControls.lbl_60_0,
                    F_L62 = _a_v_CryControls.lbl_61_0,
                    F_L63 = _a_v_CryControls.lbl_62_0,
                    F_L64 = _a_v_CryControls.lbl_63_0,
                    F_L65 = _a_v_CryControls.lbl_64_0,
                    F_L66 = _a_v_CryControls.lbl_65_0,
                    F_L67 = _a_v_CryControls.lbl_66_0,
                    F_L68 = _a_v_CryControls.lbl_67_0,
                    F_L69 = _a_v_CryControls.lbl_68_0,
                    F_L70 = _a_v_CryControls.lbl_69_0
                
                }, Cry_TafChap._myVariblLbl.E_Rptg_1_riz_hb);
            }
            else
            {
                // No report is opened in this case; only the toast message is shown.
                Toast.MakeText(this, "", Consts.ForToasting.ForPrint.NoCheckColumns).show();
            }
        }

        /// <summary>
        /// Builds the report title by joining "حساب", a space, an empty string, a space and the
        /// given text, which leaves two spaces in a row. For a title "X" and number "12", the
        /// caller's argument is "Xـم ـتف 12", and the result is "حساب  Xـم ـتف 12".
        /// </summary>
        private static string m_printName(string s)
        {
            return "حساب" + " " + "" + " " + s;
        }

        #endregion

        #region _o_btn_add_Taf_Click

        private void Fm_AccountinTafzil_Add()
        {
        }
        #endregion
        #region Grid Button

        #region _o_btn_GridSettingOfCol_Click

        /// <summary>
        /// When the column-settings form closes, widths are applied before names, and the shared
        /// column-setting helper then re-applies the layout to this form's grid.
        /// </summary>
        private void FrTafzil_FormClosed(object sender, FormClosedEventArgs e)
        {
            F_SetGridColumnNameWidthSitting(m_str_grd_itm_name, this);
            F_SetGridColumnNameSitting(m_str_grd_itm_name, this);
            Cls_SetColumnSitting.F_Set(this);
        }
        #endregion


        #region C_Checked

        private void _f_chekSeke(object sender, EventArgs e)
        {
         
        }
        #endregion

        #endregion

        /// <summary>
        /// F10 opens the filter-free account picker and F1 the picker with the "15" argument. Other
        /// keys are ignored.
        /// </summary>
        private void _o_TxTTafNo_KeyDown(object sender, KeyEventArgs e)
        {
            switch (e.KeyCode)
            {
                case Keys.F10: F_ShowKl(); break;
                case Keys.F1: F_ShowTotalKL(); break;
            }
        }

        #region _a_TEMP_Common_All_Method
        #region _o_lblSumMandeSeke153_Click

        private void _o_lblSumMandeSeke153_Click(object sender, EventArgs e)
        {
        }
        #endregion


        #region _a_C_Lbl2_Click

        private void _a_C_Lbl2_Click(object sender, EventArgs e)
        {
        }

        #endregion

        #region _o_chkAll_CheckedChanged
        private void _o_chkAll_CheckedChanged(object sender, EventArgs e)
        {
        }
        #endregion
        #endregion

        #region F_Cls_SetFarsiState_Combox

        public void F_Cls_SetFarsiState_Combox(int _p_f_Sarfaslname, string _cmbname, int _arrIndex)
        {
        }
        #endregion

        private void _o_TxTSanadNo2_KeyDown(object sender, KeyEventArgs e)
        {
            
        }

        private void _o_chkSanadNo1_CheckedChanged(object sender, EventArgs e)
        {
         
        }

        private void _o_grid_KeyDown(object sender, KeyEventArgs e)
        {
       
        }
    }
}
