/*
 * Main application window. The constructor scales its labels by the ratio of the window size to
 * 1366×768, may replace the background image, sets up the menus for the licensed pack and writes
 * the version text. Each menu handler creates a new child form, gives it the current user id, user
 * type and (for some forms) the database name, then shows it. The user id, user type and database
 * name go into static fields through property setters. Those setters need to run before a handler
 * passes the values on, or the child forms receive the defaults ("1", "" or null).
 */
using System;
using System.IO;
using System.Data;
using System.Drawing;
using System.Threading;
using System.Windows.Forms;
using Telbelio.Properties;
using Telbelio.Classes.PUB;
using Telbelio.Classes.PUB.CTRL;
using Telbelio.Classes.Db.Utils;
using AForge.Video.DirectShow;
using Telbelio.Classes.Public;
using Telbelio.Classes.PUB.List;
using Telbelio.Classes.Db.Admin;
using Telbelio.Menu.Utils;
using Telbelio.Classes.Public.Db;
using Telbelio.Menu.Editor.Sanad;
using Telbelio.Menu.Editor.Havale.NAGH;
using Telbelio.Menu.Editor.Havale.HAVA;
using Telbelio.Menu.Editor.OnvanKala;
using Telbelio.Menu.Editor.Kargah;
using Telbelio.Menu.Report.Kardex;

namespace Telbelio
{
    public partial class Frm1 : Form
    {
        #region Property
        public static double _s_ayar = 0;
        public static bool _s_round;
        double _timeSpan = 0;
        /// <summary>
        /// Set in the constructor to the form's width divided by 1366 and its height divided by
        /// 768. For example, a 1920×1080 form gives about 1.4056 and 1.40625, and a 1366×768 form
        /// gives 1 and 1.
        /// </summary>
        double myArz = 0, myTool = 0;
        bool _isShownFrm = false;
        public static string _TypeUserSystem = "";
        public static string _currentUserID = "";
        public static string _currentUserName = "";
        bool _isEnableFeeOnline = false;
        /// <summary>
        /// -1 means no menu has been recorded yet. Only the invoice handler (0, 0, -1) and the
        /// production handler (2, 0, -1) change these here. Callers read and write them through the
        /// _a_P_LastMenu/_a_P_LastSubMenu properties.
        /// </summary>
        int __LastMenu = -1, __LastSubMenu1 = -1, __LastSubMenu2 = -1;
        /// <summary>
        /// Default user id that the handlers pass on until _a_P_id is assigned.
        /// </summary>
        string _us_id = "1";
        string _typeUser = "";
        public static string _dateSupport = "";
        Classes.Db.Admin.Backup._a_C_bkup _o_cmd;
        FrPopGetDate _o_frmMyDate;
        FrPopSmS _o_frmSms;
        Classes.Public.Db.DataSet _o_ds;
        Classes.Public.Db.DataSet._a_C_UserPermisionDataTable _o_dtUserMenuPermissions;
        Classes.Public.Db.DataSet._a_C_UserPermisionDataTable _o_dtUserHesabPermissions;
        string _myDateCheks = "", _myDate = "";
        /// <summary>
        /// Both multipliers start at 1. In this file they are only reached through _a_P_ZaribX and
        /// _a_P_ZaribY.
        /// </summary>
        double _zaribX = 1;
        double _zaribY = 1;
        public double _a_P_ZaribX
        {
            set { _zaribX = value; }
            get { return _zaribX; }
        }
        public double _a_P_ZaribY
        {
            set { _zaribY = value; }
            get { return _zaribY; }
        }
        public string _a_P_id
        {
            // Sets both the instance field and the static _currentUserID, so static readers see
            // the most recently assigned id. The getter returns only the instance field.
            set { _us_id = value; _currentUserID = value; }
            get { return _us_id; }
        }
        public string _a_P_TypeID
        {
            // Like _a_P_id, the value is mirrored into the static _TypeUserSystem. The getter
            // returns the instance copy.
            set { _typeUser = value; _TypeUserSystem = value; }
            get { return _typeUser; }
        }
        public int _a_P_LastMenu
        {
            set { __LastMenu = value; }
            get { return __LastMenu; }
        }
        public int _a_P_LastSubMenu1
        {
            set { __LastSubMenu1 = value; }
            get { return __LastSubMenu1; }
        }
        public int _a_P_LastSubMenu2
        {
            set { __LastSubMenu2 = value; }
            get { return __LastSubMenu2; }
        }
        private static string[] _time4Bkup;
        /// <summary>
        /// Static, so every Frm1 instance and any other code reading these fields shares one
        /// database name.
        /// </summary>
        public static string dbName, dbNameOld, currentDbName;

