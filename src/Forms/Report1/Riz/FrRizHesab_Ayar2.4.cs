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

        private DSR_ShSanad_BarosGH_Details _a_v_dss;

        public Cls_GridExcel cls_GridExcl;
        public Cls_Rpt_RizHesab2 m_rpt = new Cls_Rpt_RizHesab2();
        public Cls_Rpt_RizHesab2._StrRizQuery _m_strRizHesabQuery ;
        public string[] m_str_grd_itm_name;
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

        private int m_index_row;

        private int m_parentTaf;

        public int m_SndNo;

        #endregion

        #region Controls

        private Telbelio.Classes.PUB.CTRL._a_C_Lbl _o_lblSumMandeSekeCode;
        private Telbelio.Classes.PUB.CTRL._a_C_Lbl _o_lblSumMandeSeke160;
        private Telbelio.Classes.PUB.CTRL._a_C_Lbl _o_lblMandeSeke160;
        private Telbelio.Classes.PUB.CTRL._a_C_Lbl _o_lblMandeSekeCode;
        private Telbelio.Classes.PUB.CTRL._a_C_Lbl _o_lblSumMandeSeke159;
        private Telbelio.Classes.PUB.CTRL._a_C_Lbl _o_lblSumMandeSeke158;
        private Telbelio.Classes.PUB.CTRL._a_C_Lbl _o_lblMandeSeke151;
        private Telbelio.Classes.PUB.CTRL._a_C_Lbl _o_lblMandeSeke159;
        private Telbelio.Classes.PUB.CTRL._a_C_Lbl _o_lblMandeSeke158;
        private Telbelio.Classes.PUB.CTRL._a_C_Lbl _o_lblTime;
        private Telbelio.Classes.PUB.CTRL._a_C_Lbl _o_lblTimeValue;
        private Telbelio.Classes.PUB.CTRL._a_C_Lbl _o_lblMandeSeke150;
        private Telbelio.Classes.PUB.CTRL._a_C_Btn _o_btnDisplay;
        private Telbelio.Classes.PUB.CTRL._a_C_Tab _a_C_Tab1;
        private System.Windows.Forms.TabPage tabPage1;
        private Telbelio.Classes.PUB.CTRL._a_C_ChkBox _o_chkHavale;
        private Telbelio.Classes.PUB.CTRL._a_C_ChkBox _o_chkNaghdi;
        private Telbelio.Classes.PUB.CTRL._a_C_TxTNum _o_TxTSanadNo2;
        private Telbelio.Classes.PUB.CTRL._a_C_Lbl _o_lblSanadNo2;
        private Telbelio.Classes.PUB.CTRL._a_C_TxTNum _o_TxTSanadNo1;
        private Telbelio.Classes.PUB.CTRL._a_C_ChkBox _o_chkSanadNo1;
        private Telbelio.Classes.PUB.CTRL._a_C_TxT _o_TxTSharh;
        private Telbelio.Classes.PUB.CTRL._a_C_TxTNum _o_TxTCodeKala;
        private Telbelio.Classes.PUB.CTRL._a_C_Lbl _o_lblSumMandeSeke156;
        private Telbelio.Classes.PUB.CTRL._a_C_Lbl _o_lblMandeSeke156;
        private Telbelio.Classes.PUB.CTRL._a_C_Lbl _o_lblSumMandeSeke155;
        private Telbelio.Classes.PUB.CTRL._a_C_Lbl _o_lblMandeSeke155;
        private Telbelio.Classes.PUB.CTRL._a_C_Lbl _o_lblSumMandeSeke154;
        private Telbelio.Classes.PUB.CTRL._a_C_Lbl _o_lblMandeSeke154;
        private Telbelio.Classes.PUB.CTRL._a_C_Btn _o_BtnPrn;
        private Telbelio.Classes.PUB.CTRL._a_C_Lbl _o_lblSumMandeSeke157;
        private Telbelio.Classes.PUB.CTRL._a_C_Lbl _o_lblMandeSeke157;
        private Telbelio.Classes.PUB.CTRL._a_C_ChkBox _o_chk100;
        private Telbelio.Classes.PUB.CTRL._a_C_ChkBox _o_chk2000;
        private Telbelio.Classes.PUB.CTRL._a_C_ChkBox _o_chk160;
        private Telbelio.Classes.PUB.CTRL._a_C_Lbl _o_lblSumMandeSeke153;
        private Telbelio.Classes.PUB.CTRL._a_C_Lbl _o_lblMandeSeke153;
        private Telbelio.Classes.PUB.CTRL._a_C_Lbl _o_lblSumMandeSeke151;
        private Telbelio.Classes.PUB.CTRL._a_C_ChkBox _o_chk159;
        private Telbelio.Classes.PUB.CTRL._a_C_Lbl _o_lblSumMandeSeke152;
        private Telbelio.Classes.PUB.CTRL._a_C_Lbl _o_lblMandeSeke152;
        private Telbelio.Classes.PUB.CTRL._a_C_ChkBox _o_chk158;
        private Telbelio.Classes.PUB.CTRL._a_C_ChkBox _o_chk156;
        private Telbelio.Classes.PUB.CTRL._a_C_ChkBox _o_chk155;
        private Telbelio.Classes.PUB.CTRL._a_C_ChkBox _o_chk154;
        private Telbelio.Classes.PUB.CTRL._a_C_ChkBox _o_chkKhFr;
        private Telbelio.Classes.PUB.CTRL._a_C_Lbl _o_lblCurrentSharh;
        private Telbelio.Classes.PUB.CTRL._a_C_ChkBox _o_chkTala;
        private Telbelio.Classes.PUB.CTRL._a_C_Lbl _o_lblSumMandeSeke150;
        private Telbelio.Classes.PUB.CTRL._a_C_ChkBox _o_chkGeram;
        private Telbelio.Classes.PUB.CTRL._a_C_ChkBox _o_chkAzad;
        private Telbelio.Classes.PUB.CTRL._a_C_ChkBox _o_chkEmam;
        private Telbelio.Classes.PUB.CTRL._a_C_ChkBox _o_chkRob;
        private Telbelio.Classes.PUB.CTRL._a_C_ChkBox _o_chkNim;
        private Telbelio.Classes.PUB.CTRL._a_C_ChkBox _o_chkAll;
        private Telbelio.Classes.PUB.CTRL._a_C_Lbl _o_lblLMandeTedad;
        private Telbelio.Classes.PUB.CTRL._a_C_Lbl _o_lblSSumMande;
        private Telbelio.Classes.PUB.CTRL._a_C_Lbl _o_lblTSumMande;
        private Telbelio.Classes.PUB.CTRL._a_C_ChkBox _o_ChkFee;
        private Telbelio.Classes.PUB.CTRL._a_C_ChkBox _o_ChkDarsad;
        private Telbelio.Classes.PUB.CTRL._a_C_ChkBox _o_ChkSharh;
        private Telbelio.Classes.PUB.CTRL._a_C_ChkBox _o_ChkTedad;
        private Telbelio.Classes.PUB.CTRL._a_C_ChkBox _o_ChkVazn;
        private Telbelio.Classes.PUB.CTRL._a_C_ChkBox _o_ChkOjrat;
        private Telbelio.Classes.PUB.CTRL._a_C_ChkBox _o_ChkAyar;
        private Telbelio.Classes.PUB.CTRL._a_C_ChkBox _o_ChkCodeKala;
        private Telbelio.Classes.PUB.CTRL._a_C_ChkBox _o_ChkTavasot;
        private Telbelio.Classes.PUB.CTRL._a_C_Lbl _o_lblSumBedRial;
        private Telbelio.Classes.PUB.CTRL._a_C_Lbl _o_lblSumBesRial;
        private Telbelio.Classes.PUB.CTRL._a_C_ChkBox _o_ChkMadrak;
        private Telbelio.Classes.PUB.CTRL._a_C_Lbl _o_lblTashkhisRial;
        private Telbelio.Classes.PUB.CTRL._a_C_Lbl _o_lblMandeRial;
        private Telbelio.Classes.PUB.CTRL._a_C_Lbl _o_lblSumBedTala;
        private Telbelio.Classes.PUB.CTRL._a_C_Lbl _o_lblSumBesTala;
        private Telbelio.Classes.PUB.CTRL._a_C_Lbl _o_lblTashkhisTala;
        private Telbelio.Classes.PUB.CTRL._a_C_Lbl _o_lblMandeTala;
        private Telbelio.Classes.PUB.CTRL._a_C_EGrid _o_grid;
        private System.Windows.Forms.DataGridViewTextBoxColumn tik_factor;
        private System.Windows.Forms.DataGridViewTextBoxColumn date_sanad;
        private System.Windows.Forms.DataGridViewTextBoxColumn sho_sanad;
        private System.Windows.Forms.DataGridViewTextBoxColumn madrak;
        private System.Windows.Forms.DataGridViewTextBoxColumn noe_factor;
        private System.Windows.Forms.DataGridViewTextBoxColumn tavasot;
        private System.Windows.Forms.DataGridViewTextBoxColumn code_kala;
        private System.Windows.Forms.DataGridViewTextBoxColumn sharh_kala;
        private System.Windows.Forms.DataGridViewTextBoxColumn jew_code;
        private System.Windows.Forms.DataGridViewTextBoxColumn tedad;
        private System.Windows.Forms.DataGridViewTextBoxColumn darsad;
        private System.Windows.Forms.DataGridViewTextBoxColumn vazn;
        private System.Windows.Forms.DataGridViewTextBoxColumn ayar;
        private System.Windows.Forms.DataGridViewTextBoxColumn karmozd;
        private System.Windows.Forms.DataGridViewTextBoxColumn fee;
        private System.Windows.Forms.DataGridViewTextBoxColumn vazn750_khroj;
        private System.Windows.Forms.DataGridViewTextBoxColumn vazn750_vorod;
        private System.Windows.Forms.DataGridViewTextBoxColumn tmande_tala;
        private System.Windows.Forms.DataGridViewTextBoxColumn mande_tala;
        private System.Windows.Forms.DataGridViewTextBoxColumn arz_bed;
        private System.Windows.Forms.DataGridViewTextBoxColumn arz_bes;
        private System.Windows.Forms.DataGridViewTextBoxColumn tmande_arz;
        private System.Windows.Forms.DataGridViewTextBoxColumn mande_arz;
        private System.Windows.Forms.DataGridViewTextBoxColumn jam_khroj;
        private System.Windows.Forms.DataGridViewTextBoxColumn jam_vorod;
        private System.Windows.Forms.DataGridViewTextBoxColumn tmande_rial;
        private System.Windows.Forms.DataGridViewTextBoxColumn mande_rial;
        private System.Windows.Forms.DataGridViewCheckBoxColumn marjoei;
        private System.Windows.Forms.DataGridViewTextBoxColumn serial_factor;
        private System.Windows.Forms.DataGridViewTextBoxColumn arz_mande;
        private System.Windows.Forms.DataGridViewTextBoxColumn havale_no;
        private System.Windows.Forms.DataGridViewTextBoxColumn tasvieh_no;
        private Telbelio.Classes.PUB.CTRL._a_C_ChkBox _o_chkCode;
        private Telbelio.Classes.PUB.CTRL._a_C_Btn _o_btnAddTafzil;
        private Telbelio.Classes.PUB.CTRL._a_C_TxT _o_TxTTafNo;
        private Telbelio.Classes.PUB.CTRL._a_C_TxT _o_TxTOnvTaf;
        private Telbelio.Classes.PUB.CTRL._a_C_TxT _o_txtDate1;
        private Telbelio.Classes.PUB.CTRL._a_C_TxT _o_txtDate2;
        private Telbelio.Classes.PUB.CTRL._a_C_Lbl _o_lbldate2;
        private Telbelio.Classes.PUB.CTRL._a_C_Lbl _o_lblOnvTaf;
        private Telbelio.Classes.PUB.CTRL._a_C_Lbl _o_LblTafNo;
        private Telbelio.Classes.PUB.CTRL._a_C_Lbl _o_lbldate1;
        private Telbelio.Classes.PUB.CTRL._a_C_TabPage _o_tab;

        #endregion

        public FrRizHesab_Ayar2()
        {
            InitializeComponent();
        }

        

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
            InitializeComponent();
            // Sets the current account first, so anything that reads it from here on sees this
            // account.
            Cls_Function.F_SPTaf(PTaf);
            // When the form is opened once for a given account, the query is built in HesabSazi
            // mode on a new dataset for that account. Otherwise an empty default query is used.
            if (_isOpenOnce)
            {
                _m_strRizHesabQuery = new Cls_Rpt_RizHesab2._StrRizQuery(Cls_Rpt_RizHesab2._StrRizQuery.eStateRizHesab.HesabSazi, new DSR_ShSanad_BarosGH_Details(), PTaf);
            }
            else
            {
                _m_strRizHesabQuery = new Cls_Rpt_RizHesab2._StrRizQuery();
            }


            this.m_parentTaf = PTaf;

            // -1 means no document number is selected.
            m_SndNo = -1;
            if (_a_p_MoeinLevel == _a_E_MoeinLevel.Main)
            {
                _o_TxTTafNo.Text = StrTafNo;
            }
            else
            {
                _o_TxTTafNo.Text = StrTafNo;
            }

            _o_TxTOnvTaf.Text = strOnvTaf;
            // The checkbox captions depend on the account-code mode. An empty caption leaves that
            // column with no visible label in that mode.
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

        #region InitializeComponent

        private void InitializeComponent()
        {
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
            this._o_lblSumMandeSekeCode = new Telbelio.Classes.PUB.CTRL._a_C_Lbl();
            this._o_lblSumMandeSeke160 = new Telbelio.Classes.PUB.CTRL._a_C_Lbl();
            this._o_lblMandeSeke160 = new Telbelio.Classes.PUB.CTRL._a_C_Lbl();
            this._o_lblMandeSekeCode = new Telbelio.Classes.PUB.CTRL._a_C_Lbl();
            this._o_lblSumMandeSeke159 = new Telbelio.Classes.PUB.CTRL._a_C_Lbl();
            this._o_lblSumMandeSeke158 = new Telbelio.Classes.PUB.CTRL._a_C_Lbl();
            this._o_lblMandeSeke151 = new Telbelio.Classes.PUB.CTRL._a_C_Lbl();
            this._o_lblMandeSeke159 = new Telbelio.Classes.PUB.CTRL._a_C_Lbl();
            this._o_lblMandeSeke158 = new Telbelio.Classes.PUB.CTRL._a_C_Lbl();
            this._o_lblTime = new Telbelio.Classes.PUB.CTRL._a_C_Lbl();
            this._o_lblTimeValue = new Telbelio.Classes.PUB.CTRL._a_C_Lbl();
            this._o_lblMandeSeke150 = new Telbelio.Classes.PUB.CTRL._a_C_Lbl();
            this._o_btnDisplay = new Telbelio.Classes.PUB.CTRL._a_C_Btn();
            this._a_C_Tab1 = new Telbelio.Classes.PUB.CTRL._a_C_Tab();
            this.tabPage1 = new System.Windows.Forms.TabPage();
            this._o_chkHavale = new Telbelio.Classes.PUB.CTRL._a_C_ChkBox();
            this._o_chkNaghdi = new Telbelio.Classes.PUB.CTRL._a_C_ChkBox();
            this._o_TxTSanadNo2 = new Telbelio.Classes.PUB.CTRL._a_C_TxTNum();
            this._o_lblSanadNo2 = new Telbelio.Classes.PUB.CTRL._a_C_Lbl();
            this._o_TxTSanadNo1 = new Telbelio.Classes.PUB.CTRL._a_C_TxTNum();
            this._o_chkSanadNo1 = new Telbelio.Classes.PUB.CTRL._a_C_ChkBox();
            this._o_TxTSharh = new Telbelio.Classes.PUB.CTRL._a_C_TxT();
            this._o_TxTCodeKala = new Telbelio.Classes.PUB.CTRL._a_C_TxTNum();
            this._o_lblSumMandeSeke156 = new Telbelio.Classes.PUB.CTRL._a_C_Lbl();
            this._o_lblMandeSeke156 = new Telbelio.Classes.PUB.CTRL._a_C_Lbl();
            this._o_lblSumMandeSeke155 = new Telbelio.Classes.PUB.CTRL._a_C_Lbl();
            this._o_lblMandeSeke155 = new Telbelio.Classes.PUB.CTRL._a_C_Lbl();
            this._o_lblSumMandeSeke154 = new Telbelio.Classes.PUB.CTRL._a_C_Lbl();
            this._o_lblMandeSeke154 = new Telbelio.Classes.PUB.CTRL._a_C_Lbl();
            this._o_BtnPrn = new Telbelio.Classes.PUB.CTRL._a_C_Btn();
            this._o_lblSumMandeSeke157 = new Telbelio.Classes.PUB.CTRL._a_C_Lbl();
            this._o_lblMandeSeke157 = new Telbelio.Classes.PUB.CTRL._a_C_Lbl();
            this._o_chk100 = new Telbelio.Classes.PUB.CTRL._a_C_ChkBox();
            this._o_chk2000 = new Telbelio.Classes.PUB.CTRL._a_C_ChkBox();
            this._o_chk160 = new Telbelio.Classes.PUB.CTRL._a_C_ChkBox();
            this._o_lblSumMandeSeke153 = new Telbelio.Classes.PUB.CTRL._a_C_Lbl();
            this._o_lblMandeSeke153 = new Telbelio.Classes.PUB.CTRL._a_C_Lbl();
            this._o_lblSumMandeSeke151 = new Telbelio.Classes.PUB.CTRL._a_C_Lbl();
            this._o_chk159 = new Telbelio.Classes.PUB.CTRL._a_C_ChkBox();
            this._o_lblSumMandeSeke152 = new Telbelio.Classes.PUB.CTRL._a_C_Lbl();
            this._o_lblMandeSeke152 = new Telbelio.Classes.PUB.CTRL._a_C_Lbl();
            this._o_chk158 = new Telbelio.Classes.PUB.CTRL._a_C_ChkBox();
            this._o_chk156 = new Telbelio.Classes.PUB.CTRL._a_C_ChkBox();
            this._o_chk155 = new Telbelio.Classes.PUB.CTRL._a_C_ChkBox();
            this._o_chk154 = new Telbelio.Classes.PUB.CTRL._a_C_ChkBox();
            this._o_chkKhFr = new Telbelio.Classes.PUB.CTRL._a_C_ChkBox();
            this._o_lblCurrentSharh = new Telbelio.Classes.PUB.CTRL._a_C_Lbl();
            this._o_chkTala = new Telbelio.Classes.PUB.CTRL._a_C_ChkBox();
            this._o_lblSumMandeSeke150 = new Telbelio.Classes.PUB.CTRL._a_C_Lbl();
            this._o_chkGeram = new Telbelio.Classes.PUB.CTRL._a_C_ChkBox();
            this._o_chkAzad = new Telbelio.Classes.PUB.CTRL._a_C_ChkBox();
            this._o_chkEmam = new Telbelio.Classes.PUB.CTRL._a_C_ChkBox();
            this._o_chkRob = new Telbelio.Classes.PUB.CTRL._a_C_ChkBox();
            this._o_chkNim = new Telbelio.Classes.PUB.CTRL._a_C_ChkBox();
            this._o_chkAll = new Telbelio.Classes.PUB.CTRL._a_C_ChkBox();
            this._o_lblLMandeTedad = new Telbelio.Classes.PUB.CTRL._a_C_Lbl();
            this._o_lblSSumMande = new Telbelio.Classes.PUB.CTRL._a_C_Lbl();
            this._o_lblTSumMande = new Telbelio.Classes.PUB.CTRL._a_C_Lbl();
            this._o_ChkFee = new Telbelio.Classes.PUB.CTRL._a_C_ChkBox();
            this._o_ChkDarsad = new Telbelio.Classes.PUB.CTRL._a_C_ChkBox();
            this._o_ChkSharh = new Telbelio.Classes.PUB.CTRL._a_C_ChkBox();
            this._o_ChkTedad = new Telbelio.Classes.PUB.CTRL._a_C_ChkBox();
            this._o_ChkVazn = new Telbelio.Classes.PUB.CTRL._a_C_ChkBox();
            this._o_ChkOjrat = new Telbelio.Classes.PUB.CTRL._a_C_ChkBox();
            this._o_ChkAyar = new Telbelio.Classes.PUB.CTRL._a_C_ChkBox();
            this._o_ChkCodeKala = new Telbelio.Classes.PUB.CTRL._a_C_ChkBox();
            this._o_ChkTavasot = new Telbelio.Classes.PUB.CTRL._a_C_ChkBox();
            this._o_lblSumBedRial = new Telbelio.Classes.PUB.CTRL._a_C_Lbl();
            this._o_lblSumBesRial = new Telbelio.Classes.PUB.CTRL._a_C_Lbl();
            this._o_ChkMadrak = new Telbelio.Classes.PUB.CTRL._a_C_ChkBox();
            this._o_lblTashkhisRial = new Telbelio.Classes.PUB.CTRL._a_C_Lbl();
            this._o_lblMandeRial = new Telbelio.Classes.PUB.CTRL._a_C_Lbl();
            this._o_lblSumBedTala = new Telbelio.Classes.PUB.CTRL._a_C_Lbl();
            this._o_lblSumBesTala = new Telbelio.Classes.PUB.CTRL._a_C_Lbl();
            this._o_lblTashkhisTala = new Telbelio.Classes.PUB.CTRL._a_C_Lbl();
            this._o_lblMandeTala = new Telbelio.Classes.PUB.CTRL._a_C_Lbl();
            this._o_grid = new Telbelio.Classes.PUB.CTRL._a_C_EGrid();
            this.tik_factor = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.date_sanad = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.sho_sanad = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.madrak = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.noe_factor = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.tavasot = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.code_kala = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.sharh_kala = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.jew_code = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.tedad = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.darsad = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.vazn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ayar = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.karmozd = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.fee = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.vazn750_khroj = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.vazn750_vorod = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.tmande_tala = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.mande_tala = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.arz_bed = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.arz_bes = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.tmande_arz = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.mande_arz = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.jam_khroj = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.jam_vorod = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.tmande_rial = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.mande_rial = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.marjoei = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.serial_factor = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.arz_mande = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.havale_no = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.tasvieh_no = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this._o_chkCode = new Telbelio.Classes.PUB.CTRL._a_C_ChkBox();
            this._o_btnAddTafzil = new Telbelio.Classes.PUB.CTRL._a_C_Btn();
            this._o_TxTTafNo = new Telbelio.Classes.PUB.CTRL._a_C_TxT();
            this._o_TxTOnvTaf = new Telbelio.Classes.PUB.CTRL._a_C_TxT();
            this._o_txtDate1 = new Telbelio.Classes.PUB.CTRL._a_C_TxT();
            this._o_txtDate2 = new Telbelio.Classes.PUB.CTRL._a_C_TxT();
            this._o_lbldate2 = new Telbelio.Classes.PUB.CTRL._a_C_Lbl();
            this._o_lblOnvTaf = new Telbelio.Classes.PUB.CTRL._a_C_Lbl();
            this._o_LblTafNo = new Telbelio.Classes.PUB.CTRL._a_C_Lbl();
            this._o_lbldate1 = new Telbelio.Classes.PUB.CTRL._a_C_Lbl();
            this._o_tab = new Telbelio.Classes.PUB.CTRL._a_C_TabPage();
            this._a_C_Tab1.SuspendLayout();
            this.tabPage1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this._o_grid)).BeginInit();
            this.SuspendLayout();

            this._o_lblSumMandeSekeCode.BackColor = System.Drawing.SystemColors.ActiveBorder;
            this._o_lblSumMandeSekeCode.Font = new System.Drawing.Font("B Titr", 12F, System.Drawing.FontStyle.Bold);
            this._o_lblSumMandeSekeCode.Location = new System.Drawing.Point(668, 678);
            this._o_lblSumMandeSekeCode.Name = "_o_lblSumMandeSekeCode";
            this._o_lblSumMandeSekeCode.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this._o_lblSumMandeSekeCode.Size = new System.Drawing.Size(112, 35);
            this._o_lblSumMandeSekeCode.TabIndex = 99;
            this._o_lblSumMandeSekeCode.Text = "0";

            this._o_lblSumMandeSeke160.BackColor = System.Drawing.SystemColors.ActiveBorder;
            this._o_lblSumMandeSeke160.Font = new System.Drawing.Font("B Titr", 12F, System.Drawing.FontStyle.Bold);
            this._o_lblSumMandeSeke160.Location = new System.Drawing.Point(899, 675);
            this._o_lblSumMandeSeke160.Name = "_o_lblSumMandeSeke160";
            this._o_lblSumMandeSeke160.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this._o_lblSumMandeSeke160.Size = new System.Drawing.Size(65, 35);
            this._o_lblSumMandeSeke160.TabIndex = 97;
            this._o_lblSumMandeSeke160.Text = "0";

            this._o_lblMandeSeke160.BackColor = System.Drawing.SystemColors.ActiveBorder;
            this._o_lblMandeSeke160.Font = new System.Drawing.Font("B Titr", 12F, System.Drawing.FontStyle.Bold);
            this._o_lblMandeSeke160.Location = new System.Drawing.Point(966, 675);
            this._o_lblMandeSeke160.Name = "_o_lblMandeSeke160";
            this._o_lblMandeSeke160.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this._o_lblMandeSeke160.Size = new System.Drawing.Size(75, 35);
            this._o_lblMandeSeke160.TabIndex = 98;
            this._o_lblMandeSeke160.Text = "مانده160 :";

            this._o_lblMandeSekeCode.BackColor = System.Drawing.SystemColors.ActiveBorder;
            this._o_lblMandeSekeCode.Font = new System.Drawing.Font("B Titr", 12F, System.Drawing.FontStyle.Bold);
            this._o_lblMandeSekeCode.Location = new System.Drawing.Point(785, 677);
            this._o_lblMandeSekeCode.Name = "_o_lblMandeSekeCode";
            this._o_lblMandeSekeCode.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this._o_lblMandeSekeCode.Size = new System.Drawing.Size(109, 35);
            this._o_lblMandeSekeCode.TabIndex = 100;
            this._o_lblMandeSekeCode.Text = "مانده کد :";

            this._o_lblSumMandeSeke159.BackColor = System.Drawing.SystemColors.ActiveBorder;
            this._o_lblSumMandeSeke159.Font = new System.Drawing.Font("B Titr", 12F, System.Drawing.FontStyle.Bold);
            this._o_lblSumMandeSeke159.Location = new System.Drawing.Point(1043, 674);
            this._o_lblSumMandeSeke159.Name = "_o_lblSumMandeSeke159";
            this._o_lblSumMandeSeke159.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this._o_lblSumMandeSeke159.Size = new System.Drawing.Size(65, 35);
            this._o_lblSumMandeSeke159.TabIndex = 95;
            this._o_lblSumMandeSeke159.Text = "0";

            this._o_lblSumMandeSeke158.BackColor = System.Drawing.SystemColors.ActiveBorder;
            this._o_lblSumMandeSeke158.Font = new System.Drawing.Font("B Titr", 12F, System.Drawing.FontStyle.Bold);
            this._o_lblSumMandeSeke158.Location = new System.Drawing.Point(1191, 674);
            this._o_lblSumMandeSeke158.Name = "_o_lblSumMandeSeke158";
            this._o_lblSumMandeSeke158.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this._o_lblSumMandeSeke158.Size = new System.Drawing.Size(65, 35);
            this._o_lblSumMandeSeke158.TabIndex = 93;
            this._o_lblSumMandeSeke158.Text = "0";

            this._o_lblMandeSeke151.BackColor = System.Drawing.SystemColors.ActiveBorder;
            this._o_lblMandeSeke151.Font = new System.Drawing.Font("B Titr", 12F, System.Drawing.FontStyle.Bold);
            this._o_lblMandeSeke151.Location = new System.Drawing.Point(1109, 628);
            this._o_lblMandeSeke151.Name = "_o_lblMandeSeke151";
            this._o_lblMandeSeke151.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this._o_lblMandeSeke151.Size = new System.Drawing.Size(78, 35);
            this._o_lblMandeSeke151.TabIndex = 74;
            this._o_lblMandeSeke151.Text = "مانده 151 :";

            this._o_lblMandeSeke159.BackColor = System.Drawing.SystemColors.ActiveBorder;
            this._o_lblMandeSeke159.Font = new System.Drawing.Font("B Titr", 12F, System.Drawing.FontStyle.Bold);
            this._o_lblMandeSeke159.Location = new System.Drawing.Point(1110, 674);
            this._o_lblMandeSeke159.Name = "_o_lblMandeSeke159";
            this._o_lblMandeSeke159.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this._o_lblMandeSeke159.Size = new System.Drawing.Size(79, 35);
            this._o_lblMandeSeke159.TabIndex = 96;
            this._o_lblMandeSeke159.Text = "مانده159 :";

            this._o_lblMandeSeke158.BackColor = System.Drawing.SystemColors.ActiveBorder;
            this._o_lblMandeSeke158.Font = new System.Drawing.Font("B Titr", 12F, System.Drawing.FontStyle.Bold);
            this._o_lblMandeSeke158.Location = new System.Drawing.Point(1258, 674);
            this._o_lblMandeSeke158.Name = "_o_lblMandeSeke158";
            this._o_lblMandeSeke158.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this._o_lblMandeSeke158.Size = new System.Drawing.Size(79, 35);
            this._o_lblMandeSeke158.TabIndex = 94;
            this._o_lblMandeSeke158.Text = "مانده158 :";

            this._o_lblTime.BackColor = System.Drawing.SystemColors.ActiveBorder;
            this._o_lblTime.Font = new System.Drawing.Font("B Titr", 14F, System.Drawing.FontStyle.Bold);
            this._o_lblTime.Location = new System.Drawing.Point(289, 679);
            this._o_lblTime.Name = "_o_lblTime";
            this._o_lblTime.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this._o_lblTime.Size = new System.Drawing.Size(86, 37);
            this._o_lblTime.TabIndex = 68;
            this._o_lblTime.Text = "زمان ثبت :";

            this._o_lblTimeValue.BackColor = System.Drawing.SystemColors.ActiveBorder;
            this._o_lblTimeValue.Font = new System.Drawing.Font("B Titr", 14F, System.Drawing.FontStyle.Bold);
            this._o_lblTimeValue.Location = new System.Drawing.Point(6, 678);
            this._o_lblTimeValue.Name = "_o_lblTimeValue";
            this._o_lblTimeValue.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this._o_lblTimeValue.Size = new System.Drawing.Size(278, 37);
            this._o_lblTimeValue.TabIndex = 67;
            this._o_lblTimeValue.Text = "0";

            this._o_lblMandeSeke150.BackColor = System.Drawing.SystemColors.ActiveBorder;
            this._o_lblMandeSeke150.Font = new System.Drawing.Font("B Titr", 12F, System.Drawing.FontStyle.Bold);
            this._o_lblMandeSeke150.Location = new System.Drawing.Point(1256, 628);
            this._o_lblMandeSeke150.Name = "_o_lblMandeSeke150";
            this._o_lblMandeSeke150.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this._o_lblMandeSeke150.Size = new System.Drawing.Size(81, 35);
            this._o_lblMandeSeke150.TabIndex = 66;
            this._o_lblMandeSeke150.Text = "مانده  150 :";

            this._o_btnDisplay._a_P_isNextTab = true;
            this._o_btnDisplay.Font = new System.Drawing.Font("B Titr", 10F, System.Drawing.FontStyle.Bold);
            this._o_btnDisplay.Location = new System.Drawing.Point(6, 3);
            this._o_btnDisplay.Name = "_o_btnDisplay";
            this._o_btnDisplay.Size = new System.Drawing.Size(96, 41);
            this._o_btnDisplay.TabIndex = 4;
            this._o_btnDisplay.Text = "نمایش";
            this._o_btnDisplay.UseVisualStyleBackColor = true;
            this._o_btnDisplay.Click += new System.EventHandler(this._o_btnDisplay_Click);

            this._a_C_Tab1.Alignment = System.Windows.Forms.TabAlignment.Bottom;
            this._a_C_Tab1.Controls.Add(this.tabPage1);
            this._a_C_Tab1.Font = new System.Drawing.Font("B Titr", 10F, System.Drawing.FontStyle.Bold);
            this._a_C_Tab1.Location = new System.Drawing.Point(2, 51);
            this._a_C_Tab1.Multiline = true;
            this._a_C_Tab1.Name = "_a_C_Tab1";
            this._a_C_Tab1.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this._a_C_Tab1.SelectedIndex = 0;
            this._a_C_Tab1.Size = new System.Drawing.Size(1343, 653);
            this._a_C_Tab1.TabIndex = 5;

            this.tabPage1.Controls.Add(this._o_chkHavale);
            this.tabPage1.Controls.Add(this._o_chkNaghdi);
            this.tabPage1.Controls.Add(this._o_TxTSanadNo2);
            this.tabPage1.Controls.Add(this._o_lblSanadNo2);
            this.tabPage1.Controls.Add(this._o_TxTSanadNo1);
            this.tabPage1.Controls.Add(this._o_chkSanadNo1);
            this.tabPage1.Controls.Add(this._o_TxTSharh);
            this.tabPage1.Controls.Add(this._o_TxTCodeKala);
            this.tabPage1.Controls.Add(this._o_lblSumMandeSeke156);
            this.tabPage1.Controls.Add(this._o_lblMandeSeke156);
            this.tabPage1.Controls.Add(this._o_lblSumMandeSeke155);
            this.tabPage1.Controls.Add(this._o_lblMandeSeke155);
            this.tabPage1.Controls.Add(this._o_lblSumMandeSeke154);
            this.tabPage1.Controls.Add(this._o_lblMandeSeke154);
            this.tabPage1.Controls.Add(this._o_BtnPrn);
            this.tabPage1.Controls.Add(this._o_lblSumMandeSeke157);
            this.tabPage1.Controls.Add(this._o_lblMandeSeke157);
            this.tabPage1.Controls.Add(this._o_chk100);
            this.tabPage1.Controls.Add(this._o_chk2000);
            this.tabPage1.Controls.Add(this._o_chk160);
            this.tabPage1.Controls.Add(this._o_lblSumMandeSeke153);
            this.tabPage1.Controls.Add(this._o_lblMandeSeke153);
            this.tabPage1.Controls.Add(this._o_lblSumMandeSeke151);
            this.tabPage1.Controls.Add(this._o_chk159);
            this.tabPage1.Controls.Add(this._o_lblSumMandeSeke152);
            this.tabPage1.Controls.Add(this._o_lblMandeSeke152);
            this.tabPage1.Controls.Add(this._o_chk158);
            this.tabPage1.Controls.Add(this._o_chk156);
            this.tabPage1.Controls.Add(this._o_chk155);
            this.tabPage1.Controls.Add(this._o_chk154);
            this.tabPage1.Controls.Add(this._o_chkKhFr);
            this.tabPage1.Controls.Add(this._o_lblCurrentSharh);
            this.tabPage1.Controls.Add(this._o_chkTala);
            this.tabPage1.Controls.Add(this._o_lblSumMandeSeke150);
            this.tabPage1.Controls.Add(this._o_chkGeram);
            this.tabPage1.Controls.Add(this._o_chkAzad);
            this.tabPage1.Controls.Add(this._o_chkEmam);
            this.tabPage1.Controls.Add(this._o_chkRob);
            this.tabPage1.Controls.Add(this._o_chkNim);
            this.tabPage1.Controls.Add(this._o_chkAll);
            this.tabPage1.Controls.Add(this._o_lblLMandeTedad);
            this.tabPage1.Controls.Add(this._o_lblSSumMande);
            this.tabPage1.Controls.Add(this._o_lblTSumMande);
            this.tabPage1.Controls.Add(this._o_ChkFee);
            this.tabPage1.Controls.Add(this._o_ChkDarsad);
            this.tabPage1.Controls.Add(this._o_ChkSharh);
            this.tabPage1.Controls.Add(this._o_ChkTedad);
            this.tabPage1.Controls.Add(this._o_ChkVazn);
            this.tabPage1.Controls.Add(this._o_ChkOjrat);
            this.tabPage1.Controls.Add(this._o_ChkAyar);
            this.tabPage1.Controls.Add(this._o_ChkCodeKala);
            this.tabPage1.Controls.Add(this._o_ChkTavasot);
            this.tabPage1.Controls.Add(this._o_lblSumBedRial);
            this.tabPage1.Controls.Add(this._o_lblSumBesRial);
            this.tabPage1.Controls.Add(this._o_ChkMadrak);
            this.tabPage1.Controls.Add(this._o_lblTashkhisRial);
            this.tabPage1.Controls.Add(this._o_lblMandeRial);
            this.tabPage1.Controls.Add(this._o_lblSumBedTala);
            this.tabPage1.Controls.Add(this._o_lblSumBesTala);
            this.tabPage1.Controls.Add(this._o_lblTashkhisTala);
            this.tabPage1.Controls.Add(this._o_lblMandeTala);
            this.tabPage1.Controls.Add(this._o_grid);
            this.tabPage1.Controls.Add(this._o_chkCode);
            this.tabPage1.Location = new System.Drawing.Point(4, 4);
            this.tabPage1.Name = "tabPage1";
            this.tabPage1.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage1.Size = new System.Drawing.Size(1335, 617);
            this.tabPage1.TabIndex = 0;
            this.tabPage1.UseVisualStyleBackColor = true;

            this._o_chkHavale.Font = new System.Drawing.Font("B Titr", 10F, System.Drawing.FontStyle.Bold);
            this._o_chkHavale.Location = new System.Drawing.Point(0, 4);
            this._o_chkHavale.Name = "_o_chkHavale";
            this._o_chkHavale.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this._o_chkHavale.Size = new System.Drawing.Size(95, 37);
            this._o_chkHavale.TabIndex = 104;
            this._o_chkHavale.Text = "حواله خ /ف";
            this._o_chkHavale.CheckedChanged += new System.EventHandler(this._f_chekSeke);

            this._o_chkNaghdi.Location = new System.Drawing.Point(6, 30);
            this._o_chkNaghdi.Name = "_o_chkNaghdi";
            this._o_chkNaghdi.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this._o_chkNaghdi.Size = new System.Drawing.Size(89, 37);
            this._o_chkNaghdi.TabIndex = 103;
            this._o_chkNaghdi.Text = "نقدی خ/ف";
            this._o_chkNaghdi.CheckedChanged += new System.EventHandler(this._f_chekSeke);

            this._o_TxTSanadNo2._a_p_MaxLength = 6;
            this._o_TxTSanadNo2.BackColor = System.Drawing.SystemColors.Window;
            this._o_TxTSanadNo2.Font = new System.Drawing.Font("B Mitra", 12F, System.Drawing.FontStyle.Bold);
            this._o_TxTSanadNo2.Location = new System.Drawing.Point(626, 38);
            this._o_TxTSanadNo2.MaxLength = 4;
            this._o_TxTSanadNo2.Name = "_o_TxTSanadNo2";
            this._o_TxTSanadNo2.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this._o_TxTSanadNo2.Size = new System.Drawing.Size(84, 32);
            this._o_TxTSanadNo2.TabIndex = 102;
            this._o_TxTSanadNo2.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this._o_TxTSanadNo2.KeyDown += new System.Windows.Forms.KeyEventHandler(this._o_TxTSanadNo2_KeyDown);

            this._o_lblSanadNo2.AutoSize = true;
            this._o_lblSanadNo2.Font = new System.Drawing.Font("B Titr", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this._o_lblSanadNo2.Location = new System.Drawing.Point(743, 41);
            this._o_lblSanadNo2.Name = "_o_lblSanadNo2";
            this._o_lblSanadNo2.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this._o_lblSanadNo2.Size = new System.Drawing.Size(42, 24);
            this._o_lblSanadNo2.TabIndex = 101;
            this._o_lblSanadNo2.Text = "تا سند ";

            this._o_TxTSanadNo1._a_p_MaxLength = 6;
            this._o_TxTSanadNo1.BackColor = System.Drawing.SystemColors.Window;
            this._o_TxTSanadNo1.Font = new System.Drawing.Font("B Mitra", 12F, System.Drawing.FontStyle.Bold);
            this._o_TxTSanadNo1.Location = new System.Drawing.Point(791, 38);
            this._o_TxTSanadNo1.MaxLength = 4;
            this._o_TxTSanadNo1.Name = "_o_TxTSanadNo1";
            this._o_TxTSanadNo1.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this._o_TxTSanadNo1.Size = new System.Drawing.Size(84, 32);
            this._o_TxTSanadNo1.TabIndex = 101;
            this._o_TxTSanadNo1.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;

            this._o_chkSanadNo1.Location = new System.Drawing.Point(869, 35);
            this._o_chkSanadNo1.Name = "_o_chkSanadNo1";
            this._o_chkSanadNo1.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this._o_chkSanadNo1.Size = new System.Drawing.Size(69, 37);
            this._o_chkSanadNo1.TabIndex = 100;
            this._o_chkSanadNo1.Text = "از سند";
            this._o_chkSanadNo1.CheckedChanged += new System.EventHandler(this._o_chkSanadNo1_CheckedChanged);

            this._o_TxTSharh._a_p_float = 0;
            this._o_TxTSharh._a_p_int = 0;
            this._o_TxTSharh._a_P_isDateMiladi = true;
            this._o_TxTSharh._a_P_isEnterNextTab = false;
            this._o_TxTSharh._a_P_isFullSelectText = false;
            this._o_TxTSharh._a_P_isNullTxt = false;
            this._o_TxTSharh._a_P_isPassCtrl = false;
            this._o_TxTSharh._a_P_isTitleTxt = false;
            this._o_TxTSharh._a_p_lblvalue = false;
            this._o_TxTSharh._a_p_MaxLength = 50;
            this._o_TxTSharh._a_p_StateTxt = "بیحالت";
            this._o_TxTSharh._a_P_ValueTitleTxT = "";
            this._o_TxTSharh.BackColor = System.Drawing.SystemColors.Window;
            this._o_TxTSharh.Enabled = false;
            this._o_TxTSharh.Font = new System.Drawing.Font("B Mitra", 11F, System.Drawing.FontStyle.Bold);
            this._o_TxTSharh.InsertKeyMode = System.Windows.Forms.InsertKeyMode.Insert;
            this._o_TxTSharh.Location = new System.Drawing.Point(626, 4);
            this._o_TxTSharh.Mask = "CCCCCCCCCCCCCCCCCCCCCCCCCCCCCCCCCCCCCCCCCCCCCCCCCC";
            this._o_TxTSharh.Name = "_o_TxTSharh";
            this._o_TxTSharh.PromptChar = ' ';
            this._o_TxTSharh.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this._o_TxTSharh.Size = new System.Drawing.Size(159, 30);
            this._o_TxTSharh.TabIndex = 94;
            this._o_TxTSharh.Text = "---";

            this._o_TxTCodeKala._a_p_MaxLength = 4;
            this._o_TxTCodeKala.BackColor = System.Drawing.SystemColors.Window;
            this._o_TxTCodeKala.Font = new System.Drawing.Font("B Mitra", 12F, System.Drawing.FontStyle.Bold);
            this._o_TxTCodeKala.Location = new System.Drawing.Point(791, 1);
            this._o_TxTCodeKala.MaxLength = 4;
            this._o_TxTCodeKala.Name = "_o_TxTCodeKala";
            this._o_TxTCodeKala.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this._o_TxTCodeKala.Size = new System.Drawing.Size(84, 32);
            this._o_TxTCodeKala.TabIndex = 90;
            this._o_TxTCodeKala.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this._o_TxTCodeKala.KeyDown += new System.Windows.Forms.KeyEventHandler(this._o_TxTCodeKala_KeyDown);

            this._o_lblSumMandeSeke156.BackColor = System.Drawing.SystemColors.ActiveBorder;
            this._o_lblSumMandeSeke156.Font = new System.Drawing.Font("B Titr", 12F, System.Drawing.FontStyle.Bold);
            this._o_lblSumMandeSeke156.Location = new System.Drawing.Point(149, 573);
            this._o_lblSumMandeSeke156.Name = "_o_lblSumMandeSeke156";
            this._o_lblSumMandeSeke156.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this._o_lblSumMandeSeke156.Size = new System.Drawing.Size(65, 35);
            this._o_lblSumMandeSeke156.TabIndex = 91;
            this._o_lblSumMandeSeke156.Text = "0";

            this._o_lblMandeSeke156.BackColor = System.Drawing.SystemColors.ActiveBorder;
            this._o_lblMandeSeke156.Font = new System.Drawing.Font("B Titr", 12F, System.Drawing.FontStyle.Bold);
            this._o_lblMandeSeke156.Location = new System.Drawing.Point(216, 573);
            this._o_lblMandeSeke156.Name = "_o_lblMandeSeke156";
            this._o_lblMandeSeke156.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this._o_lblMandeSeke156.Size = new System.Drawing.Size(79, 35);
            this._o_lblMandeSeke156.TabIndex = 92;
            this._o_lblMandeSeke156.Text = "مانده156 :";

            this._o_lblSumMandeSeke155.BackColor = System.Drawing.SystemColors.ActiveBorder;
            this._o_lblSumMandeSeke155.Font = new System.Drawing.Font("B Titr", 12F, System.Drawing.FontStyle.Bold);
            this._o_lblSumMandeSeke155.Location = new System.Drawing.Point(297, 573);
            this._o_lblSumMandeSeke155.Name = "_o_lblSumMandeSeke155";
            this._o_lblSumMandeSeke155.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this._o_lblSumMandeSeke155.Size = new System.Drawing.Size(65, 35);
            this._o_lblSumMandeSeke155.TabIndex = 89;
            this._o_lblSumMandeSeke155.Text = "0";

            this._o_lblMandeSeke155.BackColor = System.Drawing.SystemColors.ActiveBorder;
            this._o_lblMandeSeke155.Font = new System.Drawing.Font("B Titr", 12F, System.Drawing.FontStyle.Bold);
            this._o_lblMandeSeke155.Location = new System.Drawing.Point(364, 573);
            this._o_lblMandeSeke155.Name = "_o_lblMandeSeke155";
            this._o_lblMandeSeke155.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this._o_lblMandeSeke155.Size = new System.Drawing.Size(79, 35);
            this._o_lblMandeSeke155.TabIndex = 90;
            this._o_lblMandeSeke155.Text = "مانده155 :";

            this._o_lblSumMandeSeke154.BackColor = System.Drawing.SystemColors.ActiveBorder;
            this._o_lblSumMandeSeke154.Font = new System.Drawing.Font("B Titr", 12F, System.Drawing.FontStyle.Bold);
            this._o_lblSumMandeSeke154.Location = new System.Drawing.Point(446, 573);
            this._o_lblSumMandeSeke154.Name = "_o_lblSumMandeSeke154";
            this._o_lblSumMandeSeke154.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this._o_lblSumMandeSeke154.Size = new System.Drawing.Size(65, 35);
            this._o_lblSumMandeSeke154.TabIndex = 87;
            this._o_lblSumMandeSeke154.Text = "0";

            this._o_lblMandeSeke154.BackColor = System.Drawing.SystemColors.ActiveBorder;
            this._o_lblMandeSeke154.Font = new System.Drawing.Font("B Titr", 12F, System.Drawing.FontStyle.Bold);
            this._o_lblMandeSeke154.Location = new System.Drawing.Point(513, 573);
            this._o_lblMandeSeke154.Name = "_o_lblMandeSeke154";
            this._o_lblMandeSeke154.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this._o_lblMandeSeke154.Size = new System.Drawing.Size(79, 35);
            this._o_lblMandeSeke154.TabIndex = 88;
            this._o_lblMandeSeke154.Text = "مانده154 :";

            this._o_BtnPrn._a_P_isNextTab = false;
            this._o_BtnPrn.Font = new System.Drawing.Font("B Titr", 10F, System.Drawing.FontStyle.Bold);
            this._o_BtnPrn.Location = new System.Drawing.Point(3, 571);
            this._o_BtnPrn.Name = "_o_BtnPrn";
            this._o_BtnPrn.Size = new System.Drawing.Size(140, 40);
            this._o_BtnPrn.TabIndex = 52;
            this._o_BtnPrn.Text = "چاپ  ";
            this._o_BtnPrn.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            this._o_BtnPrn.UseVisualStyleBackColor = true;
            this._o_BtnPrn.Click += new System.EventHandler(this._o_BtnPrn_Click);

            this._o_lblSumMandeSeke157.BackColor = System.Drawing.SystemColors.ActiveBorder;
            this._o_lblSumMandeSeke157.Font = new System.Drawing.Font("B Titr", 12F, System.Drawing.FontStyle.Bold);
            this._o_lblSumMandeSeke157.Location = new System.Drawing.Point(594, 573);
            this._o_lblSumMandeSeke157.Name = "_o_lblSumMandeSeke157";
            this._o_lblSumMandeSeke157.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this._o_lblSumMandeSeke157.Size = new System.Drawing.Size(65, 35);
            this._o_lblSumMandeSeke157.TabIndex = 75;
            this._o_lblSumMandeSeke157.Text = "0";
            this._o_lblSumMandeSeke157.Click += new System.EventHandler(this._a_C_Lbl2_Click);

            this._o_lblMandeSeke157.BackColor = System.Drawing.SystemColors.ActiveBorder;
            this._o_lblMandeSeke157.Font = new System.Drawing.Font("B Titr", 12F, System.Drawing.FontStyle.Bold);
            this._o_lblMandeSeke157.Location = new System.Drawing.Point(661, 573);
            this._o_lblMandeSeke157.Name = "_o_lblMandeSeke157";
            this._o_lblMandeSeke157.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this._o_lblMandeSeke157.Size = new System.Drawing.Size(79, 35);
            this._o_lblMandeSeke157.TabIndex = 76;
            this._o_lblMandeSeke157.Text = "مانده157 :";

            this._o_chk100.Location = new System.Drawing.Point(85, 31);
            this._o_chk100.Name = "_o_chk100";
            this._o_chk100.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this._o_chk100.Size = new System.Drawing.Size(101, 37);
            this._o_chk100.TabIndex = 86;
            this._o_chk100.Text = "وجه / چک";
            this._o_chk100.CheckedChanged += new System.EventHandler(this._f_chekSeke);

            this._o_chk2000.Location = new System.Drawing.Point(181, 31);
            this._o_chk2000.Name = "_o_chk2000";
            this._o_chk2000.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this._o_chk2000.Size = new System.Drawing.Size(66, 37);
            this._o_chk2000.TabIndex = 85;
            this._o_chk2000.Text = "کار";
            this._o_chk2000.CheckedChanged += new System.EventHandler(this._f_chekSeke);

            this._o_chk160.Location = new System.Drawing.Point(254, 31);
            this._o_chk160.Name = "_o_chk160";
            this._o_chk160.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this._o_chk160.Size = new System.Drawing.Size(66, 37);
            this._o_chk160.TabIndex = 84;
            this._o_chk160.Text = "160";
            this._o_chk160.CheckedChanged += new System.EventHandler(this._f_chekSeke);

            this._o_lblSumMandeSeke153.BackColor = System.Drawing.SystemColors.ActiveBorder;
            this._o_lblSumMandeSeke153.Font = new System.Drawing.Font("B Titr", 12F, System.Drawing.FontStyle.Bold);
            this._o_lblSumMandeSeke153.Location = new System.Drawing.Point(743, 573);
            this._o_lblSumMandeSeke153.Name = "_o_lblSumMandeSeke153";
            this._o_lblSumMandeSeke153.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this._o_lblSumMandeSeke153.Size = new System.Drawing.Size(65, 35);
            this._o_lblSumMandeSeke153.TabIndex = 71;
            this._o_lblSumMandeSeke153.Text = "0";
            this._o_lblSumMandeSeke153.Click += new System.EventHandler(this._o_lblSumMandeSeke153_Click);

            this._o_lblMandeSeke153.BackColor = System.Drawing.SystemColors.ActiveBorder;
            this._o_lblMandeSeke153.Font = new System.Drawing.Font("B Titr", 12F, System.Drawing.FontStyle.Bold);
            this._o_lblMandeSeke153.Location = new System.Drawing.Point(810, 573);
            this._o_lblMandeSeke153.Name = "_o_lblMandeSeke153";
            this._o_lblMandeSeke153.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this._o_lblMandeSeke153.Size = new System.Drawing.Size(82, 35);
            this._o_lblMandeSeke153.TabIndex = 72;
            this._o_lblMandeSeke153.Text = "مانده 153 :";

            this._o_lblSumMandeSeke151.BackColor = System.Drawing.SystemColors.ActiveBorder;
            this._o_lblSumMandeSeke151.Font = new System.Drawing.Font("B Titr", 12F, System.Drawing.FontStyle.Bold);
            this._o_lblSumMandeSeke151.Location = new System.Drawing.Point(1037, 573);
            this._o_lblSumMandeSeke151.Name = "_o_lblSumMandeSeke151";
            this._o_lblSumMandeSeke151.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this._o_lblSumMandeSeke151.Size = new System.Drawing.Size(65, 35);
            this._o_lblSumMandeSeke151.TabIndex = 73;
            this._o_lblSumMandeSeke151.Text = "0";

            this._o_chk159.Location = new System.Drawing.Point(310, 31);
            this._o_chk159.Name = "_o_chk159";
            this._o_chk159.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this._o_chk159.Size = new System.Drawing.Size(66, 37);
            this._o_chk159.TabIndex = 83;
            this._o_chk159.Text = "159";
            this._o_chk159.CheckedChanged += new System.EventHandler(this._f_chekSeke);

            this._o_lblSumMandeSeke152.BackColor = System.Drawing.SystemColors.ActiveBorder;
            this._o_lblSumMandeSeke152.Font = new System.Drawing.Font("B Titr", 12F, System.Drawing.FontStyle.Bold);
            this._o_lblSumMandeSeke152.Location = new System.Drawing.Point(894, 573);
            this._o_lblSumMandeSeke152.Name = "_o_lblSumMandeSeke152";
            this._o_lblSumMandeSeke152.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this._o_lblSumMandeSeke152.Size = new System.Drawing.Size(65, 35);
            this._o_lblSumMandeSeke152.TabIndex = 69;
            this._o_lblSumMandeSeke152.Text = "0";

            this._o_lblMandeSeke152.BackColor = System.Drawing.SystemColors.ActiveBorder;
            this._o_lblMandeSeke152.Font = new System.Drawing.Font("B Titr", 12F, System.Drawing.FontStyle.Bold);
            this._o_lblMandeSeke152.Location = new System.Drawing.Point(961, 573);
            this._o_lblMandeSeke152.Name = "_o_lblMandeSeke152";
            this._o_lblMandeSeke152.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this._o_lblMandeSeke152.Size = new System.Drawing.Size(74, 35);
            this._o_lblMandeSeke152.TabIndex = 70;
            this._o_lblMandeSeke152.Text = "مانده152:";

            this._o_chk158.Location = new System.Drawing.Point(365, 31);
            this._o_chk158.Name = "_o_chk158";
            this._o_chk158.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this._o_chk158.Size = new System.Drawing.Size(66, 37);
            this._o_chk158.TabIndex = 82;
            this._o_chk158.Text = "158";
            this._o_chk158.CheckedChanged += new System.EventHandler(this._f_chekSeke);

            this._o_chk156.Location = new System.Drawing.Point(437, 31);
            this._o_chk156.Name = "_o_chk156";
            this._o_chk156.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this._o_chk156.Size = new System.Drawing.Size(66, 37);
            this._o_chk156.TabIndex = 81;
            this._o_chk156.Text = "156";
            this._o_chk156.CheckedChanged += new System.EventHandler(this._f_chekSeke);

            this._o_chk155.Location = new System.Drawing.Point(495, 31);
            this._o_chk155.Name = "_o_chk155";
            this._o_chk155.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this._o_chk155.Size = new System.Drawing.Size(66, 37);
            this._o_chk155.TabIndex = 80;
            this._o_chk155.Text = "155";
            this._o_chk155.CheckedChanged += new System.EventHandler(this._f_chekSeke);

            this._o_chk154.Location = new System.Drawing.Point(551, 31);
            this._o_chk154.Name = "_o_chk154";
            this._o_chk154.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this._o_chk154.Size = new System.Drawing.Size(66, 37);
            this._o_chk154.TabIndex = 79;
            this._o_chk154.Text = "154";
            this._o_chk154.CheckedChanged += new System.EventHandler(this._f_chekSeke);

            this._o_chkKhFr.Location = new System.Drawing.Point(85, 4);
            this._o_chkKhFr.Name = "_o_chkKhFr";
            this._o_chkKhFr.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this._o_chkKhFr.Size = new System.Drawing.Size(101, 37);
            this._o_chkKhFr.TabIndex = 78;
            this._o_chkKhFr.Text = "خریدفروش";
            this._o_chkKhFr.CheckedChanged += new System.EventHandler(this._f_chekSeke);

            this._o_lblCurrentSharh.BackColor = System.Drawing.SystemColors.ActiveBorder;
            this._o_lblCurrentSharh.Font = new System.Drawing.Font("B Titr", 12F, System.Drawing.FontStyle.Bold);
            this._o_lblCurrentSharh.Location = new System.Drawing.Point(4, 533);
            this._o_lblCurrentSharh.Name = "_o_lblCurrentSharh";
            this._o_lblCurrentSharh.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this._o_lblCurrentSharh.Size = new System.Drawing.Size(1323, 35);
            this._o_lblCurrentSharh.TabIndex = 77;
            this._o_lblCurrentSharh.Text = "---";

            this._o_chkTala.Location = new System.Drawing.Point(180, 3);
            this._o_chkTala.Name = "_o_chkTala";
            this._o_chkTala.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this._o_chkTala.Size = new System.Drawing.Size(66, 37);
            this._o_chkTala.TabIndex = 72;
            this._o_chkTala.Text = "وزن";
            this._o_chkTala.CheckedChanged += new System.EventHandler(this._f_chekSeke);

            this._o_lblSumMandeSeke150.BackColor = System.Drawing.SystemColors.ActiveBorder;
            this._o_lblSumMandeSeke150.Font = new System.Drawing.Font("B Titr", 12F, System.Drawing.FontStyle.Bold);
            this._o_lblSumMandeSeke150.Location = new System.Drawing.Point(1183, 573);
            this._o_lblSumMandeSeke150.Name = "_o_lblSumMandeSeke150";
            this._o_lblSumMandeSeke150.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this._o_lblSumMandeSeke150.Size = new System.Drawing.Size(65, 35);
            this._o_lblSumMandeSeke150.TabIndex = 66;
            this._o_lblSumMandeSeke150.Text = "0";

            this._o_chkGeram.Location = new System.Drawing.Point(254, 3);
            this._o_chkGeram.Name = "_o_chkGeram";
            this._o_chkGeram.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this._o_chkGeram.Size = new System.Drawing.Size(66, 37);
            this._o_chkGeram.TabIndex = 71;
            this._o_chkGeram.Text = "157";
            this._o_chkGeram.CheckedChanged += new System.EventHandler(this._f_chekSeke);

            this._o_chkAzad.Location = new System.Drawing.Point(437, 3);
            this._o_chkAzad.Name = "_o_chkAzad";
            this._o_chkAzad.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this._o_chkAzad.Size = new System.Drawing.Size(66, 37);
            this._o_chkAzad.TabIndex = 70;
            this._o_chkAzad.Text = "151";
            this._o_chkAzad.CheckedChanged += new System.EventHandler(this._f_chekSeke);

            this._o_chkEmam.Location = new System.Drawing.Point(495, 3);
            this._o_chkEmam.Name = "_o_chkEmam";
            this._o_chkEmam.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this._o_chkEmam.Size = new System.Drawing.Size(66, 37);
            this._o_chkEmam.TabIndex = 69;
            this._o_chkEmam.Text = "150";
            this._o_chkEmam.CheckedChanged += new System.EventHandler(this._f_chekSeke);

            this._o_chkRob.Location = new System.Drawing.Point(319, 3);
            this._o_chkRob.Name = "_o_chkRob";
            this._o_chkRob.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this._o_chkRob.Size = new System.Drawing.Size(57, 37);
            this._o_chkRob.TabIndex = 68;
            this._o_chkRob.Text = "153";
            this._o_chkRob.CheckedChanged += new System.EventHandler(this._f_chekSeke);

            this._o_chkNim.Location = new System.Drawing.Point(377, 3);
            this._o_chkNim.Name = "_o_chkNim";
            this._o_chkNim.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this._o_chkNim.Size = new System.Drawing.Size(53, 37);
            this._o_chkNim.TabIndex = 67;
            this._o_chkNim.Text = "152";
            this._o_chkNim.CheckedChanged += new System.EventHandler(this._f_chekSeke);

            this._o_chkAll.Location = new System.Drawing.Point(557, 3);
            this._o_chkAll.Name = "_o_chkAll";
            this._o_chkAll.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this._o_chkAll.Size = new System.Drawing.Size(60, 37);
            this._o_chkAll.TabIndex = 66;
            this._o_chkAll.Text = "همه";
            this._o_chkAll.CheckedChanged += new System.EventHandler(this._o_chkAll_CheckedChanged);

            this._o_lblLMandeTedad.BackColor = System.Drawing.SystemColors.ActiveBorder;
            this._o_lblLMandeTedad.Font = new System.Drawing.Font("B Titr", 14F, System.Drawing.FontStyle.Bold);
            this._o_lblLMandeTedad.Location = new System.Drawing.Point(1214, 492);
            this._o_lblLMandeTedad.Name = "_o_lblLMandeTedad";
            this._o_lblLMandeTedad.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this._o_lblLMandeTedad.Size = new System.Drawing.Size(114, 37);
            this._o_lblLMandeTedad.TabIndex = 65;
            this._o_lblLMandeTedad.Text = "مانده تعداد :";

            this._o_lblSSumMande.BackColor = System.Drawing.SystemColors.ActiveBorder;
            this._o_lblSSumMande.Font = new System.Drawing.Font("B Titr", 14F, System.Drawing.FontStyle.Bold);
            this._o_lblSSumMande.Location = new System.Drawing.Point(1078, 492);
            this._o_lblSSumMande.Name = "_o_lblSSumMande";
            this._o_lblSSumMande.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this._o_lblSSumMande.Size = new System.Drawing.Size(132, 37);
            this._o_lblSSumMande.TabIndex = 63;
            this._o_lblSSumMande.Text = "0";

            this._o_lblTSumMande.BackColor = System.Drawing.SystemColors.ActiveBorder;
            this._o_lblTSumMande.Font = new System.Drawing.Font("B Titr", 14F, System.Drawing.FontStyle.Bold);
            this._o_lblTSumMande.Location = new System.Drawing.Point(1029, 492);
            this._o_lblTSumMande.Name = "_o_lblTSumMande";
            this._o_lblTSumMande.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this._o_lblTSumMande.Size = new System.Drawing.Size(47, 37);
            this._o_lblTSumMande.TabIndex = 64;
            this._o_lblTSumMande.Text = "--";

            this._o_ChkFee.Location = new System.Drawing.Point(949, 31);
            this._o_ChkFee.Name = "_o_ChkFee";
            this._o_ChkFee.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this._o_ChkFee.Size = new System.Drawing.Size(66, 40);
            this._o_ChkFee.TabIndex = 62;
            this._o_ChkFee.Text = "فی9";
            this._o_ChkFee.CheckedChanged += new System.EventHandler(this.ChkChange);

            this._o_ChkDarsad.Location = new System.Drawing.Point(1093, 31);
            this._o_ChkDarsad.Name = "_o_ChkDarsad";
            this._o_ChkDarsad.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this._o_ChkDarsad.Size = new System.Drawing.Size(69, 40);
            this._o_ChkDarsad.TabIndex = 61;
            this._o_ChkDarsad.Text = "درصد5";
            this._o_ChkDarsad.CheckedChanged += new System.EventHandler(this.ChkChange);

            this._o_ChkSharh.Location = new System.Drawing.Point(1165, 29);
            this._o_ChkSharh.Name = "_o_ChkSharh";
            this._o_ChkSharh.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this._o_ChkSharh.Size = new System.Drawing.Size(89, 40);
            this._o_ChkSharh.TabIndex = 60;
            this._o_ChkSharh.Text = "شرح کالا3";
            this._o_ChkSharh.CheckedChanged += new System.EventHandler(this.ChkChange);

            this._o_ChkTedad.Location = new System.Drawing.Point(1093, 0);
            this._o_ChkTedad.Name = "_o_ChkTedad";
            this._o_ChkTedad.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this._o_ChkTedad.Size = new System.Drawing.Size(66, 40);
            this._o_ChkTedad.TabIndex = 59;
            this._o_ChkTedad.Text = "تعداد4";
            this._o_ChkTedad.CheckedChanged += new System.EventHandler(this.ChkChange);

            this._o_ChkVazn.Location = new System.Drawing.Point(1021, 1);
            this._o_ChkVazn.Name = "_o_ChkVazn";
            this._o_ChkVazn.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this._o_ChkVazn.Size = new System.Drawing.Size(66, 40);
            this._o_ChkVazn.TabIndex = 58;
            this._o_ChkVazn.Text = "وزن6";
            this._o_ChkVazn.CheckedChanged += new System.EventHandler(this.ChkChange);

            this._o_ChkOjrat.Checked = true;
            this._o_ChkOjrat.CheckState = System.Windows.Forms.CheckState.Checked;
            this._o_ChkOjrat.Location = new System.Drawing.Point(944, 1);
            this._o_ChkOjrat.Name = "_o_ChkOjrat";
            this._o_ChkOjrat.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this._o_ChkOjrat.Size = new System.Drawing.Size(71, 40);
            this._o_ChkOjrat.TabIndex = 57;
            this._o_ChkOjrat.Text = "اجرت8";
            this._o_ChkOjrat.CheckedChanged += new System.EventHandler(this.ChkChange);

            this._o_ChkAyar.Location = new System.Drawing.Point(1021, 29);
            this._o_ChkAyar.Name = "_o_ChkAyar";
            this._o_ChkAyar.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this._o_ChkAyar.Size = new System.Drawing.Size(66, 40);
            this._o_ChkAyar.TabIndex = 56;
            this._o_ChkAyar.Text = "عیار7";
            this._o_ChkAyar.CheckedChanged += new System.EventHandler(this.ChkChange);

            this._o_ChkCodeKala.Location = new System.Drawing.Point(1182, 0);
            this._o_ChkCodeKala.Name = "_o_ChkCodeKala";
            this._o_ChkCodeKala.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this._o_ChkCodeKala.Size = new System.Drawing.Size(72, 40);
            this._o_ChkCodeKala.TabIndex = 55;
            this._o_ChkCodeKala.Text = "کد کالا2";
            this._o_ChkCodeKala.CheckedChanged += new System.EventHandler(this.ChkChange);

            this._o_ChkTavasot.Location = new System.Drawing.Point(1260, 29);
            this._o_ChkTavasot.Name = "_o_ChkTavasot";
            this._o_ChkTavasot.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this._o_ChkTavasot.Size = new System.Drawing.Size(66, 40);
            this._o_ChkTavasot.TabIndex = 54;
            this._o_ChkTavasot.Text = "توسط1";
            this._o_ChkTavasot.CheckedChanged += new System.EventHandler(this.ChkChange);

            this._o_lblSumBedRial.BackColor = System.Drawing.SystemColors.ActiveBorder;
            this._o_lblSumBedRial.Font = new System.Drawing.Font("B Titr", 13F, System.Drawing.FontStyle.Bold);
            this._o_lblSumBedRial.Location = new System.Drawing.Point(409, 492);
            this._o_lblSumBedRial.Name = "_o_lblSumBedRial";
            this._o_lblSumBedRial.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this._o_lblSumBedRial.Size = new System.Drawing.Size(181, 37);
            this._o_lblSumBedRial.TabIndex = 28;
            this._o_lblSumBedRial.Text = "0";

            this._o_lblSumBesRial.BackColor = System.Drawing.SystemColors.ActiveBorder;
            this._o_lblSumBesRial.Font = new System.Drawing.Font("B Titr", 13F, System.Drawing.FontStyle.Bold);
            this._o_lblSumBesRial.Location = new System.Drawing.Point(229, 492);
            this._o_lblSumBesRial.Name = "_o_lblSumBesRial";
            this._o_lblSumBesRial.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this._o_lblSumBesRial.Size = new System.Drawing.Size(177, 37);
            this._o_lblSumBesRial.TabIndex = 29;
            this._o_lblSumBesRial.Text = "0";

            this._o_ChkMadrak.Location = new System.Drawing.Point(1247, 0);
            this._o_ChkMadrak.Name = "_o_ChkMadrak";
            this._o_ChkMadrak.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this._o_ChkMadrak.Size = new System.Drawing.Size(79, 40);
            this._o_ChkMadrak.TabIndex = 53;
            this._o_ChkMadrak.Text = "مدرک0";
            this._o_ChkMadrak.CheckedChanged += new System.EventHandler(this.ChkChange);

            this._o_lblTashkhisRial.BackColor = System.Drawing.SystemColors.ActiveBorder;
            this._o_lblTashkhisRial.Font = new System.Drawing.Font("B Titr", 14F, System.Drawing.FontStyle.Bold);
            this._o_lblTashkhisRial.Location = new System.Drawing.Point(182, 492);
            this._o_lblTashkhisRial.Name = "_o_lblTashkhisRial";
            this._o_lblTashkhisRial.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this._o_lblTashkhisRial.Size = new System.Drawing.Size(45, 37);
            this._o_lblTashkhisRial.TabIndex = 30;
            this._o_lblTashkhisRial.Text = "--";

            this._o_lblMandeRial.BackColor = System.Drawing.SystemColors.ActiveBorder;
            this._o_lblMandeRial.Font = new System.Drawing.Font("B Titr", 13F, System.Drawing.FontStyle.Bold);
            this._o_lblMandeRial.Location = new System.Drawing.Point(4, 492);
            this._o_lblMandeRial.Name = "_o_lblMandeRial";
            this._o_lblMandeRial.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this._o_lblMandeRial.Size = new System.Drawing.Size(177, 37);
            this._o_lblMandeRial.TabIndex = 31;
            this._o_lblMandeRial.Text = "0";

            this._o_lblSumBedTala.BackColor = System.Drawing.SystemColors.ActiveBorder;
            this._o_lblSumBedTala.Font = new System.Drawing.Font("B Titr", 13F, System.Drawing.FontStyle.Bold);
            this._o_lblSumBedTala.Location = new System.Drawing.Point(894, 492);
            this._o_lblSumBedTala.Name = "_o_lblSumBedTala";
            this._o_lblSumBedTala.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this._o_lblSumBedTala.Size = new System.Drawing.Size(120, 37);
            this._o_lblSumBedTala.TabIndex = 24;
            this._o_lblSumBedTala.Text = "0";

            this._o_lblSumBesTala.BackColor = System.Drawing.SystemColors.ActiveBorder;
            this._o_lblSumBesTala.Font = new System.Drawing.Font("B Titr", 13F, System.Drawing.FontStyle.Bold);
            this._o_lblSumBesTala.Location = new System.Drawing.Point(772, 492);
            this._o_lblSumBesTala.Name = "_o_lblSumBesTala";
            this._o_lblSumBesTala.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this._o_lblSumBesTala.Size = new System.Drawing.Size(120, 37);
            this._o_lblSumBesTala.TabIndex = 25;
            this._o_lblSumBesTala.Text = "0";

            this._o_lblTashkhisTala.BackColor = System.Drawing.SystemColors.ActiveBorder;
            this._o_lblTashkhisTala.Font = new System.Drawing.Font("B Titr", 14F, System.Drawing.FontStyle.Bold);
            this._o_lblTashkhisTala.Location = new System.Drawing.Point(722, 492);
            this._o_lblTashkhisTala.Name = "_o_lblTashkhisTala";
            this._o_lblTashkhisTala.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this._o_lblTashkhisTala.Size = new System.Drawing.Size(47, 37);
            this._o_lblTashkhisTala.TabIndex = 26;
            this._o_lblTashkhisTala.Text = "--";

            this._o_lblMandeTala.BackColor = System.Drawing.SystemColors.ActiveBorder;
            this._o_lblMandeTala.Font = new System.Drawing.Font("B Titr", 13F, System.Drawing.FontStyle.Bold);
            this._o_lblMandeTala.Location = new System.Drawing.Point(604, 492);
            this._o_lblMandeTala.Name = "_o_lblMandeTala";
            this._o_lblMandeTala.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this._o_lblMandeTala.Size = new System.Drawing.Size(115, 37);
            this._o_lblMandeTala.TabIndex = 27;
            this._o_lblMandeTala.Text = "0";

            this._o_grid._a_p_CheckMove = false;
            this._o_grid._a_P_ColumnSrch = 0;
            this._o_grid._a_P_isBinding = false;
            this._o_grid._a_P_isCtrlFormatingData = false;
            this._o_grid._a_P_isFactor = false;
            this._o_grid._a_P_isFactorList = false;
            this._o_grid._a_P_isPkFieldChar = false;
            this._o_grid._a_P_isSanad = false;
            this._o_grid._a_P_isTransaction = false;
            this._o_grid._a_P_SndNo = -1;
            this._o_grid._a_P_TableName = "NULL";
            this._o_grid._a_P_typeGrid = true;
            this._o_grid.AllowUserToOrderColumns = true;
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle1.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle1.Font = new System.Drawing.Font("B Titr", 10F, System.Drawing.FontStyle.Bold);
            dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this._o_grid.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            this._o_grid.ColumnHeadersHeight = 80;
            this._o_grid.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.tik_factor,
            this.date_sanad,
            this.sho_sanad,
            this.madrak,
            this.noe_factor,
            this.tavasot,
            this.code_kala,
            this.sharh_kala,
            this.jew_code,
            this.tedad,
            this.darsad,
            this.vazn,
            this.ayar,
            this.karmozd,
            this.fee,
            this.vazn750_khroj,
            this.vazn750_vorod,
            this.tmande_tala,
            this.mande_tala,
            this.arz_bed,
            this.arz_bes,
            this.tmande_arz,
            this.mande_arz,
            this.jam_khroj,
            this.jam_vorod,
            this.tmande_rial,
            this.mande_rial,
            this.marjoei,
            this.serial_factor,
            this.arz_mande,
            this.havale_no,
            this.tasvieh_no});
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this._o_grid.DefaultCellStyle = dataGridViewCellStyle2;
            this._o_grid.Location = new System.Drawing.Point(0, 74);
            this._o_grid.MultiSelect = false;
            this._o_grid.Name = "_o_grid";
            this._o_grid.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle3.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle3.Font = new System.Drawing.Font("B Titr", 10F, System.Drawing.FontStyle.Bold);
            dataGridViewCellStyle3.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle3.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle3.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle3.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this._o_grid.RowHeadersDefaultCellStyle = dataGridViewCellStyle3;
            this._o_grid.RowHeadersVisible = false;
            dataGridViewCellStyle4.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle4.Font = new System.Drawing.Font("B Nazanin", 14F, System.Drawing.FontStyle.Bold);
            this._o_grid.RowsDefaultCellStyle = dataGridViewCellStyle4;
            this._o_grid.RowTemplate.Height = 41;
            this._o_grid.Size = new System.Drawing.Size(1330, 415);
            this._o_grid.TabIndex = 6;
            this._o_grid._a_e_trans += new Telbelio.Classes.PUB.CTRL._a_C_EGrid._a_E_Transaction(this._o_grid__a_e_trans);
            this._o_grid._a_e_State += new Telbelio.Classes.PUB.CTRL._a_C_EGrid._a_E_Transaction(this._o_grid__a_e_State);
            this._o_grid.RowEnter += new System.Windows.Forms.DataGridViewCellEventHandler(this._o_grid_RowEnter);
            this._o_grid.KeyDown += new System.Windows.Forms.KeyEventHandler(this._o_grid_KeyDown);

            this.tik_factor.DataPropertyName = "tik_factor";
            this.tik_factor.HeaderText = "*";
            this.tik_factor.Name = "tik_factor";
            this.tik_factor.Width = 30;

            this.date_sanad.DataPropertyName = "date_sanad";
            this.date_sanad.HeaderText = "تاریخ";
            this.date_sanad.MaxInputLength = 10;
            this.date_sanad.Name = "date_sanad";
            this.date_sanad.Width = 130;

            this.sho_sanad.DataPropertyName = "sho_sanad";
            this.sho_sanad.HeaderText = " سند";
            this.sho_sanad.MaxInputLength = 6;
            this.sho_sanad.Name = "sho_sanad";
            this.sho_sanad.Width = 65;

            this.madrak.DataPropertyName = "sho_madrak";
            this.madrak.HeaderText = "مدرک";
            this.madrak.Name = "madrak";
            this.madrak.Visible = false;
            this.madrak.Width = 70;

            this.noe_factor.DataPropertyName = "noe_factor";
            this.noe_factor.HeaderText = "نوع سند";
            this.noe_factor.Name = "noe_factor";
            this.noe_factor.Width = 120;

            this.tavasot.DataPropertyName = "tavasot";
            this.tavasot.HeaderText = "توسط";
            this.tavasot.Name = "tavasot";
            this.tavasot.Visible = false;
            this.tavasot.Width = 120;

            this.code_kala.DataPropertyName = "code_kala";
            this.code_kala.HeaderText = "کدکالا";
            this.code_kala.Name = "code_kala";
            this.code_kala.Visible = false;
            this.code_kala.Width = 70;

            this.sharh_kala.DataPropertyName = "sharh";
            this.sharh_kala.HeaderText = "شرح";
            this.sharh_kala.Name = "sharh_kala";
            this.sharh_kala.Visible = false;
            this.sharh_kala.Width = 170;

            this.jew_code.DataPropertyName = "jew_code";
            this.jew_code.HeaderText = "بارکد";
            this.jew_code.Name = "jew_code";
            this.jew_code.Visible = false;

            this.tedad.DataPropertyName = "tedad";
            this.tedad.HeaderText = "تعداد";
            this.tedad.Name = "tedad";
            this.tedad.Visible = false;
            this.tedad.Width = 80;

            this.darsad.DataPropertyName = "darsad";
            this.darsad.HeaderText = "درصد";
            this.darsad.Name = "darsad";
            this.darsad.Visible = false;
            this.darsad.Width = 80;

            this.vazn.DataPropertyName = "vazn";
            this.vazn.HeaderText = "وزن";
            this.vazn.Name = "vazn";
            this.vazn.Visible = false;

            this.ayar.DataPropertyName = "ayar";
            this.ayar.HeaderText = "عیار";
            this.ayar.Name = "ayar";
            this.ayar.Visible = false;
            this.ayar.Width = 105;

            this.karmozd.DataPropertyName = "karmozd";
            this.karmozd.HeaderText = "اجرت";
            this.karmozd.Name = "karmozd";

            this.fee.DataPropertyName = "fee";
            this.fee.HeaderText = "فی";
            this.fee.Name = "fee";
            this.fee.Visible = false;
            this.fee.Width = 110;

            this.vazn750_khroj.DataPropertyName = "vazn750_khroj";
            this.vazn750_khroj.HeaderText = "وزن بدهکار";
            this.vazn750_khroj.Name = "vazn750_khroj";

            this.vazn750_vorod.DataPropertyName = "vazn750_vorod";
            this.vazn750_vorod.HeaderText = "وزن بستانکار";
            this.vazn750_vorod.Name = "vazn750_vorod";

            this.tmande_tala.DataPropertyName = "tmande_tala";
            this.tmande_tala.HeaderText = "ت";
            this.tmande_tala.Name = "tmande_tala";
            this.tmande_tala.Width = 40;

            this.mande_tala.DataPropertyName = "mande_tala";
            this.mande_tala.HeaderText = "مانده وزن";
            this.mande_tala.Name = "mande_tala";
            this.mande_tala.Width = 110;

            this.arz_bed.DataPropertyName = "arz_bed";
            this.arz_bed.HeaderText = "بد ارزی";
            this.arz_bed.Name = "arz_bed";
            this.arz_bed.Visible = false;

            this.arz_bes.DataPropertyName = "arz_bes";
            this.arz_bes.HeaderText = "بس ارزی";
            this.arz_bes.Name = "arz_bes";
            this.arz_bes.Visible = false;

            this.tmande_arz.DataPropertyName = "tmande_arz";
            this.tmande_arz.HeaderText = "ت ";
            this.tmande_arz.Name = "tmande_arz";
            this.tmande_arz.Visible = false;
            this.tmande_arz.Width = 40;

            this.mande_arz.DataPropertyName = "mande_arz";
            this.mande_arz.HeaderText = "مانده ارزی";
            this.mande_arz.Name = "mande_arz";
            this.mande_arz.Visible = false;
            this.mande_arz.Width = 110;

            this.jam_khroj.DataPropertyName = "jam_khroj";
            this.jam_khroj.HeaderText = "ریال بدهکار";
            this.jam_khroj.Name = "jam_khroj";
            this.jam_khroj.Width = 150;

            this.jam_vorod.DataPropertyName = "jam_vorod";
            this.jam_vorod.HeaderText = "ریال بستانکار";
            this.jam_vorod.Name = "jam_vorod";
            this.jam_vorod.Width = 150;

            this.tmande_rial.DataPropertyName = "tmande_rial";
            this.tmande_rial.HeaderText = "ت";
            this.tmande_rial.Name = "tmande_rial";
            this.tmande_rial.Width = 40;

            this.mande_rial.DataPropertyName = "mande_rial";
            this.mande_rial.HeaderText = "ریال مانده ";
            this.mande_rial.Name = "mande_rial";
            this.mande_rial.Width = 170;

            this.marjoei.DataPropertyName = "marjoei";
            this.marjoei.HeaderText = "م";
            this.marjoei.Name = "marjoei";
            this.marjoei.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.marjoei.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            this.marjoei.Visible = false;
            this.marjoei.Width = 40;

            this.serial_factor.DataPropertyName = "serial_factor";
            this.serial_factor.HeaderText = "س";
            this.serial_factor.MaxInputLength = 30;
            this.serial_factor.Name = "serial_factor";
            this.serial_factor.Visible = false;

            this.arz_mande.DataPropertyName = "arz_mande";
            this.arz_mande.HeaderText = "مانده ارز";
            this.arz_mande.Name = "arz_mande";
            this.arz_mande.Visible = false;

            this.havale_no.DataPropertyName = "havale_no";
            this.havale_no.HeaderText = "ش حواله";
            this.havale_no.Name = "havale_no";
            this.havale_no.Visible = false;

            this.tasvieh_no.DataPropertyName = "tasvieh_no";
            this.tasvieh_no.HeaderText = "ش تسویه";
            this.tasvieh_no.Name = "tasvieh_no";
            this.tasvieh_no.Visible = false;

            this._o_chkCode.Location = new System.Drawing.Point(869, 1);
            this._o_chkCode.Name = "_o_chkCode";
            this._o_chkCode.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this._o_chkCode.Size = new System.Drawing.Size(69, 37);
            this._o_chkCode.TabIndex = 95;
            this._o_chkCode.Text = "کد";
            this._o_chkCode.CheckedChanged += new System.EventHandler(this._o_chkCode_CheckedChanged);

            this._o_btnAddTafzil._a_P_isNextTab = false;
            this._o_btnAddTafzil.Font = new System.Drawing.Font("B Titr", 12F, System.Drawing.FontStyle.Bold);
            this._o_btnAddTafzil.Location = new System.Drawing.Point(1043, 4);
            this._o_btnAddTafzil.Name = "_o_btnAddTafzil";
            this._o_btnAddTafzil.Size = new System.Drawing.Size(35, 41);
            this._o_btnAddTafzil.TabIndex = 50;
            this._o_btnAddTafzil.Text = "+";
            this._o_btnAddTafzil.UseVisualStyleBackColor = true;
            this._o_btnAddTafzil.Click += new System.EventHandler(this._o_btnAddTafzil_Click);

            this._o_TxTTafNo._a_p_float = 0;
            this._o_TxTTafNo._a_p_int = 0;
            this._o_TxTTafNo._a_P_isDateMiladi = true;
            this._o_TxTTafNo._a_P_isEnterNextTab = true;
            this._o_TxTTafNo._a_P_isFullSelectText = false;
            this._o_TxTTafNo._a_P_isNullTxt = false;
            this._o_TxTTafNo._a_P_isPassCtrl = false;
            this._o_TxTTafNo._a_P_isTitleTxt = false;
            this._o_TxTTafNo._a_p_lblvalue = false;
            this._o_TxTTafNo._a_p_MaxLength = 6;
            this._o_TxTTafNo._a_p_StateTxt = "عددصحیح";
            this._o_TxTTafNo._a_P_ValueTitleTxT = "";
            this._o_TxTTafNo.BackColor = System.Drawing.Color.Gold;
            this._o_TxTTafNo.Font = new System.Drawing.Font("B Mitra", 15.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this._o_TxTTafNo.InsertKeyMode = System.Windows.Forms.InsertKeyMode.Overwrite;
            this._o_TxTTafNo.Location = new System.Drawing.Point(1084, 4);
            this._o_TxTTafNo.Mask = "000000";
            this._o_TxTTafNo.Name = "_o_TxTTafNo";
            this._o_TxTTafNo.PromptChar = ' ';
            this._o_TxTTafNo.Size = new System.Drawing.Size(143, 39);
            this._o_TxTTafNo.TabIndex = 0;
            this._o_TxTTafNo.Text = "0";
            this._o_TxTTafNo.KeyDown += new System.Windows.Forms.KeyEventHandler(this._o_TxTTafNo_KeyDown);
            this._o_TxTTafNo.Leave += new System.EventHandler(this._o_TxTTafNo_Leave);

            this._o_TxTOnvTaf._a_p_float = 0;
            this._o_TxTOnvTaf._a_p_int = 0;
            this._o_TxTOnvTaf._a_P_isDateMiladi = true;
            this._o_TxTOnvTaf._a_P_isEnterNextTab = true;
            this._o_TxTOnvTaf._a_P_isFullSelectText = false;
            this._o_TxTOnvTaf._a_P_isNullTxt = false;
            this._o_TxTOnvTaf._a_P_isPassCtrl = false;
            this._o_TxTOnvTaf._a_P_isTitleTxt = false;
            this._o_TxTOnvTaf._a_p_lblvalue = false;
            this._o_TxTOnvTaf._a_p_MaxLength = 50;
            this._o_TxTOnvTaf._a_p_StateTxt = "بیحالت";
            this._o_TxTOnvTaf._a_P_ValueTitleTxT = "";
            this._o_TxTOnvTaf.BackColor = System.Drawing.SystemColors.Window;
            this._o_TxTOnvTaf.Enabled = false;
            this._o_TxTOnvTaf.Font = new System.Drawing.Font("B Mitra", 15.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this._o_TxTOnvTaf.InsertKeyMode = System.Windows.Forms.InsertKeyMode.Overwrite;
            this._o_TxTOnvTaf.Location = new System.Drawing.Point(604, 6);
            this._o_TxTOnvTaf.Mask = "CCCCCCCCCCCCCCCCCCCCCCCCCCCCCCCCCCCCCCCCCCCCCCCCCC";
            this._o_TxTOnvTaf.Name = "_o_TxTOnvTaf";
            this._o_TxTOnvTaf.PromptChar = ' ';
            this._o_TxTOnvTaf.ReadOnly = true;
            this._o_TxTOnvTaf.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this._o_TxTOnvTaf.Size = new System.Drawing.Size(317, 39);
            this._o_TxTOnvTaf.TabIndex = 1;

            this._o_txtDate1._a_p_float = 0;
            this._o_txtDate1._a_p_int = 0;
            this._o_txtDate1._a_P_isDateMiladi = true;
            this._o_txtDate1._a_P_isEnterNextTab = true;
            this._o_txtDate1._a_P_isFullSelectText = false;
            this._o_txtDate1._a_P_isNullTxt = false;
            this._o_txtDate1._a_P_isPassCtrl = false;
            this._o_txtDate1._a_P_isTitleTxt = false;
            this._o_txtDate1._a_p_lblvalue = false;
            this._o_txtDate1._a_p_MaxLength = 10;
            this._o_txtDate1._a_p_StateTxt = "تاریخ";
            this._o_txtDate1._a_P_ValueTitleTxT = "";
            this._o_txtDate1.BackColor = System.Drawing.SystemColors.Window;
            this._o_txtDate1.Font = new System.Drawing.Font("B Mitra", 15.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this._o_txtDate1.InsertKeyMode = System.Windows.Forms.InsertKeyMode.Overwrite;
            this._o_txtDate1.Location = new System.Drawing.Point(351, 4);
            this._o_txtDate1.Mask = "0000/00/00";
            this._o_txtDate1.Name = "_o_txtDate1";
            this._o_txtDate1.PromptChar = ' ';
            this._o_txtDate1.Size = new System.Drawing.Size(157, 39);
            this._o_txtDate1.TabIndex = 2;
            this._o_txtDate1.KeyDown += new System.Windows.Forms.KeyEventHandler(this._o_txtDate1_KeyDown);

            this._o_txtDate2._a_p_float = 0;
            this._o_txtDate2._a_p_int = 0;
            this._o_txtDate2._a_P_isDateMiladi = true;
            this._o_txtDate2._a_P_isEnterNextTab = true;
            this._o_txtDate2._a_P_isFullSelectText = false;
            this._o_txtDate2._a_P_isNullTxt = false;
            this._o_txtDate2._a_P_isPassCtrl = false;
            this._o_txtDate2._a_P_isTitleTxt = false;
            this._o_txtDate2._a_p_lblvalue = false;
            this._o_txtDate2._a_p_MaxLength = 10;
            this._o_txtDate2._a_p_StateTxt = "تاریخ";
            this._o_txtDate2._a_P_ValueTitleTxT = "";
            this._o_txtDate2.BackColor = System.Drawing.SystemColors.Window;
            this._o_txtDate2.Font = new System.Drawing.Font("B Mitra", 15.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this._o_txtDate2.InsertKeyMode = System.Windows.Forms.InsertKeyMode.Overwrite;
            this._o_txtDate2.Location = new System.Drawing.Point(108, 3);
            this._o_txtDate2.Mask = "0000/00/00";
            this._o_txtDate2.Name = "_o_txtDate2";
            this._o_txtDate2.PromptChar = ' ';
            this._o_txtDate2.Size = new System.Drawing.Size(157, 39);
            this._o_txtDate2.TabIndex = 3;
            this._o_txtDate2.KeyDown += new System.Windows.Forms.KeyEventHandler(this._o_txtDate2_KeyDown);
            this._o_txtDate2.Leave += new System.EventHandler(this._o_txtDate2_Leave);

            this._o_lbldate2.AutoSize = true;
            this._o_lbldate2.Font = new System.Drawing.Font("B Titr", 15.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this._o_lbldate2.Location = new System.Drawing.Point(263, 5);
            this._o_lbldate2.Name = "_o_lbldate2";
            this._o_lbldate2.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this._o_lbldate2.Size = new System.Drawing.Size(82, 37);
            this._o_lbldate2.TabIndex = 10;
            this._o_lbldate2.Text = "تا تاریخ :";

            this._o_lblOnvTaf.AutoSize = true;
            this._o_lblOnvTaf.Font = new System.Drawing.Font("B Titr", 15.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this._o_lblOnvTaf.Location = new System.Drawing.Point(916, 7);
            this._o_lblOnvTaf.Name = "_o_lblOnvTaf";
            this._o_lblOnvTaf.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this._o_lblOnvTaf.Size = new System.Drawing.Size(121, 37);
            this._o_lblOnvTaf.TabIndex = 50;
            this._o_lblOnvTaf.Text = "عنوان حساب :";

            this._o_LblTafNo.AutoSize = true;
            this._o_LblTafNo.Font = new System.Drawing.Font("B Titr", 15.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this._o_LblTafNo.Location = new System.Drawing.Point(1234, 6);
            this._o_LblTafNo.Name = "_o_LblTafNo";
            this._o_LblTafNo.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this._o_LblTafNo.Size = new System.Drawing.Size(98, 37);
            this._o_LblTafNo.TabIndex = 48;
            this._o_LblTafNo.Text = "کد حساب :";

            this._o_lbldate1.AutoSize = true;
            this._o_lbldate1.Font = new System.Drawing.Font("B Titr", 15.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this._o_lbldate1.Location = new System.Drawing.Point(501, 6);
            this._o_lbldate1.Name = "_o_lbldate1";
            this._o_lbldate1.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this._o_lbldate1.Size = new System.Drawing.Size(85, 37);
            this._o_lbldate1.TabIndex = 12;
            this._o_lbldate1.Text = "از تاریخ :";

            this._o_tab.Font = new System.Drawing.Font("B Titr", 10F, System.Drawing.FontStyle.Bold);
            this._o_tab.Location = new System.Drawing.Point(0, 0);
            this._o_tab.Name = "_o_tab";
            this._o_tab.Size = new System.Drawing.Size(200, 100);
            this._o_tab.TabIndex = 0;

            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.ClientSize = new System.Drawing.Size(1354, 722);
            this.Controls.Add(this._o_lblSumMandeSekeCode);
            this.Controls.Add(this._o_lblSumMandeSeke160);
            this.Controls.Add(this._o_lblMandeSeke160);
            this.Controls.Add(this._o_lblMandeSekeCode);
            this.Controls.Add(this._o_lblSumMandeSeke159);
            this.Controls.Add(this._o_lblSumMandeSeke158);
            this.Controls.Add(this._o_lblMandeSeke151);
            this.Controls.Add(this._o_lblMandeSeke159);
            this.Controls.Add(this._o_lblMandeSeke158);
            this.Controls.Add(this._o_lblTime);
            this.Controls.Add(this._o_lblTimeValue);
            this.Controls.Add(this._o_lblMandeSeke150);
            this.Controls.Add(this._o_btnDisplay);
            this.Controls.Add(this._a_C_Tab1);
            this.Controls.Add(this._o_btnAddTafzil);
            this.Controls.Add(this._o_TxTTafNo);
            this.Controls.Add(this._o_TxTOnvTaf);
            this.Controls.Add(this._o_txtDate1);
            this.Controls.Add(this._o_txtDate2);
            this.Controls.Add(this._o_lbldate2);
            this.Controls.Add(this._o_lblOnvTaf);
            this.Controls.Add(this._o_LblTafNo);
            this.Controls.Add(this._o_lbldate1);
            this.MaximizeBox = false;
            this.Name = "FrRizHesab";
            this.StartPosition = System.Windows.Forms.FormStartPosition.Manual;
            this.Text = "ریز حساب";
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.FrTafzil_FormClosed);
            this.Load += new System.EventHandler(this.FrRizHesab_Load);
            this.Shown += new System.EventHandler(this.FrRizHesab_Shown);
            this._a_C_Tab1.ResumeLayout(false);
            this.tabPage1.ResumeLayout(false);
            this.tabPage1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this._o_grid)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion


        #region LoadFrom
        void FrRizHesab_Load(object sender, EventArgs e)
        {
            // Grid and button images are set before the settings are read.
            F_SetImage();
            Cls_RizHesabSitting.ReadSetting();
            // Reads the names of the checked columns once settings are loaded. The list must exist
            // before the form closes, because the close handler saves it.
            m_str_grd_itm_name = Cls_Rpt.GetChekedGridNames(this);
        }

        
        #region Set Image

        void F_SetImage()
        {
            _o_grid.F_SetImageGrid(this);
            #region تصویر دکمه های فرم

            _o_btnDisplay.F_Image_Display();
            _o_BtnPrn.F_Image_Print(false);
            _o_btnAddTafzil.F_Image_Display();
            #endregion
        }
        #endregion
        #endregion

        #region FormShow

        void FrRizHesab_Shown(object sender, EventArgs e)
        {
            // Focus starts on the start date, since the account number usually comes in through
            // the constructor.
            _o_txtDate1.Select();
            // Only a working area exactly 1366 pixels wide gets a maximized window. Any other
            // width gets a fixed 1044x712 window with the first 9 grid columns frozen, so the date
            // and document columns stay visible while the user scrolls sideways.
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
            // Both known transaction types are accepted and do nothing.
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
        /// Resets all running totals and balances to zero and blanks the debit/credit markers. This
        /// runs before a new account is shown so no figures carry over from the previous one.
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


            // Rereads the checked column names, so a later save on close uses the current choices.
            m_str_grd_itm_name = Cls_Rpt.GetChekedGridNames(this);
        }
        #endregion

        #region Cell Events

        #region _o_grd_RowEnter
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
            // Double buffering is turned on only when the grid has columns and a grid holds focus.
            // This cuts flicker while rows are entered.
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
            int ptaf_No = 0;
            // An empty box gives account 0. Any other text must parse as an integer, or int.Parse
            // throws; the "000000" mask on the box limits it to digits.
            if (_o_TxTTafNo.Text.Trim().Length > 0)
                ptaf_No = int.Parse(_o_TxTTafNo.Text.Trim());


            // The lookup dialogs read their labels and text targets from static slots on
            // Cls_Persian, which every form shares. So every slot is cleared first, and only this
            // form's targets are then wired in. Otherwise values left by an earlier caller would
            // go into the dialog.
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


            // The selector and the reset of totals run only when F_IDx returns 0 for this text.
            // For any other result the method only clears the shared slots.
            if (DataGardTools.F_IDx(_o_TxTTafNo.Text, 2) == 0)
            {
                // Sets the current account before F_Init clears totals, so the selector sees the
                // new account.
                Cls_Function.F_SPTaf(ptaf_No);
                F_Init();
                _o_TxTOnvTaf.Text = "";
                //این روند بهترین حالت هست برای  همه جستجو ها
                Frmekhtesarshenavar25Sel.F_ShowSel((Form)(this.MdiParent == null ?
                                       (Form)this : ((FrmMain)this.MdiParent)._a_fpn_Children),
                                       _o_TxTTafNo, _o_lblOnvTaf, this);


                // Focus goes to the start date and then to the end date. ActiveControl is set
                // before Select each time, so focus ends on the end-date box.
                this.ActiveControl = _o_txtDate1;
                _o_txtDate1.Select();

                this.ActiveControl = _o_txtDate2;
                _o_txtDate2.Select();
                // m_index_row is never assigned in this class, so it keeps its default of 0 and
                // the grid scrolls back to the first row. A negative value skips the scroll.
                if (m_index_row >= 0)
                {
                    _o_grid.FirstDisplayedScrollingRowIndex = m_index_row;
                }
            }

            // The shared Cls_Persian slots are cleared again after the lookup. The next form that
            // opens a selector then starts from empty slots and does not keep references to this
            // form's controls.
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
            switch (e.KeyCode)
            {
                case Keys.F1:

            
            Form frm23;

            if (this.MdiParent != null)
            {
                FrmMain pmn = (FrmMain)this.MdiParent;
                frm23 = pmn._a_fpn_Children;
            }
            else
            {
                frm23 = this;
            }

            // Same pattern as the account-number lookup: reset the shared Cls_Persian slots, wire
            // this form's targets, show the selector, then reset them again.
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

            _o_txtDate1.Select();

            _o_txtDate2.Select();
            // Clear the shared slots so no later selector picks up this form's wiring.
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

        private void F_ShowSelHesab()
        {

            // Resets the shared Cls_Persian slots and points them at this form's account targets.
            // Callers must clear them again once the selector closes, as F_ShowKl does.
            Cls_Persian.LblPersian = null; Cls_Persian.LblPersianAccount = null;
            Cls_Persian.LblPersianRemain = null; Cls_Persian.TxTPersianAccount = null; Cls_Persian.TxTPersianTafzil = null;
            Cls_Persian._a_p_N0_0_0 = null; Cls_Persian._a_p_N0_1_0 = null; Cls_Persian._a_p_N0_4_0 = ""; Cls_Persian._a_p_N0_3_0 = null;
            Cls_Persian._a_p_N0_2_0 = null; Cls_Persian.LblPersian = Cls_Persian.I0_0_0; Cls_Persian.LblPersianAccount = Cls_Persian.I0_3_0;
            Cls_Persian.TxTPersianAccount = Cls_Persian.I0_4_0; Cls_Persian.TxTPersianTafzil = Cls_Persian.I0_1_0;
            Cls_Persian.LblPersianRemain = Cls_Persian.I0_2_0;
        }
        #endregion

        #region F_ShowKl

        private void F_ShowKl()
        {
            F_ShowSelHesab();
            Frmekhtesarshenavar25SelTaf.F_ShowSelTaf(this._o_TxTTafNo, this._o_TxTOnvTaf,
                                                    "");
            // Clear the shared slots after the selector returns. F_ShowSelHesab left them pointing
            // at this form.
            Cls_Persian.LblPersian = null; Cls_Persian.LblPersianAccount = null;
            Cls_Persian.LblPersianRemain = null; Cls_Persian.TxTPersianAccount = null; Cls_Persian.TxTPersianTafzil = null;
            Cls_Persian._a_p_N0_0_0 = null; Cls_Persian._a_p_N0_1_0 = null; Cls_Persian._a_p_N0_4_0 = "";
            Cls_Persian._a_p_N0_3_0 = null; Cls_Persian._a_p_N0_2_0 = null;
           }
        #endregion
        
        #region LblTotalSum_Click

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
            if (e.KeyCode == Keys.F10)
            {
                bool _isEgzisheTashil;
                string _m_onv_dftr;
                int _m_pee_sel;
                DateTime _m_st_dt, _m_ed_dt;
                DateTime? _ac1_dt = null;
                // The date picker reads its title and targets from the shared Cls_Persian slots.
                // AddiPersian and TxTPersian are set here in addition to the account slots, so all
                // of them are reset again after the dialog.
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

                var SelDate = new FrmMiniSelAccont_date(_a_p_frm2,
                         _o_txtDate1, _o_txtDate2, this, Cls_Persian.m_DbfRec_ST_A, true);


                // Shows the picker bound to both date boxes. The out values are not used here; the
                // picker writes into the boxes itself.
                Cls_Persian.F_DialogResultDt(SelDate, out _m_onv_dftr, out _isEgzisheTashil, out _m_pee_sel, out _m_st_dt, out _m_ed_dt, out _ac1_dt);
                // Every slot set before the dialog, including AddiPersian, TxTPersian and F_AddiT,
                // is cleared here so the next caller starts empty.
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
                // Same reset-and-wire order as the start-date picker, but with the end-date slot
                // (I0_2_0 as TxTPersian, I0_9_0 as AddiPersian).
                Cls_Persian.LblPersian = null;
                Cls_Persian.LblPersianAccount = null;
                Cls_Persian.LblPersianRemain = null; 
                Cls_Persian.TxTPersianAccount = null; 
                Cls_Persian.TxTPersianTafzil = null;


                Cls_Persian._a_p_N0_0_0 = null; Cls_Persian._a_p_N0_1_0 = null;
                Cls_Persian._a_p_N0_4_0 = "";  Cls_Persian._a_p_N0_3_0 = null;
                Cls_Persian._a_p_N0_2_0 = null;

                Cls_Persian.AddiPersian = Cls_Persian.I0_9_0;  Cls_Persian.LblPersian = Cls_Persian.I0_0_0;
                Cls_Persian.TxTPersian = Cls_Persian.I0_2_0;

                var SelDate = new FrmMiniSelAccont_date(_a_p_frm2,
                             _o_txtDate1, _o_txtDate2, this, Cls_Persian.m_DbfRec_ST_A, true);

                Cls_Persian.F_DialogResultDt(SelDate, out _m_onv_dftr, out _isEgzisheTashil, out _m_pee_sel,
                                             out _m_st_dt, out _m_ed_dt, out _ac1_dt);


                // Undo every slot set above, in the same scope as the start-date picker.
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
                // After the end date is picked, focus jumps to print, the next step in the flow.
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
            // A sub-account can only be added under a real account. If the account part of the
            // number is empty, "0" or "00", the click does nothing.
            if (_o_TxTTafNo.Text.F_PartOfAccountNumber() != "00" && _o_TxTTafNo.Text.F_PartOfAccountNumber() != "0" &&
                _o_TxTTafNo.Text.F_PartOfAccountNumber() != "")
            {
                var parentId  = (int)Tables.TafsiliAccount;
                var parentModuleName  =88;
                // Settings string for the add form: "AccountNumber=<account
                // part>;;TafNumber=<rtgAddWhere trimmed>". The ";;" separates the pairs.
                var str = "" + "AccountNumber=" + _o_TxTTafNo.Text.F_PartOfAccountNumber() + ";;" + "TafNumber=" + rtgAddWhere.Trim();

                Frmetebar5000Sorfe frmheder = new Frmetebar5000Sorfe(str, "", parentId, parentModuleName, Fm_AccountinTafzil_Add);
                // Shown modeless with this form as owner, so the ledger stays open behind it.
                frmheder.Show(this);
                // When the add form closes, the account lookup reruns and the row tick marks are
                // cleared.
                frmheder.FormClosed += frmheder_FormClosed;
            }
        }

        void frmheder_FormClosed(object sender, FormClosedEventArgs e)
        {
            // The lookup reruns as if the account box had lost focus, so a newly added sub-account
            // can be chosen.
            _o_TxTTafNo_Leave(_o_TxTTafNo, new EventArgs());

            // Unticks every row, from 0 to Count - 1, through the "tik_factor" column name.
            // Renaming that column breaks this loop.
            for (int y = 0; y <= _o_grid.Rows.Count - 1; y++)
            {
                _o_grid["tik_factor", y].Value = false;
            }
        }
        #endregion

        #region ChkChange

        public string m_cls_GridExcel = "";
        /// <summary>
        /// برای قرار گیری ستون ها به ترتیب چک تیک
        /// </summary>
        private void ChkChange(object sender, EventArgs e)
        {
            // Only this name clears the totals and the rial/gold flags. Any other checkbox falls
            // through with no effect.
            switch (((CheckBox)sender).Name)
            {
                case "_o_BtnOhTatajomi_Ojrat":

                    this._o_lblSumBedRial.Text = "0";
                    this._o_lblSumBesRial.Text = "0";
                    this._o_lblMandeRial.Text = "0"; this._o_lblTashkhisRial.Text = ""; this._o_lblLMandeTedad.Text = "0";
                    this._o_lblSumBedTala.Text = "0";
                    this._o_lblSumBesTala.Text = "0";
                    this._o_lblMandeTala.Text = "0"; this._o_lblTashkhisTala.Text = "";
                    // Tags are reset to 0 along with the text, so anything that reads the sums
                    // from Tag sees zero.
                    this._o_lblSumBesTala.Tag = 0;
                    this._o_lblSumBesRial.Tag = 0;

                    m_isRial = false;
                    m_isTala = false;
                    break;
            }
        }
        #endregion


        #region _o_BtnPrn_Click

        private void _o_BtnPrn_Click(object sender, EventArgs e)
        {
            // Printing is refused only when all three are true at once: the code box is ticked,
            // the account text is exactly "2", and the weight column is ticked. In that case a
            // toast is shown instead.
            if ((this._o_chkCode.Checked && this._o_TxTTafNo.Text == "2" && this._o_ChkVazn.Checked) == false)
            {
                F_UnChanged();

                H_VariblNull _vn = new H_VariblNull();
                NMain._f_madrak = new DS_madrak();
                NMain._f_madrak.Visible = false;
                NMain._f_madrak._x_visible = false;
                NMain.print p = new NMain.print();
                _vn.tft = this._o_TxTTafNo.Text;
                p.H_LinkText(this._o_TxTOnvTaf.Text);
                // The print data comes from _a_v_dss using the query text in
                // _m_strRizHesabQuery.M_str. Both must be set before printing.
                var _datatable = _a_v_dss.FGetDt(_m_strRizHesabQuery.M_str);
                // Applies the grid's current column layout to the print table, so the printout
                // follows the columns the user chose.
                _datatable.F_GridDisplayStyle(_o_grid);
                CrystalViewer._a_p_isPreviewButtonImage = false;
                // F_L1..F_L70 pass the report labels lbl_0_0..lbl_69_0 in order. Each F_Ln gets
                // lbl_(n-1)_0.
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
                Toast.MakeText(this, "", Consts.ForToasting.ForPrint.NoCheckColumns).show();
            }
        }

        /// <summary>
        /// Adds a fixed prefix. The empty string in the middle leaves two spaces, so "X" becomes
        /// "حساب  X".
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

        private void FrTafzil_FormClosed(object sender, FormClosedEventArgs e)
        {
            // On close, the checked column names and widths are saved so the next opening restores
            // the same layout. They are saved from the list read at load time or at the last
            // F_Init.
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

        private void _o_TxTTafNo_KeyDown(object sender, KeyEventArgs e)
        {
            switch (e.KeyCode)
            {
                // F10 opens the sub-account selector for this account, and F1 opens it with the
                // "15" filter.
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