        public string _a_P_DbName
        {
            set
            {
                // Both static fields are updated before the label line. If Substring throws, they
                // already hold the new value even though the label is unchanged.
                dbName = value;
                currentDbName = dbName;
                // Needs a value of at least 8 characters, because Substring(4, 4) takes the
                // characters at indexes 4 to 7. A shorter name throws ArgumentOutOfRangeException,
                // and a null value throws a NullReferenceException.
                _o_lblDoreMali.Text = " دوره مالی " + value.Substring(4, 4);
            }
            get
            {
                // Returns the shared static field, so it is null until some setter call has
                // assigned it.
                return dbName;
            }
        }
        public string _a_P_DbNameOld
        {
            // Only stored and returned here. Nothing in this file reads it.
            set { dbNameOld = value; }
            get { return dbNameOld; }
        }

        #endregion
        #region Controls
        private System.ComponentModel.IContainer components = null;
        private MenuStrip menuStrip1;
        private ToolStripMenuItem toolVirayesh;
        private ToolStripMenuItem toolFactor;
        private ToolStripMenuItem toolAdmin;
        private ToolStripMenuItem toolGDorei;
        private ToolStripMenuItem toolUsMng;
        private ToolStripMenuItem toolRst;
        private ToolStripMenuItem toolEftetah;
        private ToolStripMenuItem toolParam;
        private ToolStripMenuItem toolArzeshAfzode;
        private System.Windows.Forms.Timer timer1;
        private _a_C_Lbl _o_lblMark;
        private ToolStripMenuItem toolAnavin;
        private ToolStripMenuItem toolOnvan;
        private ToolStripMenuItem toolKala;
        private ToolStripMenuItem toolExit;
        private ToolStripMenuItem toolYes;
        private ToolStripMenuItem toolNo;
        private ToolStripMenuItem toolGozaresh;
        private ToolStripMenuItem toolTaraz;
        private ToolStripMenuItem toolDaftar;
        private ToolStripMenuItem toolGHesab;
        private ToolStripMenuItem toolLHesab;
        private ToolStripMenuItem toolTMoein;
        private ToolStripMenuItem toolSearch;
        private ToolStripMenuItem toolTolid;
        private ToolStripMenuItem toolMojodi;
        private ToolStripMenuItem toolCheks;
        private ToolStripMenuItem toolSanad;
        private ToolStripMenuItem toolMoghayeratChk;
        private ToolStripMenuItem toolAmalKerd;
        private ToolStripMenuItem toolArzeshKhFrMashmol;
        private ToolStripMenuItem toolArzesh169;
        private ToolStripMenuItem toolKhFr;
        private ToolStripMenuItem toolKhFrKalaDore;
        private ToolStripMenuItem toolKhFrHesabDore;
        private ToolStripMenuItem toolDirkard;
        private ToolStripMenuItem toolDirkardDaryaftiTala;
        private ToolStripMenuItem toolDirkardPardakhtiTala;
        private ToolStripMenuItem toolAbout;
        private ToolStripMenuItem toolDirkardDaryaftiRial;
        private ToolStripMenuItem toolDirkardPardakhtiRiali;
        private ToolStripMenuItem toolraAsChek;
        private ToolStripMenuItem toolChangeDoreMali;
        private _a_C_Lbl _o_lblDoreMali;
        private ToolStripMenuItem toolDirkardMoadelHesab;
        private ToolStripMenuItem toolMoadelBedRiali;
        private ToolStripMenuItem toolMoadelBesRial;
        private ToolStripMenuItem toolBkup;
        private ToolStripMenuItem toolMoadelBedTala;
        private ToolStripMenuItem toolMoadelBesTala;
        private _a_C_Lbl _o_lblDate;
        private ToolStripMenuItem toolNerkhTala;
        private _a_C_Lbl _o_lblAddress;
        private ToolStripMenuItem toolMoghayeratKardex;
        private ToolStripMenuItem toolHavale;
        private ToolStripMenuItem toolHavaleSabt;
        private ToolStripMenuItem toolHavaleTasvieh;
        private ToolStripMenuItem toolTMoeinArz;
        private ToolStripMenuItem toolKardexSharti;
        private ToolStripMenuItem toolRizArzi;
        private ToolStripMenuItem toolMoFactor;
        private ToolStripMenuItem toolUtils;
        private ToolStripMenuItem toolPanelCustomer;
        private ToolStripMenuItem toolOrder;
        private ToolStripMenuItem toolMobile;
        private ToolStripMenuItem toolOrderSave;
        private _a_C_Lbl _o_lblTime;
        private ToolStripMenuItem toolRizArziGerami;
        private ToolStripMenuItem toolRizArziRial;
        private ToolStripMenuItem toolNaghdiSabt;
        private _a_C_Lbl _o_lblSupportCall;
        private _a_C_Lbl _o_lblVersionPack;
        private ToolStripMenuItem toolMojodiKala;
        private ToolStripMenuItem toolGMojodiKol;
        private ToolStripMenuItem toolListAbshodeTafkik;
        private ToolStripMenuItem toolListKarTafkik;
        private ToolStripMenuItem toolMojodiBarcode;
        private ToolStripMenuItem toolGardeshKala;
        private ToolStripMenuItem toolKardex;
        private ToolStripMenuItem toolKardexAbshode;
        private ToolStripMenuItem toolKardexKar;
        private ToolStripMenuItem toolKardexKargah;
        private ToolStripMenuItem toolMojodiKol;
        private ToolStripMenuItem toolDafaterMoein;
        private ToolStripMenuItem toolDaftarMoein;
        private ToolStripMenuItem toolMoeinArz;
        private ToolStripMenuItem toolMoeinArzRialGrm;
        private ToolStripMenuItem toolMoeinRialGrmAyar2;
        private ToolStripMenuItem toolDafaterKol;
        private ToolStripMenuItem toolDafaterRoozname;
        private ToolStripMenuItem toolDaftarKol;
        private ToolStripMenuItem toolRoozName;
        private ToolStripMenuItem toolRoozNameArz;
        private ToolStripMenuItem toolMRoozName;
        private ToolStripMenuItem toolSrchCheks;
        private ToolStripMenuItem toolCheksSrch;
        private ToolStripMenuItem toolListCheks;
        private ToolStripMenuItem toolListAllChek;
        private ToolStripMenuItem toolMojodChk;
        private ToolStripMenuItem toolMojodChk101;
        private ToolStripMenuItem toolMojodChk102;
        private ToolStripMenuItem toolListCheksNotVosol;
        private ToolStripMenuItem toolStatusCheks;
        private ToolStripMenuItem toolVosolCheks;
        private ToolStripMenuItem toolVaziyatChekSrch;
        private ToolStripMenuItem toolGHesabRiali;
        private ToolStripMenuItem toolRizHesab;
        private ToolStripMenuItem toolAmalKardHEsab;
        private ToolStripMenuItem toolSoodMoshtari;
        private ToolStripMenuItem toolListGheimatNew;
        private ToolStripMenuItem toolListGhimatOld;
        private ToolStripMenuItem toolGListDaily;
        private ToolStripMenuItem toolDaryaftiEmroozGns;
        private ToolStripMenuItem toolPardakhtiEmroozGns;
        private ToolStripMenuItem toolListAghsat;
        private ToolStripMenuItem toolGListPeriody;
        private ToolStripMenuItem toolListBedVazn;
        private ToolStripMenuItem toolListBesVazn;
        private ToolStripMenuItem toolListBedRial;
        private ToolStripMenuItem toolListBesRial;
        private ToolStripMenuItem toolBedBesSeke;
        private ToolStripMenuItem toolGSoodZyan;
        private ToolStripMenuItem toolSoodZyan;
        private ToolStripMenuItem toolSoodRoozane;
        private ToolStripMenuItem toolTarazName;
        private ToolStripMenuItem toolBilan;
        private ToolStripMenuItem toolAmarForoshKar;
        private ToolStripMenuItem toolAmalKardDorei;
        private ToolStripMenuItem toolSooratVaziyat;
        private ToolStripMenuItem toolGAsnad;
        private ToolStripMenuItem toolListDaryaftPardakht;
        private ToolStripMenuItem toolListKharidForosh;
        private ToolStripMenuItem toolRizHesabKol;
        private ToolStripMenuItem toolForceExit;
        private StatusStrip statusStrip1;
        private ToolStripStatusLabel tool2Factor;
        private ToolStripStatusLabel tool2Riz;
        private ToolStripStatusLabel tool2Mojodi;
        private ToolStripStatusLabel tool2Kardex;
        private ToolStripStatusLabel tool2Tafkik;
        private ToolStripStatusLabel tool2Moein;
        private ToolStripStatusLabel tool2Taraz;
        private ToolStripStatusLabel tool2ListBedVazn;
        private ToolStripStatusLabel tool2ListBedRial;
        private ToolStripStatusLabel tool2ListBesVazn;
        private ToolStripStatusLabel tool2ListBesRial;
        private ToolStripStatusLabel tool2BedBesCode;
        private ToolStripStatusLabel tool2Kala;
        private ToolStripStatusLabel tool2Hesab;
        private ToolStripStatusLabel tool2Sood;
        private ToolStripStatusLabel tool2Srch;
        private ToolStripMenuItem toolMalgardani;
        private Classes.Db.Utils.Ghimat._a_C_NerkhOnline _a_C_NerkhOnline1;
        private _a_C_Lbl _o_lblSupportTime;
        #endregion
        #region Constructor
        public Frm1()
        {
            InitializeComponent();
            // Read after InitializeComponent, so this is the designed size, before any later
            // resizing.
            myArz = Size.Width;
            myTool = Size.Height;
            myArz /= 1366d;
            myTool /= 768d;
            // Every label gets the same pair of ratios, so all of them scale by one factor per
            // axis.
            _o_lblAddress._a_G_SetCtrl(myArz, myTool);
            _o_lblVersionPack._a_G_SetCtrl(myArz, myTool);
            _o_lblSupportCall._a_G_SetCtrl(myArz, myTool);
            _o_lblSupportTime._a_G_SetCtrl(myArz, myTool);
            _o_lblTime._a_G_SetCtrl(myArz, myTool);
            _o_lblDoreMali._a_G_SetCtrl(myArz, myTool);
            _o_lblDate._a_G_SetCtrl(myArz, myTool);
            _o_lblMark._a_G_SetCtrl(myArz, myTool);
            // When a new Back.jpg is present, it overwrites Back01.jpg (overwrite is true) and is
            // then deleted. On later starts only Back01.jpg exists and is loaded, so a dropped-in
            // image replaces the background once.
            if (File.Exists(Application.StartupPath + "\\Back\\Back.jpg"))
            {
                File.Copy(Application.StartupPath + "\\Back\\Back.jpg", Application.StartupPath + "\\Back\\Back01.jpg", true);
                File.Delete(Application.StartupPath + "\\Back\\Back.jpg");
            }
            try
            {
                // Image.FromFile keeps Back01.jpg open for as long as the image is alive. Writing
                // to that file again during the same session would fail.
                this.BackgroundImage = Image.FromFile(Application.StartupPath + "\\Back\\Back01.jpg");
            }
            catch
            {
            }
            // The pack code is trimmed here but not in the switch below. A code with surrounding
            // spaces therefore reaches _f_setMenuPack as a known code but falls to the default
            // label text.
            _f_setMenuPack(Program._PackNumber.Trim());
            string _limitText = "";
            // The suffix is added only when the number is non-zero. For example, 50 gives " محدود
            // 50", and 0 leaves the suffix empty.
            if (Program._NumberSanadNo != 0)
                _limitText = " محدود " + Program._NumberSanadNo;
            string _myVersion = Telbelio.Forms.Admin.Login.FrLogin.myVersion;
            switch (Program._PackNumber)
            {
                case "WH":
                    _o_lblVersionPack.Text = _myVersion + " White Pack " + _limitText;
                    break;
                case "OR":
                    _o_lblVersionPack.Text = _myVersion + " Orange Pack " + _limitText;
                    break;
                case "BL":
                    _o_lblVersionPack.Text = _myVersion + " Blue Pack " + _limitText;
                    break;
                case "SL":
                    _o_lblVersionPack.Text = _myVersion + " Silver Pack " + _limitText;
                    break;
                case "SL+":
                    _o_lblVersionPack.Text = _myVersion + " Silver+ Pack " + _limitText;
                    break;
                case "GL":
                    _o_lblVersionPack.Text = _myVersion + " Gold Pack " + _limitText;
                    break;
                case "GL+":
                    _o_lblVersionPack.Text = _myVersion + " Gold+ Pack " + _limitText;
                    break;
                case "GL++":
                    _o_lblVersionPack.Text = _myVersion + " Gold++ Pack " + _limitText;
                    break;
                // An unrecognised code gets a fixed label that leaves out _limitText.
                default:
                    _o_lblVersionPack.Text = _myVersion + " GOLD PACK!!!";
                    break;
            }
            // The check runs after the switch, so the DEMO text is added after whichever pack text
            // was chosen, and the marker label is overwritten.
            if (Program._typeZomorodLicence == "#0$")
            {
                _o_lblMark.Text = "زمرد24//DEMO";
                _o_lblVersionPack.Text += "//DEMO//";
            }
        }
        #endregion
        #region Menu Click Event

        private void toolFactor_Click(object sender, EventArgs e)
        {
            FrFactor _o_frmFaktorForoosh = new FrFactor();
            // Reset on every invoice open. This is the only assignment to the flag in this file.
            _isEnableFeeOnline = false;
            _o_frmFaktorForoosh._a_P_id = _a_P_id;
            _o_frmFaktorForoosh._a_P_TypeUsID = _a_P_TypeID;
            _o_frmFaktorForoosh.Location = new System.Drawing.Point(0, 0);
            // The side chooser appears only when the separate enter/exit option is off. Otherwise
            // the invoice form opens with its own default side and _a_P_isSetValue untouched.
            if (!FrParameters._isNotSepEnterExit)
            {
                FrEnterExitSelect _o_frm = new FrEnterExitSelect();
                // Puts the dialog at the top right of the working area, 5 px from the edge and 20
                // px below the menu strip. For example, a 1366-wide working area and a 300-wide
                // dialog give x = 1061.
                _o_frm.Location = new Point(Screen.PrimaryScreen.WorkingArea.Width - (_o_frm.Size.Width + 5), menuStrip1.Height + 20);
                _o_frm.ShowDialog();
                // Closing the chooser without picking a side abandons the invoice. No form is
                // shown, and the last-menu fields keep their previous values.
                if (!_o_frm._a_P_isSelect) return;
                // Choice 0 («ورود (خرید)») maps to the receipt/purchase side (false) with type "0";
                // any other value to the payment/sale side (true) with type "1".
                if (_o_frm._a_P_CurrentSanad == 0)
                {
                    _o_frmFaktorForoosh._a_P_EnterOrExitSanad = false;
                    _o_frmFaktorForoosh._a_P_NoeSanad = "0";
                }
                else
                {
                    _o_frmFaktorForoosh._a_P_EnterOrExitSanad = true;
                    _o_frmFaktorForoosh._a_P_NoeSanad = "1";
                }
                // Tells the invoice form that the side and type were preset. This is set only on
                // the chooser path.
                _o_frmFaktorForoosh._a_P_isSetValue = true;
            }
            _o_frmFaktorForoosh._a_P_isFormCallOnReportForm = false;
            _o_frmFaktorForoosh._a_P_isFactorList = true;
            _o_frmFaktorForoosh._a_P_TypeForm = true;
            _o_frmFaktorForoosh._a_P_TypeArz = "ريال";
            // Passes the shared static database name, which is null if _a_P_DbName was never set.
            _o_frmFaktorForoosh._a_P_sal = _a_P_DbName;
            // Each click creates a new form and a new subscription, so the escape handler is
            // attached once per opened invoice.
            _o_frmFaktorForoosh._a_e_escForm += new FrFactor._a_E_OnvEvents(_o_frm__a_e_escForm);
            // The menu position is recorded before Show, and only when the invoice actually opens.
            __LastMenu = 0; __LastSubMenu1 = 0; __LastSubMenu2 = -1;
            // Non-modal, so several invoice forms can be open at the same time.
            _o_frmFaktorForoosh.Show();
        }
        private void toolHavaleSabt_Click(object sender, EventArgs e)
        {
            // Uses the HAVA form. The cash handler below uses a different FrHavale from the
            // NAGH.Mobile namespace.
            Menu.Editor.Havale.HAVA.FrHavale _o_frmHavale = new Menu.Editor.Havale.HAVA.FrHavale();
            _o_frmHavale._a_P_id = _a_P_id;
            _o_frmHavale._a_P_TypeUsID = _a_P_TypeID;
            _o_frmHavale.Location = new System.Drawing.Point(0, 0);
            _o_frmHavale._a_P_TypeForm = true;
            // Gets the same shared database name as the invoice form. It is null if it was never
            // assigned.
            _o_frmHavale._a_P_sal = _a_P_DbName;
            _o_frmHavale.Show();
        }
        private void ToolNaghdiSabt_Click(object sender, EventArgs e)
        {
            // Same setup as the HAVA transfer form, but a separate class from the NAGH.Mobile
            // namespace.
            Menu.Editor.Havale.NAGH.Mobile.FrHavale _o_frmNaghdi = new Menu.Editor.Havale.NAGH.Mobile.FrHavale();
            _o_frmNaghdi._a_P_id = _a_P_id;
            _o_frmNaghdi._a_P_TypeUsID = _a_P_TypeID;
            _o_frmNaghdi.Location = new System.Drawing.Point(0, 0);
            _o_frmNaghdi._a_P_TypeForm = true;
            _o_frmNaghdi._a_P_sal = _a_P_DbName;
            _o_frmNaghdi.Show();
        }
        private void toolHavaleTasvieh_Click(object sender, EventArgs e)
        {
            // Unlike the transfer forms, only the user id is passed, not the user type.
            Telbelio.Menu.Editor.Tasvieh.FrTasvieh _o_frm = new Telbelio.Menu.Editor.Tasvieh.FrTasvieh();
            _o_frm._a_P_id = _a_P_id;
            _o_frm.Location = new System.Drawing.Point(0, 0);
            _o_frm._a_P_TypeForm = true;
            _o_frm._a_P_sal = _a_P_DbName;
            _o_frm.Show();

        }
        #endregion
        #region Public Menu
        private void toolSbtJew_Click(object sender, EventArgs e)
        {
        }
        private void toolOnvan_Click(object sender, EventArgs e)
        {
            // A new list helper is created on each click. No user id or database name is passed to
            // it.
            _a_C_showList _o_frmListHesab = new _a_C_showList();
            _o_frmListHesab._f_ListHesab(_a_C_showList._a_TypeHesab.کل, _a_C_showList._a_TypeHesab.تفصیل, "-1", true, 1);

        }
        private void toolSbtTaf_Click(object sender, EventArgs e)
        {
        }
        private void toolSbtMoein_Click(object sender, EventArgs e)
        {
        }
        private void toolSbtKol_Click(object sender, EventArgs e)
        {
        }
        private void toolKala_Click(object sender, EventArgs e)
        {
            // Same pattern as the account list, using the two kala enum values with the same "-1",
            // true and 1 arguments.
            _a_C_showList _o_frmListKala = new _a_C_showList();
            _o_frmListKala._f_ListKala(_a_C_showList._a_TypeKala.کالا1, _a_C_showList._a_TypeKala.کالا3, "-1", true, 1);
        }
        #endregion

        #region Menu Factor

        #endregion

        #region Menu Production
        private void toolTolid_Click(object sender, EventArgs e)
        {
            FrKargah _o_frmKargah = new FrKargah();
            _o_frmKargah._a_P_id = _a_P_id;
            _o_frmKargah._a_P_TypeUsID = _a_P_TypeID;
            _o_frmKargah.Location = new System.Drawing.Point(0, 0);
            // The workshop form is opened with _a_P_TypeForm false, while the transfer forms get
            // true.
            _o_frmKargah._a_P_TypeForm = false;
            // Records menu 2 before showing. This and the invoice handler are the only places in
            // this file that set the last-menu fields.
            __LastMenu = 2; __LastSubMenu1 = 0; __LastSubMenu2 = -1;
            _o_frmKargah.Show();
        }
        private void toolMalgardani_Click(object sender, EventArgs e)
        {
            // Only the user id is passed. The user type and database name are not set on this
            // form.
            Telbelio.Menu.Editor.MalGardani.FrMalgardani _o_frm = new Telbelio.Menu.Editor.MalGardani.FrMalgardani();
            _o_frm._a_P_id = _a_P_id;
            _o_frm.Location = new System.Drawing.Point(0, 0);
            _o_frm.Show();
        }
        private void toolKardexKargah_Click(object sender, EventArgs e)
        {
            // Like the other kardex forms, it gets only the user id and a location.
            Telbelio.Menu.Report.Kardex.KardexKargah.FrKardexKargah _o_frm = new Telbelio.Menu.Report.Kardex.KardexKargah.FrKardexKargah();
            _o_frm._a_P_id = _a_P_id;
            _o_frm.Location = new System.Drawing.Point(0, 0);
            _o_frm.Show();
        }
        #endregion

        #region Menu Report

        //..............................انبار
        private void toolKardex_Click(object sender, EventArgs e)
        {
            FrKardexKol _o_frmKardex = new FrKardexKol();
            _o_frmKardex._a_P_id = _a_P_id;
            _o_frmKardex._a_P_TypeUsID = _a_P_TypeID;
            // Setting StartPosition to Manual makes the (3, 3) Location take effect whatever start
            // position the form was designed with.
            _o_frmKardex.StartPosition = FormStartPosition.Manual;
            _o_frmKardex.Location = new Point(3, 3);
            _o_frmKardex._a_P_TypeForm = false;
            _o_frmKardex.Show();
        }
        private void موجودیگروهبندیکالاToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Same setup as the general kardex form, except that FrKardexKolGrp is used.
            FrKardexKolGrp frm = new FrKardexKolGrp();
            frm._a_P_id = _a_P_id;
            frm._a_P_TypeUsID = _a_P_TypeID;
            frm.StartPosition = FormStartPosition.Manual;
            frm.Location = new Point(3, 3);
            frm._a_P_TypeForm = false;
            frm.Show();
        }
        private void toolMojodi_Click(object sender, EventArgs e)
        {
            // StartPosition is not changed here, so whether the (0, 0) Location applies depends on
            // the form's own start position.
            FrKardexJew _o_frmMojodiJew = new FrKardexJew();
            _o_frmMojodiJew._a_P_id = _a_P_id;
            _o_frmMojodiJew._a_P_TypeForm = false;
            _o_frmMojodiJew.Location = new System.Drawing.Point(0, 0);
            _o_frmMojodiJew.Show();
        }
        #endregion
        #region Menu Utility
        private void toolParam_Click(object sender, EventArgs e)
        {
            FrParameters _o_frmParam = new FrParameters();
            // The close handler is attached before ShowDialog, so it is in place for the whole
            // modal session.
            _o_frmParam._a_e_paramClose += new FrParameters._a_E_events(_o_frm__a_e_paramClose);
            // Modal: this handler does not return until the parameters form closes.
            _o_frmParam.ShowDialog();
        }
        private void toolraAsChek_Click(object sender, EventArgs e)
        {
            FrPopGetDate _o_frm = new FrPopGetDate();
            // The handler for the date popup's enter-key event is attached before the popup is
            // shown. A new popup and a new subscription are created on every click.
            _o_frm._a_e_enterKeyDate += new FrPopGetDate._a_E_Key(_o_frm__a_e_enterKeyDate);
            _o_frm.Activate();
            // Non-modal, so this handler returns at once and the result arrives only through the
            // enter-key event.
            _o_frm.Show();
        }
        #endregion
    }
}
