using System;
using System.ComponentModel;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using WelriBex;
using Telbelio.Classes.PUB.CTRL;
using Telbelio.Classes.PUB.DB;
using Telbelio.Classes.PUB.FILE;
using Telbelio.Classes.PUB.List.En;
using Telbelio.Classes.Db.Admin.Backup;
using Telbelio.Classes.Db.Admin.Eftetah;
using Telbelio.Classes.Db.Admin.Users;
using Telbelio.Classes.Db.Cheks.Cheques;
using Telbelio.Classes.Db.Onvan.Kala;
using Telbelio.Classes.Db.Print;
using Telbelio.Classes.Db.Report.Kardex;
using Telbelio.Classes.Db.Sanad.Factor;
using Telbelio.Forms.Admin.Admin;
using Telbelio.Forms.Admin.Backup;
using Telbelio.Forms.Admin.Login;
using Telbelio.Forms.Admin.Utils;
using Telbelio.Forms.Report1.Daftar.Arz.Moein;
using Telbelio.Forms.Report1.Daftar.Rial.Kol;
using Telbelio.Forms.Report1.Daftar.Rial.Moein;
using Telbelio.Forms.Report1.Riz;
using Telbelio.Forms.Report1.Taraz.Code;
using Telbelio.Forms.Report1.Taraz.Dolar.Moein;
using Telbelio.Forms.Report1.Taraz.Rial.Moein;
using Telbelio.Forms.Report2.AmarForosh;
using Telbelio.Forms.Report2.Amalkard;
using Telbelio.Forms.Report2.Baresi;
using Telbelio.Forms.Report2.Dirkard;
using Telbelio.Forms.Report2.Moghayerat;
using Telbelio.Forms.Report2.Vam;
using Telbelio.Menu.Editor.Havale.HAVA;
using Telbelio.Menu.Editor.OnvanKala;
using Telbelio.Menu.Editor.Sanad;
using Telbelio.Menu.Editor.Sanad.En;
using Telbelio.Menu.Editor.Tasvieh;
using Telbelio.Menu.Report.Cheks;
using Telbelio.Menu.Report.Kardex;
using Telbelio.Menu.Report.KardexTala;
using Telbelio.Menu.Utils;
using Telbelio.Utils.Contact;
using Telbelio.Utils.RaasCheques;

namespace Telbelio.En
{
    public class Frm1 : Form
    {
        #region Members

       
        public static double _s_ayar;
        public static bool _s_round;
        public static string _TypeUserSystem;
        public static string dbName;
        public static string dbNameOld;
        public static string currentDbName;
        
        string _us_id = "1";
        string _typeUser = "";
        string _myDateCheks = "";
        string _myDate = "";
        double _zaribX = 1;
        double _zaribY = 1;
        _a_C_bkup _o_cmd ;
        Telbelio.Menu.Editor.OnvanKala.FrPopGetDate _o_frmMyDate;

        #endregion

        #region PROPERTIES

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
            set { _us_id = value; }
            get { return _us_id; }
        }
        public string _a_P_TypeID
        {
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

        public string _a_P_DbName
        {
            set
            {
                dbName = value;
                Frm1.currentDbName = Frm1.dbName;
                _o_lblDoreMali.Text = " Fiscal Period " + value.Substring(4, 4);
            }
            get{ return dbName;}
        }
        
        public string _a_P_DbNameOld
        {
            set{dbNameOld = value;}
            get{return dbNameOld;}
        }

        #endregion
      
        public Frm1()
        {
            InitializeComponent();
            _o_lblHead1._a_G_SetCtrl(Program.arz, Program.tool);
            _o_lblHead2._a_G_SetCtrl(Program.arz, Program.tool);
            _o_lblTarah._a_G_SetCtrl(Program.arz, Program.tool);
            _o_lblAddress._a_G_SetCtrl(Program.arz, Program.tool);
            _o_lblTime._a_G_SetCtrl(Program.arz, Program.tool);
            _o_lblDoreMali._a_G_SetCtrl(Program.arz, Program.tool);
            _o_lblDate._a_G_SetCtrl(Program.arz, Program.tool);
            _o_lblMark._a_G_SetCtrl(Program.arz, Program.tool);
            _a_C_Pic1._a_G_SetCtrl(Program.arz, Program.tool);

         


            if (File.Exists(Application.StartupPath + "\\Back\\Back.jpg"))
            {
                File.Copy(Application.StartupPath + "\\Back\\Back.jpg", Application.StartupPath + "\\Back\\Back01.jpg", true);
                File.Delete(Application.StartupPath + "\\Back\\Back.jpg");
            }
            try
            {
                BackgroundImage = Image.FromFile(Application.StartupPath + "\\Back\\Back01.jpg");
            }
            catch
            {
            }


            _f_setMenuPack(Program._PackNumber.Trim());

            if (Program._typeZomorodLicence == "#0$")
                _o_lblHead2.Text = "ZomoroD24//DEMO";


        }

      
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
        private _a_C_Lbl _o_lblHead1;
        private _a_C_Lbl _o_lblHead2;
        private _a_C_Lbl _o_lblTarah;
        private _a_C_Lbl _o_lblTime;
        private Timer timer1;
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
        private ToolStripMenuItem toolDaftarKol;
        private ToolStripMenuItem toolRoozName;
        private ToolStripMenuItem toolTMoein;
        private ToolStripMenuItem ریزحساباشخاصToolStripMenuItem;
        private ToolStripMenuItem عملکرداشخاصToolStripMenuItem;


        private ToolStripMenuItem toolSoodMoshtari;
        private ToolStripMenuItem لیستبدهکارانطلاToolStripMenuItem1;
        private ToolStripMenuItem لیستبستانکارانطلاToolStripMenuItem1;
        private ToolStripMenuItem دیرکرددریافتیطلاToolStripMenuItem;
        private ToolStripMenuItem لیستبستانکارانریالیToolStripMenuItem;
        private ToolStripMenuItem toolSearch;
        private ToolStripMenuItem toolTolid;
        private ToolStripMenuItem toolMojodi;
        private ToolStripMenuItem toolMojodiBarcode;
        private ToolStripMenuItem موجودیکلیToolStripMenuItem;
        private ToolStripMenuItem کاردکسکالاToolStripMenuItem;
        private ToolStripMenuItem گردشطلاToolStripMenuItem;
        private ToolStripMenuItem گردشToolStripMenuItem;
        private ToolStripMenuItem toolCheks;
        private ToolStripMenuItem toolSanad;
        private ToolStripMenuItem جستجولیستچکToolStripMenuItem;
        private ToolStripMenuItem اعلاموصولچکToolStripMenuItem;
        private ToolStripMenuItem لیستچکهایوصولنشدهToolStripMenuItem;
        private ToolStripMenuItem جستجوییکچکToolStripMenuItem;
        private ToolStripMenuItem toolMoghayeratChk;
        private ToolStripMenuItem toolAmalKerd;
        private ToolStripMenuItem عملکرددورهایToolStripMenuItem;
        private ToolStripMenuItem ترازنامهToolStripMenuItem;
        private ToolStripMenuItem سودروزانهToolStripMenuItem;
        private ToolStripMenuItem سودوزیانToolStripMenuItem;
        private ToolStripMenuItem آمارفروشکارساختهToolStripMenuItem;
        private ToolStripMenuItem خریدوفروشمشمولToolStripMenuItem;
        private ToolStripMenuItem ماده169ToolStripMenuItem;
        private ToolStripMenuItem toolKhFr;
        private ToolStripMenuItem گزارشاتکالاهادورهایToolStripMenuItem;
        private ToolStripMenuItem گزارشاتحسابهادورهایToolStripMenuItem;
        private ToolStripMenuItem toolDirkard;
        private ToolStripMenuItem دیرکرددریافتیطلاToolStripMenuItem1;
        private ToolStripMenuItem دیرکردپرداختیطلاToolStripMenuItem;
        private ToolStripMenuItem toolCalc;

        private ToolStripMenuItem toolAbout;
        private ToolStripMenuItem دیرکرددریافتیریاToolStripMenuItem;
        private ToolStripMenuItem گردشداخلیکارگاهToolStripMenuItem;
        private ToolStripMenuItem دیرکردپرداختیریالیToolStripMenuItem;
        private ToolStripMenuItem موجودیطلابهتفکیکToolStripMenuItem;
        private ToolStripMenuItem toolDaftarMoein;
        private _a_C_Pic _a_C_Pic1;
        private ToolStripMenuItem toolMRoozName;
        private ToolStripMenuItem toolraAsChek;
        private ToolStripMenuItem toolChangeDoreMali;
        private _a_C_Lbl _o_lblDoreMali;
        private ToolStripMenuItem toolDirkardMoadelHesab;
        private ToolStripMenuItem لیستبدهکارانریالیToolStripMenuItem;
        private ToolStripMenuItem لیستبستانکارانریالیToolStripMenuItem1;
        private ToolStripMenuItem toolBkup;
        private ToolStripMenuItem لیستبدهکارانطلاToolStripMenuItem;
        private ToolStripMenuItem لیستبستانکارانطلاToolStripMenuItem;
        private _a_C_Lbl _o_lblDate;
        private ToolStripMenuItem toolDaryaftiEmroozGns;
        private ToolStripMenuItem toolPardakhtiEmroozGns;
        private ToolStripMenuItem نرخطلاToolStripMenuItem;
        private _a_C_Lbl _o_lblAddress;
        private bool _isShownFrm = false;
        private ToolStripMenuItem toolMojodChk;
        private ToolStripMenuItem toolMojodChk101;
        private ToolStripMenuItem toolMojodChk102;
        private ToolStripMenuItem مغایرتکاردکسToolStripMenuItem;
        private ToolStripMenuItem toolListGheimatNew;
        private ToolStripMenuItem toolHavale;
        private ToolStripMenuItem toolHavaleSabt;
        private ToolStripMenuItem toolHavaleTasvieh;
        private ToolStripMenuItem toolMoeinArz;
        private ToolStripMenuItem toolListAghsat;
        private ToolStripMenuItem حToolStripMenuItem;
        private ToolStripMenuItem toolListGhimatOld;
        private ToolStripMenuItem toolTMoeinArz;
        private ToolStripMenuItem toolStripMenuItem1;
        private ToolStripMenuItem toolStripMenuItem2;
        private ToolStripMenuItem toolBaresiFee;
        private ToolStripMenuItem toolBedBesSeke;
        private ToolStripMenuItem گزارششرطیToolStripMenuItem;
        private ToolStripMenuItem toolRizArzi;
        private ToolStripMenuItem toolRoozNameArz;
        private ToolStripMenuItem ریزحسابکلToolStripMenuItem;
        private ToolStripMenuItem toolEftetah2;
        private ToolStripMenuItem toolMoFactor;
        private int __LastMenu = -1;
        private int __LastSubMenu1 = -1;
        private int __LastSubMenu2 = -1;
        private IContainer components = null;

        #region event

        private void timer1_Tick(object sender, EventArgs e)
        {
            _f_SetDate();
            _f_SetTime();
            _f_SetAutoBack();
        }
       
        private void toolFactor_Click(object sender, EventArgs e)
        {
            Telbelio.Menu.Editor.Sanad.En.FrFactor _o_frm = new Telbelio.Menu.Editor.Sanad.En.FrFactor();
            _o_frm._a_P_id=_a_P_id;
            _o_frm._a_P_TypeUsID = _a_P_TypeID;
            _o_frm.Location = new Point(0, 0);

            if (!FrParameters._isNotSepEnterExit)
            {
                FrEnterExitSelect _o_frmEnterExit = new FrEnterExitSelect();
                _o_frmEnterExit.Location = new Point(Screen.PrimaryScreen.WorkingArea.Width - (_o_frmEnterExit.Size.Width + 5),
                    (menuStrip1.Height + 20));
                _o_frmEnterExit.ShowDialog();
                if (!_o_frmEnterExit._a_P_isSelect)
                {
                    return;
                }

                if (_o_frmEnterExit._a_P_CurrentSanad == 0)
                {
                    _o_frm._a_P_EnterOrExitSanad = false;
                    _o_frm._a_P_NoeSanad = "0";
                }
                else
                {
                    _o_frm._a_P_EnterOrExitSanad = true;
                    _o_frm._a_P_NoeSanad = "1";
                }

                _o_frm._a_P_isSetValue = true;
            }
            _o_frm._a_P_isFormCallOnReportForm = false;
            _o_frm._a_P_isFactorList = true;
            _o_frm._a_P_TypeForm = true;
            _o_frm._a_P_TypeArz = "ريال";
            _o_frm._a_e_escForm += new Telbelio.Menu.Editor.Sanad.En.FrFactor._a_E_OnvEvents(_o_frm__a_e_escForm);
           
            _a_P_LastMenu = 0;
            _a_P_LastSubMenu1 = 0;
            _a_P_LastSubMenu2 = -1;
            _o_frm.Show();

        }

        

        private void toolHavaleSabt_Click(object sender, EventArgs e)
        {
            FrHavale _o_frmHavale = new FrHavale();
            _o_frmHavale._a_P_id=_a_P_id;
            _o_frmHavale.Location = new Point(0, 0);
            _o_frmHavale._a_P_TypeForm = true;
            _o_frmHavale.Show();
        }

        private void toolHavaleTasvieh_Click(object sender, EventArgs e)
        {
            FrTasvieh _o_frmHavaleTasvieh = new FrTasvieh();
            _o_frmHavaleTasvieh._a_P_id = _a_P_id;
            _o_frmHavaleTasvieh.Location = new Point(0, 0);
            _o_frmHavaleTasvieh._a_P_TypeForm = true;
            _o_frmHavaleTasvieh.Show();

         
        }

        private void toolSbtJew_Click(object sender, EventArgs e)
        {
            
        }

        private void toolOnvan_Click(object sender, EventArgs e)
        {
            _a_C_showList _o_showList = new _a_C_showList();
            _o_showList._f_ListHesab(_a_C_showList._a_TypeHesab.کل, _a_C_showList._a_TypeHesab.تفصیل, "-1", true, 1);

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
            _a_C_showList _o_showList = new _a_C_showList();

            _o_showList._f_ListKala(_a_C_showList._a_TypeKala.کالا1, _a_C_showList._a_TypeKala.کالا3, "-1", true, 1);


        }

        private void toolTolid_Click(object sender, EventArgs e)
        {
            
        }

        private void toolKardex_Click(object sender, EventArgs e)
        {
            FrKardexKol _o_frmKardex = new FrKardexKol();
            _o_frmKardex._a_P_id=_a_P_id;
            _o_frmKardex._a_P_TypeUsID= _a_P_TypeID;
            _o_frmKardex.StartPosition = FormStartPosition.Manual;
            _o_frmKardex.Location = new Point(3, 3);
            _o_frmKardex._a_P_TypeForm = false;
            _o_frmKardex.Show();
        }

        private void toolMojodi_Click(object sender, EventArgs e)
        {
            FrKardexJew _o_frmKardex = new FrKardexJew();
            _o_frmKardex._a_P_id = _a_P_id;
            _o_frmKardex._a_P_TypeForm = false;
            _o_frmKardex.Location = new Point(0, 0);
            _o_frmKardex.Show();
        }

        private void toolParam_Click(object sender, EventArgs e)
        {
            FrParameters _o_frmParam = new FrParameters();
            _o_frmParam._a_e_paramClose += new FrParameters._a_E_events(_o_frm__a_e_paramClose);
            _o_frmParam.ShowDialog();
           
        }

        private void toolraAsChek_Click(object sender, EventArgs e)
        {
           Telbelio.Menu.Editor.OnvanKala.FrPopGetDate _o_frmDate = new Telbelio.Menu.Editor.OnvanKala.FrPopGetDate();
            _o_frmDate._a_e_enterKeyDate += new Telbelio.Menu.Editor.OnvanKala.FrPopGetDate._a_E_Key(_o_frm__a_e_enterKeyDate);
            _o_frmDate.Activate();
            _o_frmDate.Show();

        }

        private void toolEftetah_Click(object sender, EventArgs e)
        {
            string _Result = new MsgBox().ShowMessage(Handle.ToInt32(), "Please Take A Safe Backup Because Delete All Of Data After This Transaction!!!",
                 "! New Fiscal Period  ", "Delete Current Period", "New Period", "Cancel",
                 MessageBoxButtons.YesNoCancel, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button3, MessageBoxOptions.RightAlign).ToString();
            if (_Result == "Yes")
            {
                if (new MsgBox().ShowMessage(Handle.ToInt32(), "Delete Data?", "! Delete All Data  ", "Yes", "No", "",
                   MessageBoxButtons.YesNo, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button2, MessageBoxOptions.RightAlign) == DialogResult.Yes)
                {

                    if (new MsgBox().ShowMessage(Handle.ToInt32(), "Are You Sure To Delete All Of Data In Current Fiscal Period ?", "! Delete All Last Data ", "Yes", "No", "",
                        MessageBoxButtons.YesNo, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button2, MessageBoxOptions.RightAlign) == DialogResult.Yes)
                    {
                        new _a_C_Eftetah_db()._a_G_DeleteAll();
                        new MsgBox().ShowMessage(Handle.ToInt32(), "Deleted All Of Data", "Transaction End !!! ", "Ok", "", "",
                               MessageBoxButtons.OK, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);

                    }
                }
            }
            else if (_Result == "No")
            {
                bool _isCreateDataBase = false;

                int _DbNo = 0;
                _DbNo = new _a_C_mydb()._a_G_GetLastDB() + 1;
                if (new MsgBox().ShowMessage(Handle.ToInt32(), "Are You Sure?", "Transfer Data", "Yes", "No", "",
                     MessageBoxButtons.YesNo, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button2, MessageBoxOptions.RightAlign) == DialogResult.Yes)
                {
                    if (new MsgBox().ShowMessage(Handle.ToInt32(), "Transfer Remained Acount To New Fiscal Period ?", "Transfer Remained ", "Yes", "No", "",
                        MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2, MessageBoxOptions.RightAlign) == DialogResult.Yes)
                    {
                        _o_frmMyDate = new Telbelio.Menu.Editor.OnvanKala.FrPopGetDate();
                        _o_frmMyDate._a_e_enterKeyDate += new Telbelio.Menu.Editor.OnvanKala.FrPopGetDate._a_E_Key(_o_frmMyDate__a_e_enterKeyDate);
                        _o_frmMyDate.ShowDialog();
                        if (new MsgBox().ShowMessage(Handle.ToInt32(), "Transfer Net Income And Loss To Investor  Account?", " Opening Document ", "Yes", "No", "",
                           MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2, MessageBoxOptions.RightAlign) == DialogResult.Yes)
                        {
                            _isCreateDataBase = new _a_C_Eftetah_db()._a_G_CREATE_DB(("tala" + _DbNo), _a_P_DbName, true, true, _myDate, true, true,false,true);
                        }
                        else
                        {
                            _isCreateDataBase = new _a_C_Eftetah_db()._a_G_CREATE_DB(("tala" + _DbNo), _a_P_DbName, true, false, _myDate, true, true,false,true);
                        }
                    }
                    else
                        _isCreateDataBase = new _a_C_Eftetah_db()._a_G_CREATE_DB(("tala" + _DbNo), _a_P_DbName, false, false, "NOT DATE", true, true, false, true);


                    if (_isCreateDataBase)
                    {
                        _a_P_DbName = ("gold" + _DbNo);

                        

                        new MsgBox().ShowMessage(Handle.ToInt32(), "Transfer Data", "Transaction Complete", "Ok", "", "",
                                       MessageBoxButtons.OK, MessageBoxIcon.Information, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                    }
                    else
                        new MsgBox().ShowMessage(Handle.ToInt32(), "Uncompleted", "Error Operation", "Ok", "", "",
                                       MessageBoxButtons.OK, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                }
            }
        }

        private void toolChangeDoreMali_Click(object sender, EventArgs e)
        {
            FrLogin _o_frmLoginSal = new FrLogin();
            _o_frmLoginSal._a_P_isDialogForm = true;
            _o_frmLoginSal._a_e_login += new FrLogin._a_E_myLogin(_o_frm__a_e_login);
            _o_frmLoginSal._a_e_setSal += new FrLogin._a_E_mySal(_o_frm__a_e_setSal);
            _o_frmLoginSal.ShowDialog();
        }


        private void toolBkup_Click(object sender, EventArgs e)
        {
            _o_cmd = new _a_C_bkup();
            String _BkupUrl;
            bool _myResult = false;
            string _url = FrParameters._BkupURL + "\\bkup2.bak";


            try
            {
                if (!Program.IsCloud)
                {
                    new AriaControls().english();
                    SaveFileDialog sv = new SaveFileDialog();
                    sv.ShowDialog();
                    if (sv.FileName != "")
                        _BkupUrl = sv.FileName.EndsWith(".bak", StringComparison.OrdinalIgnoreCase) ? sv.FileName : sv.FileName + ".bak";
                    else
                        return;
                }
                else
                {
                    _BkupUrl = Program.MyDesktopUrl + "\\BKUP" + new AriaDate().DateMbeSh(DateTime.Now, 4) + (new AriaDate()._a_g_GetTime2Now()) + ".bak";
                }
                if (File.Exists(_BkupUrl))
                    File.Delete(_BkupUrl);
                if (!Directory.Exists(FrParameters._BkupURL))
                    Directory.CreateDirectory(FrParameters._BkupURL);

                _myResult = _o_cmd._a_G_Backup(_a_P_DbName, _url);
                try
                {
                    if (_myResult)
                    {
                        if (FrParameters._ServerURL == "")
                            File.Copy(_url, _BkupUrl);
                        else
                            File.Copy(FrParameters._ServerURL + "\\bkup2.bak", _BkupUrl);

                        new MsgBox().ShowMessage(Handle.ToInt32(), "Backup Completed", "End Backup", "Ok", "", "",
                               MessageBoxButtons.OK, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                    }
                    else
                    {
                        new MsgBox().ShowMessage(Handle.ToInt32(), "Backup Not Completed", "Error Backup ", "Ok", "", "",
                               MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                    }
                }
                catch
                {
                    new MsgBox().ShowMessage(Handle.ToInt32(), "Backup Not Completed", "Error Backup", "Ok", "", "",
                               MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                }

                new AriaControls().english();

            }
            catch (Exception E)
            {
                MessageBox.Show(E.Message);
                new MsgBox().ShowMessage(Handle.ToInt32(), "Backup Not Completed", "Error Backup ", "Ok", "", "",
                       MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                new AriaControls().farsi();
            }

        }
        
        private void toolRst_Click(object sender, EventArgs e)
        {
            string _Url = "";

            if (new MsgBox().ShowMessage(Handle.ToInt32(), "Restore Backup?", "Delete Last Data By This Transaction!  ", "Yes", "No", "",
                MessageBoxButtons.YesNo, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button2, MessageBoxOptions.RightAlign) == DialogResult.Yes)
            {
                if (new MsgBox().ShowMessage(Handle.ToInt32(), "Delete Last Data?", "Delete Data  ", "Yes", "No", "",
                    MessageBoxButtons.YesNo, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button2, MessageBoxOptions.RightAlign) == DialogResult.Yes)
                {

                    if (!Program.IsCloud)
                    {
                        using (OpenFileDialog _O = new OpenFileDialog())
                        {
                            _O.Filter = "BACKUP Files (*.bak)|*.bak";
                            _O.ShowDialog();
                            _Url = _O.FileName;
                        }
                    }
                    else
                    {

                        _Url = "ALAKI";
                    }
    
                    if (File.Exists(_Url))
                    {
                        FrProgress _o_frmProgress = new FrProgress();
                        _o_frmProgress._a_P_DbName = _a_P_DbName;
                        _o_frmProgress._a_P_FileName = _Url;
                        _o_frmProgress.ShowDialog();

                        _o_frm__a_e_paramClose();

                        _f_setClearVersion();
                        _f_setUpgradeVersion();
                    }
                    else
                        new MsgBox().ShowMessage(Handle.ToInt32(), "Backup File Not Found", "Warning ", "Ok", "", "",
                             MessageBoxButtons.OK, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                }
            }
            
        }


        private void toolYes_Click(object sender, EventArgs e)
        {
            if (Telbelio.Frm1._TypeUserSystem != "SYS")
            {
                _o_cmd = new _a_C_bkup();

                string day = "";
                string month = "";

                day = DateTime.Now.Day.ToString();
                month = DateTime.Now.Month.ToString();

                if (DateTime.Now.Day < 10)
                    day = "0" + day;
                if (DateTime.Now.Month < 10)
                    month = "0" + month;
                string URL = "d:\\";

                string _url = FrParameters._BkupURL + "\\" + (DateTime.Now.Year.ToString() + month + day + ".bak");


                bool _myResult = false;
                try
                {
                    if (File.Exists(_url))
                        File.Delete(_url);

                    _myResult = _o_cmd._a_G_Backup(_a_P_DbName, _url);
                    if (_myResult)
                        new MsgBox().ShowMessage(Handle.ToInt32(), "Backup Success To Your Hard Disk", "Backup Success1", "Ok", "", "",
                          MessageBoxButtons.OK, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                    else
                        new MsgBox().ShowMessage(Handle.ToInt32(), "Backup Not Success To Your Hard Disk", "Error Backup ", "Ok", "", "",
                          MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);

                    _myResult = false;
                    bool _usbFail = false;
                    foreach (DriveInfo d in DriveInfo.GetDrives())
                    {
                        if (d.DriveType == DriveType.Removable)
                        {
                            try
                            {
                                URL = d.Name;
                                    URL += (DateTime.Now.Year.ToString() + month + day + ".bak");
                                    if (File.Exists(URL))
                                        File.Delete(URL);
                                try
                                {
                                    if (FrParameters._ServerURL == "")
                                    {
                                        File.Copy(_url, URL);
                                    }
                                    else
                                    {
                                        File.Copy(FrParameters._ServerURL + "\\" + (DateTime.Now.Year.ToString() + month + day + ".bak"), URL);
                                    }
                                }
                                catch
                                {
                                    _usbFail = true;
                                }
                            }
                            catch
                            {
                                _usbFail = true;
                            }
                                
                            
                        }
                    }
                    if (File.Exists(URL) && !_usbFail)
                        _myResult = true;
                    if (_myResult)
                        new MsgBox().ShowMessage(Handle.ToInt32(), "Backup Success To Your Removable Disks", "Success Backup ", "Ok", "", "",
                          MessageBoxButtons.OK, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                    else
                        new MsgBox().ShowMessage(Handle.ToInt32(), "Backup Not Success To Your Removable Disks", "Error Backup ", "Ok", "", "",
                          MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                }
                catch (Exception E)
                {
                    MessageBox.Show(E.Message);
                    new MsgBox().ShowMessage(Handle.ToInt32(), "Backup Not Success To Your Removable Disks", "Error Backup ", "Ok", "", "",
                         MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                }

                if (FrParameters._isNet)
                {
                    if (FrParameters._ServerUsbURL != "")
                    {
                        string _UrlKbd = FrParameters._ServerUsbURL;

                        _UrlKbd += ("" + "\\" + DateTime.Now.Year.ToString() + month + day + ".bak");
                        if (File.Exists(_UrlKbd))
                            File.Delete(_UrlKbd);
                        _myResult = false;
                        _myResult = _o_cmd._a_G_Backup(_a_P_DbName, _UrlKbd);

                        if (_myResult)
                            new MsgBox().ShowMessage(Handle.ToInt32(), "Backup Success To Your Server Removable Disks", "Success Backup",
                                "Ok", "", "", MessageBoxButtons.OK, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                        else
                            new MsgBox().ShowMessage(Handle.ToInt32(), "Backup Not Success To Your Server Removable Disks", "Error Backup", "Ok", 
                                "", "", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                    }
                }
             }

            if (FrParameters._adminEmail.Trim() != "")
            {
                   DialogResult _doR;

                             _doR =new MsgBox().ShowMessage(Handle.ToInt32(), "Sening The Performance Report To Administrator Email?",
                "Send Email ", "Yes", "No", "", MessageBoxButtons.YesNo, MessageBoxIcon.Question, 
                                MessageBoxDefaultButton.Button2, MessageBoxOptions.RightAlign);
                
                if (_doR == DialogResult.Yes)
                {
                    string _pdfUrl = "";

                    try
                    {
                        _a_C_rptEmailRooz oReport = new _a_C_rptEmailRooz();
                        _pdfUrl = FrParameters._BkupURL + "\\AMAR_ROOZ" + new AriaDate().DateMbeSh(DateTime.Now, 4) + ".pdf";
                        Telbelio.Classes.Public.Db.DataSet myDataSet = new Telbelio.Classes.Public.Db.DataSet();
                        new _a_C_Kardex_db()._a_G_DescRoozEmail(new AriaDate().DateMbeSh(DateTime.Now, 5), myDataSet._a_C_AmarEmail);
                        oReport.SetDataSource(myDataSet);
                        oReport.ExportToDisk(CrystalDecisions.Shared.ExportFormatType.PortableDocFormat, _pdfUrl);
                    }
                    catch
                    {
                        new MsgBox().ShowMessage(Handle.ToInt32(), "Error Sending Email , Please Cheking Internet Connection After Call To +1-555-0100 (Zomorod24 Supporter) ", "Error Send Email ", "Ok", "", "",
                        MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                        Environment.Exit(0);
                    }


                    if (new BelvaTro()._a_G_SendEmail("smtp.gmail.com", 587, Program.EmailUser, Program.EmailPass,
                        "reports@example.com", FrParameters._adminEmail.Trim(), "آمار روز" + new AriaDate().DateMbeSh(DateTime.Now, 5), "", _pdfUrl))
                        new MsgBox().ShowMessage(Handle.ToInt32(), "Sent Email Succesfully", "Sent Email ", "Ok", "", "",
                        MessageBoxButtons.OK, MessageBoxIcon.Information, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                    else
                        new MsgBox().ShowMessage(Handle.ToInt32(), "Error Sending Email , Please Cheking Internet Connection After Call To +1-555-0100 (Zomorod24 Supporter) ", "Error Send Email ", "Ok", "", "",
                        MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                }
            }
           
            Environment.Exit(0);

         }

        #endregion

        private void _o_frm__a_e_escForm()
        {
            _f_setMenuSelect();
        }
      
        private void _o_frm__a_e_escFormArz()
        {
           
        }


      

        private void Frm1_FormClosed(object sender, FormClosedEventArgs e)
        {
            Environment.Exit(0);
        }

      

        private void Frm1_Load(object sender, EventArgs e)
        {
            timer1.Interval = 1000;
            timer1.Enabled = true;
            _o_lblTarah.ForeColor = Color.White;
            _o_lblAddress.ForeColor = Color.White;
        }

       

      

        private void Frm1_DoubleClick(object sender, EventArgs e)
        {
            if (!Program.IsCloud)
            {

                OpenFileDialog _o_opnDlg = new OpenFileDialog();
                _o_opnDlg.Filter = "JPEG Files (*.jpg)|*.jpg|BITMAP Files (*.bmp)|*.bmp";
                _o_opnDlg.ShowDialog();
                try
                {
                    Image _o_oldImg = BackgroundImage;
                    using (Image _o_img = Image.FromFile(_o_opnDlg.FileName))
                        BackgroundImage = new Bitmap(_o_img);
                    if (_o_oldImg != null)
                        _o_oldImg.Dispose();
                    File.Copy(_o_opnDlg.FileName, Application.StartupPath + "\\Back\\Back.jpg", true);
                }
                catch
                {
                    new MsgBox().ShowMessage(Handle.ToInt32(), "Not Correct Selecing Image For Background", "Warning ", "Ok", "", "",
                        MessageBoxButtons.OK, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                }
            }

        }

        private void _o_frmMyDate__a_e_enterKeyDate(string myDate)
        {
            _myDate = myDate;
        }

        private void _o_frm__a_e_paramClose()
        {
            FrParameters _o_param = new FrParameters();
            _o_param._a_G_SetParametersUpdate();
            try
            {
                _o_lblMark.Text = FrParameters._mark;
            }
            catch
            {
            }
            _s_round = FrParameters._isNotRounding;
            _s_ayar =FrParameters._ayarMabna;


        }

        private void Form1_Shown(object sender, EventArgs e)
        {
            FrParameters _o_param = new FrParameters();
            _o_param._a_G_SetParametersUpdate();
            menuStrip1.Items[0].Select();
            toolVirayesh.DropDown.Show(Width - (toolVirayesh.Width), menuStrip1.Height);
            toolVirayesh.DropDownItems[1].Select();
			

          
            _f_setMenuSelect();



            if (_f_CtrlCheks())
            {
                FrListCheksVosol _o_frm = new FrListCheksVosol();

                _o_frm._a_P_MyDate = _myDateCheks;
                _o_frm.Location = new Point(0, 0);
                _o_frm._a_G_SetData();
                _o_frm.ShowDialog();
            }

            if (_f_CtrlCheks101())
            {

                FrListCheksVosol101 _o_frm = new FrListCheksVosol101();
              
                _o_frm.Location = new Point(0, 0);
                _o_frm._a_G_SetData();
                _o_frm.ShowDialog();
            }




            

            try
            {
                _o_lblMark.Text = FrParameters._mark;
            }
            catch
            {
            }
            _s_round = FrParameters._isNotRounding;
            _s_ayar = FrParameters._ayarMabna;


            if (!FrParameters._isNotShowDirkard)
            {
                لیستدیرکرددریافتیطلاروزانهToolStripMenuItem_Click(null, null);
            }

          
            _f_setMenuUserType();
            Text ="نام کاربر: "+ _a_P_id + "   " + Text;
            _f_setDateAutoBkup();
            _isShownFrm = true;
        }
        #region Function And Procedure

        bool _f_getBoolValue(string Value)
        {
            if(Value=="1")
            return true;
            else
            return false;
           
        }

        protected void _f_setMenuPack(string PackNo)
        {
            switch (PackNo)
            {
                case "WH":
                    toolHavale.Visible = false;
                    toolMojodi.Visible = false;
                    toolMojodiBarcode.Visible = false;
                    toolCheks.Visible = false;
                    toolSoodMoshtari.Visible = false;
                    toolListGheimatNew.Visible = false;
                    toolListGhimatOld.Visible = false;
                    toolGDorei.Visible = false;
                    toolUsMng.Visible = false;
                    toolTMoeinArz.Visible = false;
                    toolMoeinArz.Visible = false;
                    toolRoozNameArz.Visible = false;
                    toolBedBesSeke.Visible = false;
                    toolDaryaftiEmroozGns.Visible = false;
                    toolPardakhtiEmroozGns.Visible = false;
                    toolListAghsat.Visible = false;


                    break;
                case "OR":
                    toolHavale.Visible = false;
                    toolMojodi.Visible = true;
                    toolMojodiBarcode.Visible = false;
                    toolCheks.Visible = false;
                    toolSoodMoshtari.Visible = false;
                    toolListGheimatNew.Visible = true;
                    toolListGhimatOld.Visible = true;
                    toolGDorei.Visible = false;
                    toolUsMng.Visible = false;
                    toolTMoeinArz.Visible = false;
                    toolMoeinArz.Visible = false;
                    toolRoozNameArz.Visible = false;
                    toolBedBesSeke.Visible = false;
                    toolDaryaftiEmroozGns.Visible = true;
                    toolPardakhtiEmroozGns.Visible = true;
                    toolListAghsat.Visible = true;
                    
                    break;
                case "BL":
                    toolHavale.Visible = false;
                    toolMojodi.Visible = true;
                    toolMojodiBarcode.Visible = false;
                    toolCheks.Visible = true;
                    toolSoodMoshtari.Visible = false;
                    toolListGheimatNew.Visible = true;
                    toolListGhimatOld.Visible = true;
                    toolGDorei.Visible = false;
                    toolUsMng.Visible = true;
                    toolTMoeinArz.Visible = false;
                    toolMoeinArz.Visible = false;
                    toolRoozNameArz.Visible = false;
                    toolBedBesSeke.Visible = true;
                    toolDaryaftiEmroozGns.Visible = true;
                    toolPardakhtiEmroozGns.Visible = true;
                    toolListAghsat.Visible = true;
                    break;
                case "SL":
                    toolHavale.Visible = false;
                    break;
                case "GL":
                    break;
                case "GL+":
                    break;
                case "GL++":
                    break;
                default:
                    System.Environment.Exit(0);
                    break;

            }

          
        }

        
        
               
        private void _f_SetTime()
        {
            String TimeStr = "";
            TimeStr = new AriaDate()._a_g_GetTimeNow();

            if (System.DateTime.Now.TimeOfDay.Hours<11)
                TimeStr += "  Good Morning ";
            else if (System.DateTime.Now.TimeOfDay.Hours >= 11 && System.DateTime.Now.TimeOfDay.Hours <= 15)
                TimeStr += "  Good Noon ";
            else if (System.DateTime.Now.TimeOfDay.Hours > 15 && System.DateTime.Now.TimeOfDay.Hours < 20 && (System.DateTime.Now.Month > 8 || System.DateTime.Now.Month < 4 ))
                TimeStr += "  Good Afternoon ";
            else if (System.DateTime.Now.TimeOfDay.Hours > 15 && System.DateTime.Now.TimeOfDay.Hours < 17)
                TimeStr += "  Good Evening ";
            else TimeStr += " Good Night ";

            _o_lblTime.Text = TimeStr;

        }

        public void _f_SetAutoBack()
        {
            if (_isShownFrm)
            {
                try
                {
                    if (FrParameters._timeAutoBkup != "")
                    {


                        int _Hour = System.DateTime.Now.Hour;
                        int _Minute = System.DateTime.Now.Minute;
                        int _Second = System.DateTime.Now.Second;
                        string _StrHour;
                        string _StrMinute;
                        string _StrSecond;
                        string _StrTime2Change;

                        if (_Hour < 10)
                            _StrHour = "0" + _Hour.ToString();
                        else
                            _StrHour = _Hour.ToString();

                        if (_Minute < 10)
                            _StrMinute = "0" + _Minute.ToString();
                        else
                            _StrMinute = _Minute.ToString();

                        if (_Second < 10)
                            _StrSecond = "0" + _Second.ToString();
                        else
                            _StrSecond = _Second.ToString();
                        _StrTime2Change = _StrHour + ":" + _StrMinute + ":" + _StrSecond;


                        string day = "";
                        string month = "";

                        day = System.DateTime.Now.Day.ToString();
                        month = System.DateTime.Now.Month.ToString();

                        if (System.DateTime.Now.Day < 10)
                            day = "0" + day;
                        if (System.DateTime.Now.Month < 10)
                            month = "0" + month;
                        for (int i = 0; i < _time4Bkup.Length; i++)
                        {
                            if (_time4Bkup[i] + ":00:00" == _StrTime2Change)
                            {
                                timer1.Enabled = false;

                                string _Url = FrParameters._ServerUsbURL;

                                _Url += ("" + "\\" + System.DateTime.Now.Year.ToString() + month + day + _StrHour + ".bak");
                                if (File.Exists(_Url))
                                    File.Delete(_Url);
                                bool _myResult = false;
                                _myResult=new _a_C_bkup(). _a_G_Backup(_a_P_DbName, _Url);


                                timer1.Enabled =  true;
                            }
                        }




                    }
                }
                catch
                {
                    timer1.Enabled = true;
                }
            }
        }
        private void _f_SetDate()
        {

            _o_lblDate.Text = System.DateTime.Now.ToLongDateString()+" "+ System.DateTime.Now.ToLongTimeString() +" "+System.DateTime.Now.DayOfWeek;
        }

        static string[] _time4Bkup;

        void _f_setDateAutoBkup()
        {
            if (FrParameters._timeAutoBkup != null && FrParameters._timeAutoBkup != "")
            {
                int _myCount = 0;
                string _Line = FrParameters._timeAutoBkup;
                for (int i = 0; i < _Line.Length; i++)
                {
                    if (_Line[i].ToString() == "-")
                        _myCount++;
                }
                _time4Bkup = new string[_myCount + 1];

                string _myVal = "";
                _myCount = 0;
                for (int i = 0; i < _Line.Length; i++)
                {
                    if (_Line[i].ToString() == "-")
                    {
                        _time4Bkup[_myCount] = _myVal;
                        _myCount++;
                        _myVal = "";
                    }
                    else
                    {
                        _myVal += _Line[i].ToString();
                    }
                }
                if (_myVal != "")
                    _time4Bkup[_myCount] = _myVal;
            }
        }
        bool _f_CtrlCheks()
        {
            bool _myResult = false;
            System.DateTime myDate = System.DateTime.Now;
            myDate = myDate.AddDays(3);
            string _1DayAfter3DayChek = new AriaDate().DateMbeSh(myDate, 5);

            _myDateCheks = _1DayAfter3DayChek;
            _myResult = new _a_C_Cheques_db()._a_G_isNotMablaghPardakhtiMojodAllHesabAllChek("0000/00/00", "9999/99/99", "0000/00/00", _1DayAfter3DayChek);

            return _myResult;
        }

        bool _f_CtrlCheks101()
        {
            bool _myResult = false;
            System.DateTime myDate = System.DateTime.Now;
            myDate = myDate.AddDays(3);
            string _1DayAfter3DayChek = new AriaDate().DateMbeSh(myDate, 5);

            _myDateCheks = _1DayAfter3DayChek;
            _myResult = new _a_C_Cheques_db()._a_G_isNotMablaghDaryaftiMojodAllHesabAllChek("0000/00/00", "9999/99/99", "0000/00/00", _1DayAfter3DayChek);

            return _myResult;
        }


       
       

        #endregion
        private void ترازآزمایشیToolStripMenuItem_Click(object sender, EventArgs e)
        {                      

            FrTarazMoein _o_frm = new FrTarazMoein();
            _o_frm._a_P_id=_a_P_id;
            _o_frm._a_P_TypeUsID= _a_P_TypeID;
            _o_frm.Location = new Point(0, 0);
            _o_frm._a_P_TypeForm = false;
            _o_frm.Show();
        }

        private void ترازآزمایشیارزیToolStripMenuItem_Click(object sender, EventArgs e)
        {
            FrTarazMoeinArz _o_frm = new FrTarazMoeinArz();
            _o_frm._a_P_id = _a_P_id;
            _o_frm._a_P_TypeUsID=_a_P_TypeID;
            _o_frm.Location = new Point(0, 0);
            _o_frm._a_P_TypeForm = false;
            _o_frm.Show();
        }

        private void دفترمعینToolStripMenuItem_Click(object sender, EventArgs e)
        {
          FrMoein _o_frm = new FrMoein();
            _o_frm._a_P_id = _a_P_id;
             _o_frm._a_P_TypeUsID=_a_P_TypeID;
            _o_frm.Location = new Point(0, 0);
            _o_frm._a_P_TypeForm = false;
            _o_frm.Show();

        }

        private void دفترمعینارزیToolStripMenuItem_Click(object sender, EventArgs e)
        {
            FrMoeinArz _o_frm = new FrMoeinArz();
            _o_frm._a_P_id = _a_P_id;
            _o_frm._a_P_TypeUsID=_a_P_TypeID;
            _o_frm.Location = new Point(0, 0);
            _o_frm._a_P_TypeForm = false;
            _o_frm.Show();
        }

        private void دفترکلToolStripMenuItem_Click(object sender, EventArgs e)
        {
            FrKol _o_frm = new FrKol();
            _o_frm._a_P_id = _a_P_id;
            _o_frm._a_P_TypeUsID=_a_P_TypeID;
            _o_frm.Location = new Point(0, 0);
            _o_frm._a_P_TypeForm = false;
            _o_frm.Show();
        }

        private void دفترروزناToolStripMenuItem_Click(object sender, EventArgs e)
        {
            Telbelio.Forms.Report2.Roozname.FrRoozName _o_frm = new Forms.Report2.Roozname.FrRoozName();
            _o_frm._a_P_id = _a_P_id;
            _o_frm._a_P_TypeUsID=_a_P_TypeID;
            _o_frm.Location = new Point(0, 0);
            _o_frm._a_P_TypeForm = false;
            _o_frm.Show();
        }



        private void toolRoozNameArz_Click(object sender, EventArgs e)
        {
            Telbelio.Forms.Report2.Roozname.FrRoozNameArz _o_frm = new Forms.Report2.Roozname.FrRoozNameArz();
            _o_frm._a_P_id = _a_P_id;
            _o_frm._a_P_TypeUsID=_a_P_TypeID;
            _o_frm.Location = new Point(0, 0);
            _o_frm._a_P_TypeForm = false;
            _o_frm.Show();
        }

        private void toolMRoozName_Click(object sender, EventArgs e)
        {
            Telbelio.Forms.Report2.Moghayerat.FrMRoozName _o_frm = new Forms.Report2.Moghayerat.FrMRoozName();
            _o_frm._a_P_id = _a_P_id;
            _o_frm._a_P_TypeUsID=_a_P_TypeID;
            _o_frm.Location = new Point(0, 0);
            _o_frm._a_P_TypeForm = false;
            _o_frm.Show();

        }

        private void _f_setMenuUserType()
        {
            if (_a_P_TypeID == "مدير سيستم")
                return;

            if (_a_P_TypeID == "مديرمالي")
            {
                toolUsMng.Visible = false;
                toolParam.Visible = false;
            }
            else if (_a_P_TypeID == "مسئول حسابداري")
            {
                toolParam.Visible = false;
                toolMojodiBarcode.Visible = false;
                toolUsMng.Visible = false;
                toolGDorei.Visible = false;
                
            }
            else if (_a_P_TypeID == "اپراتور")
            {
                toolGDorei.Visible = false;
                toolGozaresh.Visible = false;
                toolAdmin.Visible = false;

            }
            else if (_a_P_TypeID == "کاربر گزارشي")
            {
                toolGDorei.Visible = false;
                toolMojodiBarcode.Visible = false;
                toolAdmin.Visible = false;
                toolVirayesh.Visible = false;
            }
            else if (_a_P_TypeID == "SYS")
            {
                toolUsMng.Visible = false;
                toolDaftar.Visible = false;
                toolAdmin.Visible = false;
                toolTaraz.Visible = false;
                toolLHesab.Visible = false;
                toolSearch.Visible = false;
            }
        }

        void _f_setClearVersion()
        {
            if (File.Exists(Application.StartupPath + "\\db\\Version.txt"))
                new _a_C_myFile()._a_g_writeFieldTxtFile(Application.StartupPath + "\\db\\Version.txt", "1.0.0.0");
            
        }
        void _f_setUpgradeVersion()
        {
            if (!File.Exists(Application.StartupPath + "\\db\\Version.txt"))
            {
                FrProgressUpgrade _o_frmProgressUpgrade = new FrProgressUpgrade();
                _o_frmProgressUpgrade._a_P_isCreateFile = true;
                _o_frmProgressUpgrade._a_P_Version = FrLogin.myVersion;
                _o_frmProgressUpgrade.ShowDialog();
            }
            else
            { 

                   if (FrLogin.myVersion != new _a_C_myFile()._a_g_readFieldTxtFile(Application.StartupPath + "\\db\\Version.txt").Trim())
                   { 
                        FrProgressUpgrade _o_frmProgressUpgrade = new FrProgressUpgrade();
                        _o_frmProgressUpgrade._a_P_isCreateFile = false;
                       _o_frmProgressUpgrade._a_P_Version = FrLogin.myVersion;
                       _o_frmProgressUpgrade.ShowDialog();
                    }
            }
        }
        void _f_setMenuSelect()
        {
            
            if (_a_P_LastMenu != -1)
            {
                menuStrip1.Items[_a_P_LastMenu].Select();
                if (_a_P_LastSubMenu1 != -1)
                {
                    if (_a_P_LastMenu == 0)
                    {
                        toolVirayesh.DropDown.Show(new Point(Width - (toolVirayesh.Width), menuStrip1.Height),ToolStripDropDownDirection.BelowRight);
                        toolVirayesh.DropDownItems[_a_P_LastSubMenu1].Select();
                    }
                    else if (_a_P_LastMenu == 1)
                    {
                        toolGozaresh.DropDown.Show(new Point(Width - (toolGozaresh.Width), menuStrip1.Height), ToolStripDropDownDirection.BelowRight);
                        toolGozaresh.DropDownItems[_a_P_LastSubMenu1].Select();
                    }
                    else if (_a_P_LastMenu == 2)
                    {
                        toolAdmin.DropDown.Show(new Point(Width - (toolAdmin.Width), menuStrip1.Height), ToolStripDropDownDirection.BelowRight);
                        toolAdmin.DropDownItems[_a_P_LastSubMenu1].Select();
                    }
                    else if (_a_P_LastMenu == 3)
                    {
                        toolGDorei.DropDown.Show(new Point(Width - (toolGDorei.Width), menuStrip1.Height), ToolStripDropDownDirection.BelowRight);
                        toolGDorei.DropDownItems[_a_P_LastSubMenu1].Select();
                    }
                    else
                    {
                        toolExit.DropDown.Show(new Point(Width - (toolExit.Width), menuStrip1.Height), ToolStripDropDownDirection.BelowRight);
                        toolExit.DropDownItems[_a_P_LastSubMenu1].Select();
                    }
                }
            }


            _a_P_LastMenu = -1;
            _a_P_LastSubMenu1 = -1;
            _a_P_LastSubMenu2 = -1;
        }

        private void menuStrip1_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Escape)
            {
                _a_P_LastMenu = 4;
                _a_P_LastSubMenu1 = 0;
                _a_P_LastSubMenu2 = -1;
            }
            else if (e.KeyCode == Keys.F9)
            {
                FrMoein _o_frm = new FrMoein();
                _o_frm._a_P_id = _a_P_id;                
                _o_frm.Location = new Point(0, 0);
                _o_frm._a_P_TypeForm = false;
                _o_frm.Show();
            }
        }

        private void جستجولیستچکToolStripMenuItem_Click(object sender, EventArgs e)
        {
            FrChekList _o_frm = new FrChekList();
            _o_frm._a_P_id = _a_P_id;
            _o_frm.Location = new Point(0, 0);
            _o_frm._a_P_TypeForm = false;
            _o_frm.Show();
        }

        private void لیستچکهایوصولنشدهToolStripMenuItem_Click(object sender, EventArgs e)
        {
            FrChekListNotVosol _o_frm = new FrChekListNotVosol();
            _o_frm._a_P_id = _a_P_id;
            _o_frm.Location = new Point(0, 0);
            _o_frm._a_P_TypeForm = false;
            _o_frm.Show();
        }

        private void toolMoghayeratChk_Click(object sender, EventArgs e)
        {
            Telbelio.Forms.Report2.Moghayerat.FrMCheks _o_frm = new Forms.Report2.Moghayerat.FrMCheks();
            _o_frm._a_P_id = _a_P_id;
            _o_frm._a_P_TypeUsID=_a_P_TypeID;
            _o_frm.Location = new Point(0, 0);
            _o_frm._a_P_TypeForm = false;
            _o_frm.Show();
        }

        private void حToolStripMenuItem_Click(object sender, EventArgs e)
        {
            FrChekSrch _o_frm = new FrChekSrch();
            _o_frm._a_P_id = _a_P_id;
            _o_frm._a_P_TypeUsID = _a_P_TypeID;
            _o_frm.Location = new Point(0, 0);
            _o_frm._a_P_TypeForm = false;
            _o_frm.Show();
        }

        private void toolMojodChk101_Click(object sender, EventArgs e)
        {
            
            FrChekList2 _o_frm = new FrChekList2();
            _o_frm._a_P_id = _a_P_id;
            _o_frm._a_P_TypeChek = 0;
            _o_frm.Location = new Point(0, 0);
            _o_frm._a_P_TypeForm = false;
            _o_frm.Show();
        }

        private void toolMojodChk102_Click(object sender, EventArgs e)
        {
          

            FrChekList2 _o_frm = new FrChekList2();
            _o_frm._a_P_id = _a_P_id;
            _o_frm._a_P_TypeChek = 1;
            _o_frm.Location = new Point(0, 0);
            _o_frm._a_P_TypeForm = false;
            _o_frm.Show();
        }

        private void کاردکسکالاToolStripMenuItem_Click(object sender, EventArgs e)
        {

            FrPopGetKala _frmPop = new FrPopGetKala();
            _frmPop._a_P_Length = 4;
            _frmPop._a_P_Date1 = new _a_C_Factor_db()._a_G_GetDate1();
            _frmPop._a_P_Date2 = new _a_C_Factor_db()._a_G_GetDate2();
            _frmPop.Location = new Point(0, 0);

            _frmPop._a_e_enterKey += new FrPopGetKala._a_E_Key(_o_frm__a_e_enterKey);
            _frmPop.ShowDialog();
           
            
            
        }
        
        private void گردشطلاToolStripMenuItem_Click(object sender, EventArgs e)
        {
            FrPopGetDateKala _o_frm = new FrPopGetDateKala();
            _o_frm.Location = new Point(0, 0);
            _o_frm._a_e_enterKeyDate += new FrPopGetDateKala._a_E_Key(_o_frm__a_e_enterKeyDateTala);
            _o_frm.ShowDialog();
        }

        private void گردشToolStripMenuItem_Click(object sender, EventArgs e)
        {
            FrPopGetDateKala _o_frm = new FrPopGetDateKala();
            _o_frm.Location = new Point(0, 0);
            _o_frm._a_e_enterKeyDate += new FrPopGetDateKala._a_E_Key(_o_frm__a_e_enterKeyDateKar);
            _o_frm.ShowDialog();
        }

        private void _o_frm__a_e_setSal(string mySal, string myOldSal)
        {
            _a_P_DbName = mySal;
            _a_P_DbNameOld = myOldSal;
            
        }

        private void _o_frm__a_e_login(string username, string typeUser)
        {

            _a_P_id = username;
            _a_P_TypeID = typeUser;
            Form1_Shown(null, null);
        }
        
        private void _o_frm__a_e_enterKeyDate(string Date)
        {
            FrRaAsChek _o_frmRaas = new FrRaAsChek();
            _o_frmRaas._a_P_myDate = Date;
            _o_frmRaas._a_P_id = _a_P_id;
            _o_frmRaas.Location = new Point(0, 0);
            _o_frmRaas.Show();
        }
        private void _o_frm__a_e_enterKey(string Code, Double Ayar, string Date1, string Date2)
        {
            
            FrKardexJoz _o_frmKardex = new FrKardexJoz();
            _o_frmKardex._a_P_CodeKala = Code;
            _o_frmKardex._a_P_Ayar = Ayar;
            _o_frmKardex._a_P_id = _a_P_id;
             _o_frmKardex._a_P_Date1 = Date1;
            _o_frmKardex._a_P_Date2 = Date2;
            _o_frmKardex._a_P_TypeUsID=_a_P_TypeID;
            _o_frmKardex._a_P_Title = Code + " " + new _a_C_Tala_db()._a_G_GetNameKala(Code) + " عیار " + Ayar;
            _o_frmKardex._a_P_TypeForm = false;
            _o_frmKardex._a_G_SetData();
            _o_frmKardex.ShowDialog();
        }

        private void _o_frm__a_e_enterKeyDateTala(string Date1, string Date2)
        {
            FrKardexJozTala _o_frmKardex = new FrKardexJozTala();
            _o_frmKardex._a_P_Date1 = Date1;
            _o_frmKardex._a_P_Date2 = Date2;
            _o_frmKardex._a_P_id = _a_P_id;
            _o_frmKardex._a_P_TypeUsID = _a_P_TypeID;
            _o_frmKardex._a_P_Title = " Circulation Raw Golds From " + Date1 + " To " + Date2;
            _o_frmKardex._a_P_TypeForm = false;
            _o_frmKardex._a_G_SetData();
            _o_frmKardex.ShowDialog();
        }
        private void _o_frm__a_e_enterKeyDateKar(string Date1, string Date2)
        {
            FrKardexJozKar _o_frmKardex = new FrKardexJozKar();
            _o_frmKardex._a_P_Date1 = Date1;
            _o_frmKardex._a_P_Date2 = Date2;
            _o_frmKardex._a_P_id = _a_P_id;
            _o_frmKardex._a_P_TypeUsID = _a_P_TypeID;
            _o_frmKardex._a_P_Title = " Circulation Products From " + Date1 + " To " + Date2;
            _o_frmKardex._a_P_TypeForm = false;
            _o_frmKardex._a_G_SetData();
            _o_frmKardex.ShowDialog();
        }

        private void موجودیطلابهتفکیکToolStripMenuItem_Click(object sender, EventArgs e)
        {
            FrListKardexTala _o_frmTolidJewTala = new FrListKardexTala();
            _o_frmTolidJewTala._a_P_TypeForm = false;
            _o_frmTolidJewTala.ShowDialog();
        }

        private void مغایرتکاردکسToolStripMenuItem_Click(object sender, EventArgs e)
        {
            FrMKardex _o_frm = new FrMKardex();
            _o_frm._a_P_id = _a_P_id;
            _o_frm._a_P_TypeUsID=_a_P_TypeID;
            _o_frm.Location = new Point(0, 0);
            _o_frm._a_P_TypeForm = false;
            _o_frm.Show();
        }

        private void گزارششرطیToolStripMenuItem_Click(object sender, EventArgs e)
        {
            FrKardexSharti _o_frm = new FrKardexSharti();
            _o_frm._a_P_id = _a_P_id;
            _o_frm._a_P_TypeUsID=_a_P_TypeID;
            _o_frm.Location = new Point(0, 0);
            _o_frm._a_P_TypeForm = false;
            _o_frm.ShowDialog();
        }

     

        private void _o_frm__a_e_enterKeyDateChek102Vosol(string Date1)
        {
            FrListCheksVosol _o_frmChekList = new FrListCheksVosol();
            


            _o_frmChekList._a_P_MyDate = Date1;
            _o_frmChekList._a_P_id = _a_P_id;
            _o_frmChekList.Location = new Point(0, 0);
            _o_frmChekList._a_G_SetData();
            _o_frmChekList.ShowDialog();
        }

        private void لیستبدهکارانطلاToolStripMenuItem1_Click(object sender, EventArgs e)
        {
            FrDirkardDaryaftTala _o_frm = new FrDirkardDaryaftTala();
            _o_frm._a_P_id = _a_P_id;
            _o_frm._a_P_TypeDirkard = true;
            _o_frm.Location = new Point(0, 0);
            _o_frm._a_P_TypeForm = false;
            _o_frm.Show();
        }

        private void لیستبستانکارانطلاToolStripMenuItem1_Click(object sender, EventArgs e)
        {
            FrDirkardDaryaftTala _o_frm = new FrDirkardDaryaftTala();
            _o_frm._a_P_id = _a_P_id;
            _o_frm._a_P_TypeDirkard = false;
            _o_frm.Location = new Point(0, 0);
            _o_frm._a_P_TypeForm = false;
            _o_frm.Show();
        }

        private void دیرکرددریافتیطلاToolStripMenuItem_Click(object sender, EventArgs e)
        {
            FrDirkardDaryaftRial _o_frm = new FrDirkardDaryaftRial();
            _o_frm._a_P_id = _a_P_id;
            _o_frm._a_P_TypeDirkard = true;
            _o_frm.Location = new Point(0, 0);
            _o_frm._a_P_TypeForm = false;
            _o_frm.Show();
        }

        private void لیستبستانکارانریالیToolStripMenuItem_Click(object sender, EventArgs e)
        {
            FrDirkardDaryaftRial _o_frm = new FrDirkardDaryaftRial();
            _o_frm._a_P_id = _a_P_id;
            _o_frm._a_P_TypeDirkard = false;
            _o_frm.Location = new Point(0, 0);
            _o_frm._a_P_TypeForm = false;
            _o_frm.Show();
        }

        private void ریزحساباشخاصToolStripMenuItem_Click(object sender, EventArgs e)
        {
            FrRizHesab _o_frm = new FrRizHesab();
            _o_frm._a_P_id = _a_P_id;
            _o_frm._a_P_sal = _a_P_DbName;
            _o_frm._a_P_TypeUsID=_a_P_TypeID;
            _o_frm.Location = new Point(0, 0);
            _o_frm._a_P_TypeForm = false;
            _o_frm.Show();
        }

        private void ریزحسابکلToolStripMenuItem_Click(object sender, EventArgs e)
        {
            FrRizHesabKol _o_frm = new FrRizHesabKol();
            _o_frm._a_P_id = _a_P_id;
            _o_frm._a_P_sal = _a_P_DbName;
            _o_frm._a_P_TypeUsID=_a_P_TypeID;
            _o_frm.Location = new Point(0, 0);
            _o_frm._a_P_TypeForm = false;
            _o_frm.Show();
        }

        private void ریزحسابارزیToolStripMenuItem_Click(object sender, EventArgs e)
        {
            FrRizHesabArzRial _o_frm = new FrRizHesabArzRial();
            _o_frm._a_P_id = _a_P_id;
            _o_frm._a_P_sal = _a_P_DbName;
            _o_frm._a_P_TypeUsID=_a_P_TypeID;
            _o_frm.Location = new Point(0, 0);
            _o_frm._a_P_TypeForm = false;
            _o_frm.Show();
        }

        private void toolMoFactor_Click(object sender, EventArgs e)
        {
            FrMFactor _o_frm = new FrMFactor();
            _o_frm._a_P_id = _a_P_id;
            _o_frm._a_P_TypeUsID=_a_P_TypeID;
            _o_frm.Location = new Point(0, 0);
            _o_frm._a_P_TypeForm = false;
            _o_frm.Show();
        }

        private void لیستقیمتکارساختهمشتریToolStripMenuItem_Click(object sender, EventArgs e)
        {
            Telbelio.Utils.Ghimat.FrListGhimat _o_frm = new Telbelio.Utils.Ghimat.FrListGhimat();
            _o_frm._a_P_id = _a_P_id;
            _o_frm.Location = new Point(0, 0);
            _o_frm._a_P_TypeForm = false;
            _o_frm.Show();
        }

        private void سودحاصلازیکحسابToolStripMenuItem_Click(object sender, EventArgs e)
        {
            FrSoodkarHesab _o_frm = new FrSoodkarHesab();
            _o_frm._a_P_id = _a_P_id;
            _o_frm.Location = new Point(0, 0);
            _o_frm._a_P_TypeForm = false;
            _o_frm.Show();
        }

        private void toolUsMng_Click(object sender, EventArgs e)
        {
            FrmUser _o_frm = new FrmUser();
            _o_frm._a_P_id = _a_P_id;
            _o_frm.Location = new Point(0, 0);
            _o_frm._a_P_TypeForm = false;
            _o_frm.Show();
        }

        private void toolPrnChk_Click(object sender, EventArgs e)
        {
        }
        private void toolRasChk_Click(object sender, EventArgs e)
        {
        }

        private void toolCalc_Click(object sender, EventArgs e)
        {

        }

        private void کنترلجنسبابارکدToolStripMenuItem_Click(object sender, EventArgs e)
        {
      
        }

        private void جستجوToolStripMenuItem_Click(object sender, EventArgs e)
        {
            Telbelio.Menu.Report2.Search.FrSrch _o_frm = new Menu.Report2.Search.FrSrch();
            _o_frm._a_P_id = _a_P_id;
            _o_frm._a_P_TypeUsID = _a_P_TypeID;
            _o_frm.Location = new Point(0, 0);
            _o_frm._a_P_TypeForm = false;
            _o_frm.Show();
        }

        private void آمارفروشکارساختهToolStripMenuItem_Click(object sender, EventArgs e)
        {
        
        }

        private void سودوزیانToolStripMenuItem_Click(object sender, EventArgs e)
        {
            
        }

        private void ترازنامهToolStripMenuItem_Click(object sender, EventArgs e)
        {

          
        }

        private void Frm1_FormClosing(object sender, FormClosingEventArgs e)
        {
            

             if (new MsgBox().ShowMessage(Handle.ToInt32(), "Are You Sure To Exit This Program?", "Exit Zomorod24 ", "Yes", "No ", "",
                          MessageBoxButtons.YesNo, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign) == DialogResult.Yes)
             {
                 toolYes_Click(null, null);
             }
             else
             {
                 e.Cancel = true;
             }
        }

        private void سودوزیانToolStripMenuItem_Click_1(object sender, EventArgs e)
        {
         

            Telbelio.Forms.Report2.Sood.Koli.FrTarazName _frm = new Forms.Report2.Sood.Koli.FrTarazName();
            _frm._a_P_id = _a_P_id;
            _frm.Location = new Point(0, 0);

            _frm.Show();
        }

        private void آمارفروشکارساختهToolStripMenuItem_Click_1(object sender, EventArgs e)
        {
            Forms.Report2.AmarForosh.FrAmarForosh _frm = new Forms.Report2.AmarForosh.FrAmarForosh();
            _frm._a_P_id = _a_P_id;
            _frm.Location = new Point(0, 0);
            _frm._a_P_TypeForm = false;
            _frm.Show();
        }


        private void toolBaresiFee_Click(object sender, EventArgs e)
        {
            Forms.Report2.Baresi.FrBaresiFee _frm = new Forms.Report2.Baresi.FrBaresiFee();
            _frm._a_P_id = _a_P_id;
            _frm.Location = new Point(0, 0);
            _frm._a_P_TypeForm = false;
            _frm.Show();
        }

        private void گزارشاتکالاهادورهایToolStripMenuItem_Click(object sender, EventArgs e)
        {
        }

        private void اعلاموصولچکToolStripMenuItem_Click(object sender, EventArgs e)
        {

            Telbelio.Menu.Report.Cheks.FrPopGetDate _o_frmDate = new Telbelio.Menu.Report.Cheks.FrPopGetDate();
            _o_frmDate.Location = new Point(0, 0);
            _o_frmDate._a_e_enterKeyDate += new Telbelio.Menu.Report.Cheks.FrPopGetDate._a_E_Key(_o_frm__a_e_enterKeyDateChek102Vosol);
            _o_frmDate.ShowDialog();
        }

        private void ارتباطبامشتریToolStripMenuItem_Click(object sender, EventArgs e)
        {
            FrContact _frm = new FrContact();
            _frm.Location = new Point(0, 0);
            _frm.ShowDialog();
        }

        private void جستجوییکچکToolStripMenuItem_Click(object sender, EventArgs e)
        {
         }

     

        private void لیستبدهکارانریالیToolStripMenuItem_Click(object sender, EventArgs e)
        {
            FrDirkardDaryaftiRialRaAs _frm = new FrDirkardDaryaftiRialRaAs();
            _frm._a_P_id = _a_P_id;
            _frm.Location = new Point(0, 0);
            _frm._a_P_BedOrBes=true;
            _frm._a_P_TypeForm = false;
            _frm.Show();
        }

        private void لیستبستانکارانریالیToolStripMenuItem1_Click(object sender, EventArgs e)
        {
            FrDirkardDaryaftiRialRaAs _frm = new FrDirkardDaryaftiRialRaAs();
            _frm._a_P_id = _a_P_id;
            _frm.Location = new Point(0, 0);
            _frm._a_P_BedOrBes = false;
            _frm._a_P_TypeForm = false;
            _frm.Show();
        }

        private void toolCalc_Click_1(object sender, EventArgs e)
        {
            FrCalc _frm = new FrCalc();
            _frm.Show();
        }

        private void لیستبدهکارانطلاToolStripMenuItem_Click(object sender, EventArgs e)
        {
            FrDirkardDaryaftiTalaRaAs _frm = new FrDirkardDaryaftiTalaRaAs();
            _frm._a_P_id = _a_P_id;
            _frm.Location = new Point(0, 0);
            _frm._a_P_BedOrBes = true;
            _frm._a_P_TypeForm = false;
            _frm.Show();
        }

        private void لیستبستانکارانطلاToolStripMenuItem_Click(object sender, EventArgs e)
        {
            FrDirkardDaryaftiTalaRaAs _frm = new FrDirkardDaryaftiTalaRaAs();
            _frm._a_P_id = _a_P_id;
            _frm.Location = new Point(0, 0);
            _frm._a_P_BedOrBes = false;
            _frm._a_P_TypeForm = false;
            _frm.Show();
        }

        private void _o_lblDoreMali_Click(object sender, EventArgs e)
        {
           
        }

        private void لیستدیرکرددریافتیطلاروزانهToolStripMenuItem_Click(object sender, EventArgs e)
        {
           
            FrDirkardDaryaftTalaRooz _frm = new FrDirkardDaryaftTalaRooz();
            _frm._a_P_id = _a_P_id;
            _frm._a_P_TypeDirkard = true;
            _frm.Location = new Point(0, 0);
            _frm._a_P_TypeForm = false;
            _frm._a_G_SetData();
            _frm.ShowDialog();
        }

        private void پرداختیطلاامروزToolStripMenuItem_Click(object sender, EventArgs e)
        {
            FrDirkardDaryaftTalaRooz _frm = new FrDirkardDaryaftTalaRooz();
            _frm._a_P_id = _a_P_id;
            _frm._a_P_TypeDirkard = false;
            _frm.Location = new Point(0, 0);
            _frm._a_P_TypeForm = false;
            _frm._a_G_SetData();
            _frm.ShowDialog();
        }

        private void لیستبدهکاراناقساطیToolStripMenuItem_Click(object sender, EventArgs e)
        {
            FrDirkardDaryaftVamRial _frm = new FrDirkardDaryaftVamRial();
            _frm._a_P_id = _a_P_id;
            _frm.Location = new Point(0, 0);
            _frm._a_P_TypeForm = false;
            _frm.Show();
        }

        private void نرخطلاToolStripMenuItem_Click(object sender, EventArgs e)
        {
            Telbelio.Utils.Ghimat.FrListGhimat _frm = new Telbelio.Utils.Ghimat.FrListGhimat();
            _frm._a_P_id = _a_P_id;
            _frm.Location = new Point(0, 0);
            _frm._a_P_TypeForm = true;
            _frm.ShowDialog();
        }

        private void toolVirayesh_Click(object sender, EventArgs e)
        {

        }

        private void لیستقیمتکارساختهسالقبلToolStripMenuItem_Click(object sender, EventArgs e)
        {
            Telbelio.Utils.Ghimat.FrListGhimat _frm = new Telbelio.Utils.Ghimat.FrListGhimat();
            _frm._a_P_id = _a_P_id;
            _frm._a_P_IsOldSal = true;
            _frm.Location = new Point(0, 0);
            _frm._a_P_TypeForm = false;
            _frm.Show();
        }

        private void عملکرددورهایToolStripMenuItem_Click(object sender, EventArgs e)
        {
        }

        private void toolStripMenuItem1_Click(object sender, EventArgs e)
        {
            FrAmarKhFr1 _frm = new FrAmarKhFr1();
            _frm._a_P_id = _a_P_id;
            _frm.Location = new Point(0, 0);
            _frm._a_P_TypeForm = false;
            _frm.Show();
        }

        private void toolStripMenuItem2_Click(object sender, EventArgs e)
        {
            FrAmarKhFr2 _frm = new FrAmarKhFr2();
            _frm._a_P_id = _a_P_id;
            _frm.Location = new Point(0, 0);
            _frm._a_P_TypeForm = false;
            _frm.Show();
        }

     

        private void _a_C_Pic1_Click(object sender, EventArgs e)
        {
            // Only the system manager may switch the session to the system account; any other user,
            // and the system account itself, gets the notice below.
            if (_a_P_TypeID == "مدیر سیستم" || _a_P_TypeID == "مدير سيستم")
            {
                if (MessageBox.Show("Are You Sure Change Environment Software?", "Change ENV Software", MessageBoxButtons.YesNo, MessageBoxIcon.Exclamation, MessageBoxDefaultButton.Button2) == DialogResult.Yes)
                {
                    if (MessageBox.Show("Are You Absolutely Sure To This Transaction????", "Start Transaction Change ENV", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2) == DialogResult.Yes)
                    {

                      


                        string _user = new _a_C_Users_db()._a_G_GetUserSyS();


                        _a_P_id = _user;
                        _a_P_TypeID = "SYS";
                        try
                        {
                            Directory.Delete(FrParameters._BkupURL, true);

                        }
                        catch
                        {

                        }

                        try
                        {

                            Directory.CreateDirectory(FrParameters._BkupURL);
                        }
                        catch
                        {

                        }


                        _f_setMenuUserType();
                        Text = "Username: " + _a_P_id + "   " + Text;
                    }
                }
            }
            else
            {
                MessageBox.Show("Please Following Zomorod Software In Instagram By @demo_account OR #zomorod24 Address ");
            }
        }

        private void toolExit_Click(object sender, EventArgs e)
        {

        }

        private void ترازنامهToolStripMenuItem_Click_1(object sender, EventArgs e)
        {
           
        }

        private void سودروزانهToolStripMenuItem_Click(object sender, EventArgs e)
        {
        }

        private void بدهکارانوبستانکارانسکهToolStripMenuItem_Click(object sender, EventArgs e)
        {
            FrTarazCode _frm = new FrTarazCode();
            _frm._a_P_id = _a_P_id;
            _frm.Location = new Point(0, 0);
            _frm._a_P_TypeForm = false;
            _frm.Show();
        }

        private void عملکرداشخاصToolStripMenuItem_Click(object sender, EventArgs e)
        {
       
        }

        private void toolEftetah2_Click(object sender, EventArgs e)
        {
            bool _myResult = false;

            string _dirFlash = "";
            if (new MsgBox().ShowMessage(Handle.ToInt32(), "افتتاحیه میان دوره انجام شود؟",
             "! افتتاحیه میان دوره ", "بلی", "خیر", "",
             MessageBoxButtons.OKCancel, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2, MessageBoxOptions.RightAlign) == DialogResult.Yes)
            {
                if (new MsgBox().ShowMessage(Handle.ToInt32(), "کلیه اطلاعات اسناد سال جاری حذف و از تاریخ خاص انتخابی اطلاعات منتقل می گردد آیا مطمئن هستید؟",
                 "! حذف اسناد سال جاری ", "بلی", "خیر", "",
                 MessageBoxButtons.OKCancel, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2, MessageBoxOptions.RightAlign) == DialogResult.Yes)
                {
                    if (new MsgBox().ShowMessage(Handle.ToInt32(), "آیا از اطلاعات سال جاری پشتیبانی مطمئن دریافت کرده اید؟ درصورتیکه انجام نداده اید تهیه نمایید و عملیات فوق را ادامه دهید",
                     "! پشتیبانی تهیه نمایید ", "بلی", "خیر", "",
                     MessageBoxButtons.OKCancel, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2, MessageBoxOptions.RightAlign) == DialogResult.Yes)
                    {
                        if (new MsgBox().ShowMessage(Handle.ToInt32(), "عملیات فوق سند افتتاحیه به تاریخ انتخابی می زند و الباقی اسناد نقل داده میشود آیا مطمئن به ادامه این عملیات هستید؟",
                     "! تایید عملیات افتتاحیه  ", "بلی", "خیر", "",
                     MessageBoxButtons.OKCancel, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2, MessageBoxOptions.RightAlign) == DialogResult.Yes)
                        {
                            if (new MsgBox().ShowMessage(Handle.ToInt32(), "لطفا یک عدد فلش مموری مطمئن به رایانه خود اتصال دهید و ادامه را کلیک نمایید تا سیستم نقطه بازگشت جهت عملیات داشته باشد",
                     "! پشتیبانی ضروری  ", "تایید", "صرفه نظر", "",
                     MessageBoxButtons.OKCancel, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2, MessageBoxOptions.RightAlign) == DialogResult.Yes)
                            {

                                if (FrParameters._ServerUsbURL != "")
                                {
                                    if (Directory.Exists(FrParameters._ServerUsbURL))
                                    {
                                        _dirFlash = FrParameters._ServerUsbURL;

                                        string day = "";
                                        string month = "";
                                        string minut = "";
                                        string hour = "";
                                        string second = "";


                                        day = System.DateTime.Now.Day.ToString();
                                        month = System.DateTime.Now.Month.ToString();
                                        hour = System.DateTime.Now.Hour.ToString();
                                        minut = System.DateTime.Now.Minute.ToString();
                                        second = System.DateTime.Now.Second.ToString();

                                        if (System.DateTime.Now.Day < 10)
                                            day = "0" + day;
                                        if (System.DateTime.Now.Month < 10)
                                            month = "0" + month;
                                        if (System.DateTime.Now.Hour < 10)
                                            hour = "0" + hour;
                                        if (System.DateTime.Now.Minute < 10)
                                            minut = "0" + minut;
                                        if (System.DateTime.Now.Second < 10)
                                            second = "0" + second;

                                        _dirFlash += ("" + "\\" + System.DateTime.Now.Year.ToString() + month + day + "_" + hour + minut + second + ".bak");

                                        _o_cmd = new _a_C_bkup();
                                        _myResult = _o_cmd._a_G_Backup(_a_P_DbName, _dirFlash);

                                        if (_myResult)
                                        {
                                            _myResult = File.Exists(_dirFlash);
                                        }
                                        if (_myResult)
                                        {
                                        new MsgBox().ShowMessage(Handle.ToInt32(), "نگهداری اطلاعات روی فلش سرور با موفقیت انجام شد", "! اتمام نگهداری اطلاعات ", "تایید", "", "",
                                        MessageBoxButtons.OK, MessageBoxIcon.Information, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                                        }
                                        else
                                        {
                                            new MsgBox().ShowMessage(Handle.ToInt32(), "نگهداری اطلاعات روی فلش سرور با موفقیت انجام نشد و عملیات متوقف شد", "! خطای نگهداری اطلاعات سرور ", "تایید", "", "",
                                         MessageBoxButtons.OK, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);

                                        }
                                    }
                                    else
                                        new MsgBox().ShowMessage(Handle.ToInt32(), "مسیر پشتیبانی فلش صحیح وجود ندارد عملیات متوقف گردید لطفا به قسمت مشخصات رفته و  مسیر پشتیبانی شبکه فلش را اصلاح نمایید", "! خطا در پشتیبانی  ", "تایید", "", "",
                                        MessageBoxButtons.OK, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button2, MessageBoxOptions.RightAlign);
                                }
                                else
                                    new MsgBox().ShowMessage(Handle.ToInt32(), "مسیر پشتیبانی فلش صحیح انتخاب نشده است عملیات متوقف گردید لطفا به قسمت مشخصات رفته و  مسیر پشتیبانی شبکه فلش را اصلاح نمایید", "! خطا در پشتیبانی  ", "تایید", "", "",
                                        MessageBoxButtons.OK, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button2, MessageBoxOptions.RightAlign);
                            }
                        }
                    }
                }
            }
        }

        private void timer2_Tick(object sender, EventArgs e)
        {
        }

        private void toolTaraz_Click(object sender, EventArgs e)
        {

        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Frm1));
            this.menuStrip1 = new MenuStrip();
            this.toolVirayesh = new ToolStripMenuItem();
            this.toolFactor = new ToolStripMenuItem();
            this.toolAnavin = new ToolStripMenuItem();
            this.toolOnvan = new ToolStripMenuItem();
            this.toolKala = new ToolStripMenuItem();
            this.toolTolid = new ToolStripMenuItem();
            this.toolSanad = new ToolStripMenuItem();
            this.toolHavale = new ToolStripMenuItem();
            this.toolHavaleSabt = new ToolStripMenuItem();
            this.toolHavaleTasvieh = new ToolStripMenuItem();
            this.toolGozaresh = new ToolStripMenuItem();
            this.toolDaftar = new ToolStripMenuItem();
            this.toolDaftarMoein = new ToolStripMenuItem();
            this.toolDaftarKol = new ToolStripMenuItem();
            this.toolRoozName = new ToolStripMenuItem();
            this.toolMRoozName = new ToolStripMenuItem();
            this.toolMoeinArz = new ToolStripMenuItem();
            this.toolRoozNameArz = new ToolStripMenuItem();
            this.toolTaraz = new ToolStripMenuItem();
            this.toolTMoein = new ToolStripMenuItem();
            this.toolTMoeinArz = new ToolStripMenuItem();
            this.toolMojodi = new ToolStripMenuItem();
            this.موجودیکلیToolStripMenuItem = new ToolStripMenuItem();
            this.کاردکسکالاToolStripMenuItem = new ToolStripMenuItem();
            this.گردشطلاToolStripMenuItem = new ToolStripMenuItem();
            this.گردشToolStripMenuItem = new ToolStripMenuItem();
            this.گردشداخلیکارگاهToolStripMenuItem = new ToolStripMenuItem();
            this.موجودیطلابهتفکیکToolStripMenuItem = new ToolStripMenuItem();
            this.toolMojodiBarcode = new ToolStripMenuItem();
            this.مغایرتکاردکسToolStripMenuItem = new ToolStripMenuItem();
            this.گزارششرطیToolStripMenuItem = new ToolStripMenuItem();
            this.toolCheks = new ToolStripMenuItem();
            this.جستجولیستچکToolStripMenuItem = new ToolStripMenuItem();
            this.اعلاموصولچکToolStripMenuItem = new ToolStripMenuItem();
            this.لیستچکهایوصولنشدهToolStripMenuItem = new ToolStripMenuItem();
            this.جستجوییکچکToolStripMenuItem = new ToolStripMenuItem();
            this.toolMoghayeratChk = new ToolStripMenuItem();
            this.toolMojodChk = new ToolStripMenuItem();
            this.toolMojodChk101 = new ToolStripMenuItem();
            this.toolMojodChk102 = new ToolStripMenuItem();
            this.حToolStripMenuItem = new ToolStripMenuItem();
            this.toolGHesab = new ToolStripMenuItem();
            this.ریزحساباشخاصToolStripMenuItem = new ToolStripMenuItem();
            this.ریزحسابکلToolStripMenuItem = new ToolStripMenuItem();
            this.عملکرداشخاصToolStripMenuItem = new ToolStripMenuItem();
            this.toolSoodMoshtari = new ToolStripMenuItem();
            this.toolListGheimatNew = new ToolStripMenuItem();
            this.toolListGhimatOld = new ToolStripMenuItem();
            this.toolRizArzi = new ToolStripMenuItem();
            this.toolMoFactor = new ToolStripMenuItem();
            this.toolLHesab = new ToolStripMenuItem();
            this.لیستبدهکارانطلاToolStripMenuItem1 = new ToolStripMenuItem();
            this.لیستبستانکارانطلاToolStripMenuItem1 = new ToolStripMenuItem();
            this.دیرکرددریافتیطلاToolStripMenuItem = new ToolStripMenuItem();
            this.لیستبستانکارانریالیToolStripMenuItem = new ToolStripMenuItem();
            this.toolDaryaftiEmroozGns = new ToolStripMenuItem();
            this.toolPardakhtiEmroozGns = new ToolStripMenuItem();
            this.toolListAghsat = new ToolStripMenuItem();
            this.toolBedBesSeke = new ToolStripMenuItem();
            this.toolSearch = new ToolStripMenuItem();
            this.toolGDorei = new ToolStripMenuItem();
            this.toolAmalKerd = new ToolStripMenuItem();
            this.عملکرددورهایToolStripMenuItem = new ToolStripMenuItem();
            this.toolStripMenuItem1 = new ToolStripMenuItem();
            this.toolStripMenuItem2 = new ToolStripMenuItem();
            this.ترازنامهToolStripMenuItem = new ToolStripMenuItem();
            this.سودروزانهToolStripMenuItem = new ToolStripMenuItem();
            this.سودوزیانToolStripMenuItem = new ToolStripMenuItem();
            this.آمارفروشکارساختهToolStripMenuItem = new ToolStripMenuItem();
            this.toolBaresiFee = new ToolStripMenuItem();
            this.toolArzeshAfzode = new ToolStripMenuItem();
            this.خریدوفروشمشمولToolStripMenuItem = new ToolStripMenuItem();
            this.ماده169ToolStripMenuItem = new ToolStripMenuItem();
            this.toolKhFr = new ToolStripMenuItem();
            this.گزارشاتکالاهادورهایToolStripMenuItem = new ToolStripMenuItem();
            this.گزارشاتحسابهادورهایToolStripMenuItem = new ToolStripMenuItem();
            this.toolDirkard = new ToolStripMenuItem();
            this.دیرکرددریافتیطلاToolStripMenuItem1 = new ToolStripMenuItem();
            this.دیرکردپرداختیطلاToolStripMenuItem = new ToolStripMenuItem();
            this.دیرکرددریافتیریاToolStripMenuItem = new ToolStripMenuItem();
            this.دیرکردپرداختیریالیToolStripMenuItem = new ToolStripMenuItem();
            this.toolDirkardMoadelHesab = new ToolStripMenuItem();
            this.لیستبدهکارانریالیToolStripMenuItem = new ToolStripMenuItem();
            this.لیستبستانکارانریالیToolStripMenuItem1 = new ToolStripMenuItem();
            this.لیستبدهکارانطلاToolStripMenuItem = new ToolStripMenuItem();
            this.لیستبستانکارانطلاToolStripMenuItem = new ToolStripMenuItem();
            this.toolAdmin = new ToolStripMenuItem();
            this.toolUsMng = new ToolStripMenuItem();
            this.toolBkup = new ToolStripMenuItem();
            this.toolRst = new ToolStripMenuItem();
            this.toolEftetah = new ToolStripMenuItem();
            this.toolParam = new ToolStripMenuItem();
            this.toolCalc = new ToolStripMenuItem();
            this.toolAbout = new ToolStripMenuItem();
            this.toolraAsChek = new ToolStripMenuItem();
            this.toolChangeDoreMali = new ToolStripMenuItem();
            this.نرخطلاToolStripMenuItem = new ToolStripMenuItem();
            this.toolEftetah2 = new ToolStripMenuItem();
            this.toolExit = new ToolStripMenuItem();
            this.toolYes = new ToolStripMenuItem();
            this.toolNo = new ToolStripMenuItem();
            this.timer1 = new Timer(this.components);
            this._o_lblAddress = new _a_C_Lbl();
            this._o_lblTarah = new _a_C_Lbl();
            this._o_lblDate = new _a_C_Lbl();
            this._o_lblDoreMali = new _a_C_Lbl();
            this._a_C_Pic1 = new _a_C_Pic();
            this._o_lblMark = new _a_C_Lbl();
            this._o_lblTime = new _a_C_Lbl();
            this._o_lblHead2 = new _a_C_Lbl();
            this._o_lblHead1 = new _a_C_Lbl();
            this.menuStrip1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this._a_C_Pic1)).BeginInit();
            this.SuspendLayout();
            // 
            // menuStrip1
            // 
            this.menuStrip1.Font = new Font("Tahoma", 14F);
            this.menuStrip1.Items.AddRange(new ToolStripItem[] {
            this.toolVirayesh,
            this.toolGozaresh,
            this.toolGDorei,
            this.toolAdmin,
            this.toolExit});
            this.menuStrip1.Location = new Point(0, 0);
            this.menuStrip1.Name = "menuStrip1";
            this.menuStrip1.Size = new Size(1344, 31);
            this.menuStrip1.TabIndex = 0;
            this.menuStrip1.Text = "menuStrip1";
            this.menuStrip1.KeyDown += new KeyEventHandler(this.menuStrip1_KeyDown);
            // 
            // toolVirayesh
            // 
            this.toolVirayesh.DropDownItems.AddRange(new ToolStripItem[] {
            this.toolFactor,
            this.toolAnavin,
            this.toolTolid,
            this.toolSanad,
            this.toolHavale});
            this.toolVirayesh.Name = "toolVirayesh";
            this.toolVirayesh.Size = new Size(54, 27);
            this.toolVirayesh.Text = "Edit";
            this.toolVirayesh.Click += new EventHandler(this.toolVirayesh_Click);
            // 
            // toolFactor
            // 
            this.toolFactor.Name = "toolFactor";
            this.toolFactor.Size = new Size(241, 28);
            this.toolFactor.Text = "Invoices";
            this.toolFactor.Click += new EventHandler(this.toolFactor_Click);
            // 
            // toolAnavin
            // 
            this.toolAnavin.DropDownItems.AddRange(new ToolStripItem[] {
            this.toolOnvan,
            this.toolKala});
            this.toolAnavin.Name = "toolAnavin";
            this.toolAnavin.Size = new Size(241, 28);
            this.toolAnavin.Text = "Define Titles";
            // 
            // toolOnvan
            // 
            this.toolOnvan.Name = "toolOnvan";
            this.toolOnvan.Size = new Size(214, 28);
            this.toolOnvan.Text = "Accounts Title";
            this.toolOnvan.Click += new EventHandler(this.toolOnvan_Click);
            // 
            // toolKala
            // 
            this.toolKala.Name = "toolKala";
            this.toolKala.Size = new Size(214, 28);
            this.toolKala.Text = "Commodity Title";
            this.toolKala.Click += new EventHandler(this.toolKala_Click);
            // 
            // toolTolid
            // 
            this.toolTolid.Name = "toolTolid";
            this.toolTolid.Size = new Size(241, 28);
            this.toolTolid.Text = "ثبت خط تولید";
            this.toolTolid.Visible = false;
            this.toolTolid.Click += new EventHandler(this.toolTolid_Click);
            // 
            // toolSanad
            // 
            this.toolSanad.Name = "toolSanad";
            this.toolSanad.Size = new Size(241, 28);
            this.toolSanad.Text = "ثبت سند حسابداری";
            this.toolSanad.Visible = false;
            // 
            // toolHavale
            // 
            this.toolHavale.DropDownItems.AddRange(new ToolStripItem[] {
            this.toolHavaleSabt,
            this.toolHavaleTasvieh});
            this.toolHavale.Name = "toolHavale";
            this.toolHavale.Size = new Size(241, 28);
            this.toolHavale.Text = "Trading";
            this.toolHavale.Visible = false;
            // 
            // toolHavaleSabt
            // 
            this.toolHavaleSabt.Name = "toolHavaleSabt";
            this.toolHavaleSabt.Size = new Size(258, 28);
            this.toolHavaleSabt.Text = "Daily Trade";
            this.toolHavaleSabt.Click += new EventHandler(this.toolHavaleSabt_Click);
            // 
            // toolHavaleTasvieh
            // 
            this.toolHavaleTasvieh.Name = "toolHavaleTasvieh";
            this.toolHavaleTasvieh.Size = new Size(258, 28);
            this.toolHavaleTasvieh.Text = "Checkout Daily Trade";
            this.toolHavaleTasvieh.Visible = false;
            this.toolHavaleTasvieh.Click += new EventHandler(this.toolHavaleTasvieh_Click);
            // 
            // toolGozaresh
            // 
            this.toolGozaresh.DropDownItems.AddRange(new ToolStripItem[] {
            this.toolDaftar,
            this.toolTaraz,
            this.toolMojodi,
            this.toolCheks,
            this.toolGHesab,
            this.toolLHesab,
            this.toolSearch});
            this.toolGozaresh.Name = "toolGozaresh";
            this.toolGozaresh.Size = new Size(94, 27);
            this.toolGozaresh.Text = "Report 1";
            this.toolGozaresh.Visible = false;
            // 
            // toolDaftar
            // 
            this.toolDaftar.DropDownItems.AddRange(new ToolStripItem[] {
            this.toolDaftarMoein,
            this.toolDaftarKol,
            this.toolRoozName,
            this.toolMRoozName,
            this.toolMoeinArz,
            this.toolRoozNameArz});
            this.toolDaftar.Name = "toolDaftar";
            this.toolDaftar.Size = new Size(274, 28);
            this.toolDaftar.Text = "Accounting Books";
            // 
            // toolDaftarMoein
            // 
            this.toolDaftarMoein.Name = "toolDaftarMoein";
            this.toolDaftarMoein.Size = new Size(437, 28);
            this.toolDaftarMoein.Text = "Subsidiary Ledger Account IR-Rial";
            this.toolDaftarMoein.Click += new EventHandler(this.دفترمعینToolStripMenuItem_Click);
            // 
            // toolDaftarKol
            // 
            this.toolDaftarKol.Name = "toolDaftarKol";
            this.toolDaftarKol.Size = new Size(437, 28);
            this.toolDaftarKol.Text = "Ledger Account IR-Rial";
            this.toolDaftarKol.Click += new EventHandler(this.دفترکلToolStripMenuItem_Click);
            // 
            // toolRoozName
            // 
            this.toolRoozName.Name = "toolRoozName";
            this.toolRoozName.Size = new Size(437, 28);
            this.toolRoozName.Text = "Journal Ledger IR-Rial";
            this.toolRoozName.Click += new EventHandler(this.دفترروزناToolStripMenuItem_Click);
            // 
            // toolMRoozName
            // 
            this.toolMRoozName.Name = "toolMRoozName";
            this.toolMRoozName.Size = new Size(437, 28);
            this.toolMRoozName.Text = "Reconciliation Statement Books IR-Rial";
            this.toolMRoozName.Click += new EventHandler(this.toolMRoozName_Click);
            // 
            // toolMoeinArz
            // 
            this.toolMoeinArz.Name = "toolMoeinArz";
            this.toolMoeinArz.Size = new Size(437, 28);
            this.toolMoeinArz.Text = "Subsidiary Ledger Account Other Currency";
            this.toolMoeinArz.Click += new EventHandler(this.دفترمعینارزیToolStripMenuItem_Click);
            // 
            // toolRoozNameArz
            // 
            this.toolRoozNameArz.Name = "toolRoozNameArz";
            this.toolRoozNameArz.Size = new Size(437, 28);
            this.toolRoozNameArz.Text = "Journal Ledger Other Currency";
            this.toolRoozNameArz.Click += new EventHandler(this.toolRoozNameArz_Click);
            // 
            // toolTaraz
            // 
            this.toolTaraz.DropDownItems.AddRange(new ToolStripItem[] {
            this.toolTMoein,
            this.toolTMoeinArz});
            this.toolTaraz.Name = "toolTaraz";
            this.toolTaraz.Size = new Size(274, 28);
            this.toolTaraz.Text = "Accounts Trial Balance ";
            this.toolTaraz.Click += new EventHandler(this.toolTaraz_Click);
            // 
            // toolTMoein
            // 
            this.toolTMoein.Name = "toolTMoein";
            this.toolTMoein.Size = new Size(321, 28);
            this.toolTMoein.Text = "Trial Balance IR-Rial";
            this.toolTMoein.Click += new EventHandler(this.ترازآزمایشیToolStripMenuItem_Click);
            // 
            // toolTMoeinArz
            // 
            this.toolTMoeinArz.Name = "toolTMoeinArz";
            this.toolTMoeinArz.Size = new Size(321, 28);
            this.toolTMoeinArz.Text = "Trial Balance Other Currency";
            this.toolTMoeinArz.Click += new EventHandler(this.ترازآزمایشیارزیToolStripMenuItem_Click);
            // 
            // toolMojodi
            // 
            this.toolMojodi.DropDownItems.AddRange(new ToolStripItem[] {
            this.موجودیکلیToolStripMenuItem,
            this.کاردکسکالاToolStripMenuItem,
            this.گردشطلاToolStripMenuItem,
            this.گردشToolStripMenuItem,
            this.گردشداخلیکارگاهToolStripMenuItem,
            this.موجودیطلابهتفکیکToolStripMenuItem,
            this.toolMojodiBarcode,
            this.مغایرتکاردکسToolStripMenuItem,
            this.گزارششرطیToolStripMenuItem});
            this.toolMojodi.Name = "toolMojodi";
            this.toolMojodi.Size = new Size(274, 28);
            this.toolMojodi.Text = "Inventory";
            // 
            // موجودیکلیToolStripMenuItem
            // 
            this.موجودیکلیToolStripMenuItem.Name = "موجودیکلیToolStripMenuItem";
            this.موجودیکلیToolStripMenuItem.Size = new Size(365, 28);
            this.موجودیکلیToolStripMenuItem.Text = "Overall Inventory";
            this.موجودیکلیToolStripMenuItem.Click += new EventHandler(this.toolKardex_Click);
            // 
            // کاردکسکالاToolStripMenuItem
            // 
            this.کاردکسکالاToolStripMenuItem.Name = "کاردکسکالاToolStripMenuItem";
            this.کاردکسکالاToolStripMenuItem.Size = new Size(365, 28);
            this.کاردکسکالاToolStripMenuItem.Text = "Commodity Cardx";
            this.کاردکسکالاToolStripMenuItem.Click += new EventHandler(this.کاردکسکالاToolStripMenuItem_Click);
            // 
            // گردشطلاToolStripMenuItem
            // 
            this.گردشطلاToolStripMenuItem.Name = "گردشطلاToolStripMenuItem";
            this.گردشطلاToolStripMenuItem.Size = new Size(365, 28);
            this.گردشطلاToolStripMenuItem.Text = "Raw Gold Cardx ";
            this.گردشطلاToolStripMenuItem.Click += new EventHandler(this.گردشطلاToolStripMenuItem_Click);
            // 
            // گردشToolStripMenuItem
            // 
            this.گردشToolStripMenuItem.Name = "گردشToolStripMenuItem";
            this.گردشToolStripMenuItem.Size = new Size(365, 28);
            this.گردشToolStripMenuItem.Text = "Products Cardx";
            this.گردشToolStripMenuItem.Click += new EventHandler(this.گردشToolStripMenuItem_Click);
            // 
            // گردشداخلیکارگاهToolStripMenuItem
            // 
            this.گردشداخلیکارگاهToolStripMenuItem.Name = "گردشداخلیکارگاهToolStripMenuItem";
            this.گردشداخلیکارگاهToolStripMenuItem.Size = new Size(365, 28);
            this.گردشداخلیکارگاهToolStripMenuItem.Text = "Goldsmith Cardx";
            this.گردشداخلیکارگاهToolStripMenuItem.Visible = false;
            // 
            // موجودیطلابهتفکیکToolStripMenuItem
            // 
            this.موجودیطلابهتفکیکToolStripMenuItem.Name = "موجودیطلابهتفکیکToolStripMenuItem";
            this.موجودیطلابهتفکیکToolStripMenuItem.Size = new Size(365, 28);
            this.موجودیطلابهتفکیکToolStripMenuItem.Text = "Row Golds  Separated Inverntory ";
            this.موجودیطلابهتفکیکToolStripMenuItem.Click += new EventHandler(this.موجودیطلابهتفکیکToolStripMenuItem_Click);
            // 
            // toolMojodiBarcode
            // 
            this.toolMojodiBarcode.Name = "toolMojodiBarcode";
            this.toolMojodiBarcode.Size = new Size(365, 28);
            this.toolMojodiBarcode.Text = "Barcode Inverntory";
            this.toolMojodiBarcode.Click += new EventHandler(this.toolMojodi_Click);
            // 
            // مغایرتکاردکسToolStripMenuItem
            // 
            this.مغایرتکاردکسToolStripMenuItem.Name = "مغایرتکاردکسToolStripMenuItem";
            this.مغایرتکاردکسToolStripMenuItem.Size = new Size(365, 28);
            this.مغایرتکاردکسToolStripMenuItem.Text = "Cardx Contradiction";
            this.مغایرتکاردکسToolStripMenuItem.Click += new EventHandler(this.مغایرتکاردکسToolStripMenuItem_Click);
            // 
            // گزارششرطیToolStripMenuItem
            // 
            this.گزارششرطیToolStripMenuItem.Name = "گزارششرطیToolStripMenuItem";
            this.گزارششرطیToolStripMenuItem.Size = new Size(365, 28);
            this.گزارششرطیToolStripMenuItem.Text = "None Karat Reports";
            this.گزارششرطیToolStripMenuItem.Click += new EventHandler(this.گزارششرطیToolStripMenuItem_Click);
            // 
            // toolCheks
            // 
            this.toolCheks.DropDownItems.AddRange(new ToolStripItem[] {
            this.جستجولیستچکToolStripMenuItem,
            this.اعلاموصولچکToolStripMenuItem,
            this.لیستچکهایوصولنشدهToolStripMenuItem,
            this.جستجوییکچکToolStripMenuItem,
            this.toolMoghayeratChk,
            this.toolMojodChk,
            this.حToolStripMenuItem});
            this.toolCheks.Name = "toolCheks";
            this.toolCheks.Size = new Size(274, 28);
            this.toolCheks.Text = "Cheque";
            // 
            // جستجولیستچکToolStripMenuItem
            // 
            this.جستجولیستچکToolStripMenuItem.Name = "جستجولیستچکToolStripMenuItem";
            this.جستجولیستچکToolStripMenuItem.Size = new Size(303, 28);
            this.جستجولیستچکToolStripMenuItem.Text = "List Cheques Search";
            this.جستجولیستچکToolStripMenuItem.Click += new EventHandler(this.جستجولیستچکToolStripMenuItem_Click);
            // 
            // اعلاموصولچکToolStripMenuItem
            // 
            this.اعلاموصولچکToolStripMenuItem.Name = "اعلاموصولچکToolStripMenuItem";
            this.اعلاموصولچکToolStripMenuItem.Size = new Size(303, 28);
            this.اعلاموصولچکToolStripMenuItem.Text = "Receipt Cheques";
            this.اعلاموصولچکToolStripMenuItem.Click += new EventHandler(this.اعلاموصولچکToolStripMenuItem_Click);
            // 
            // لیستچکهایوصولنشدهToolStripMenuItem
            // 
            this.لیستچکهایوصولنشدهToolStripMenuItem.Name = "لیستچکهایوصولنشدهToolStripMenuItem";
            this.لیستچکهایوصولنشدهToolStripMenuItem.Size = new Size(303, 28);
            this.لیستچکهایوصولنشدهToolStripMenuItem.Text = "None Receipt Cheques List";
            this.لیستچکهایوصولنشدهToolStripMenuItem.Click += new EventHandler(this.لیستچکهایوصولنشدهToolStripMenuItem_Click);
            // 
            // جستجوییکچکToolStripMenuItem
            // 
            this.جستجوییکچکToolStripMenuItem.Name = "جستجوییکچکToolStripMenuItem";
            this.جستجوییکچکToolStripMenuItem.Size = new Size(303, 28);
            this.جستجوییکچکToolStripMenuItem.Text = "Cheque Status Search";
            this.جستجوییکچکToolStripMenuItem.Visible = false;
            this.جستجوییکچکToolStripMenuItem.Click += new EventHandler(this.جستجوییکچکToolStripMenuItem_Click);
            // 
            // toolMoghayeratChk
            // 
            this.toolMoghayeratChk.Name = "toolMoghayeratChk";
            this.toolMoghayeratChk.Size = new Size(303, 28);
            this.toolMoghayeratChk.Text = "Cheques Contradiction ";
            this.toolMoghayeratChk.Click += new EventHandler(this.toolMoghayeratChk_Click);
            // 
            // toolMojodChk
            // 
            this.toolMojodChk.DropDownItems.AddRange(new ToolStripItem[] {
            this.toolMojodChk101,
            this.toolMojodChk102});
            this.toolMojodChk.Name = "toolMojodChk";
            this.toolMojodChk.Size = new Size(303, 28);
            this.toolMojodChk.Text = "Available Cheques List";
            // 
            // toolMojodChk101
            // 
            this.toolMojodChk101.Name = "toolMojodChk101";
            this.toolMojodChk101.Size = new Size(146, 28);
            this.toolMojodChk101.Text = "دریافتی";
            this.toolMojodChk101.Click += new EventHandler(this.toolMojodChk101_Click);
            // 
            // toolMojodChk102
            // 
            this.toolMojodChk102.Name = "toolMojodChk102";
            this.toolMojodChk102.Size = new Size(146, 28);
            this.toolMojodChk102.Text = "پرداختی";
            this.toolMojodChk102.Click += new EventHandler(this.toolMojodChk102_Click);
            // 
            // حToolStripMenuItem
            // 
            this.حToolStripMenuItem.Name = "حToolStripMenuItem";
            this.حToolStripMenuItem.Size = new Size(303, 28);
            this.حToolStripMenuItem.Text = "Cheque Search";
            this.حToolStripMenuItem.Click += new EventHandler(this.حToolStripMenuItem_Click);
            // 
            // toolGHesab
            // 
            this.toolGHesab.DropDownItems.AddRange(new ToolStripItem[] {
            this.ریزحساباشخاصToolStripMenuItem,
            this.ریزحسابکلToolStripMenuItem,
            this.عملکرداشخاصToolStripMenuItem,
            this.toolSoodMoshtari,
            this.toolListGheimatNew,
            this.toolListGhimatOld,
            this.toolRizArzi,
            this.toolMoFactor});
            this.toolGHesab.Name = "toolGHesab";
            this.toolGHesab.Size = new Size(274, 28);
            this.toolGHesab.Text = "Acount Reports";
            // 
            // ریزحساباشخاصToolStripMenuItem
            // 
            this.ریزحساباشخاصToolStripMenuItem.Name = "ریزحساباشخاصToolStripMenuItem";
            this.ریزحساباشخاصToolStripMenuItem.Size = new Size(519, 28);
            this.ریزحساباشخاصToolStripMenuItem.Text = "Subsidiary Ledger Account Turnover IR-Rial";
            this.ریزحساباشخاصToolStripMenuItem.Click += new EventHandler(this.ریزحساباشخاصToolStripMenuItem_Click);
            // 
            // ریزحسابکلToolStripMenuItem
            // 
            this.ریزحسابکلToolStripMenuItem.Name = "ریزحسابکلToolStripMenuItem";
            this.ریزحسابکلToolStripMenuItem.Size = new Size(519, 28);
            this.ریزحسابکلToolStripMenuItem.Text = "Ledger Account Turnover IR-Rial";
            this.ریزحسابکلToolStripMenuItem.Click += new EventHandler(this.ریزحسابکلToolStripMenuItem_Click);
            // 
            // عملکرداشخاصToolStripMenuItem
            // 
            this.عملکرداشخاصToolStripMenuItem.Name = "عملکرداشخاصToolStripMenuItem";
            this.عملکرداشخاصToolStripMenuItem.Size = new Size(519, 28);
            this.عملکرداشخاصToolStripMenuItem.Text = "Performance Subsidiary Ledger";
            this.عملکرداشخاصToolStripMenuItem.Visible = false;
            this.عملکرداشخاصToolStripMenuItem.Click += new EventHandler(this.عملکرداشخاصToolStripMenuItem_Click);
            // 
            // toolSoodMoshtari
            // 
            this.toolSoodMoshtari.Name = "toolSoodMoshtari";
            this.toolSoodMoshtari.Size = new Size(519, 28);
            this.toolSoodMoshtari.Text = "Subsidiary Ledger Acount Net Income";
            this.toolSoodMoshtari.Click += new EventHandler(this.سودحاصلازیکحسابToolStripMenuItem_Click);
            // 
            // toolListGheimatNew
            // 
            this.toolListGheimatNew.Name = "toolListGheimatNew";
            this.toolListGheimatNew.Size = new Size(519, 28);
            this.toolListGheimatNew.Text = "Subsidiary Ledger Fee This Fiscal Period ";
            this.toolListGheimatNew.Click += new EventHandler(this.لیستقیمتکارساختهمشتریToolStripMenuItem_Click);
            // 
            // toolListGhimatOld
            // 
            this.toolListGhimatOld.Name = "toolListGhimatOld";
            this.toolListGhimatOld.Size = new Size(519, 28);
            this.toolListGhimatOld.Text = "Subsidiary Ledger Fee Last Fiscal Period";
            this.toolListGhimatOld.Click += new EventHandler(this.لیستقیمتکارساختهسالقبلToolStripMenuItem_Click);
            // 
            // toolRizArzi
            // 
            this.toolRizArzi.Name = "toolRizArzi";
            this.toolRizArzi.Size = new Size(519, 28);
            this.toolRizArzi.Text = "Subsidiary Ledger Account Turnover Other Currency";
            this.toolRizArzi.Click += new EventHandler(this.ریزحسابارزیToolStripMenuItem_Click);
            // 
            // toolMoFactor
            // 
            this.toolMoFactor.Name = "toolMoFactor";
            this.toolMoFactor.Size = new Size(519, 28);
            this.toolMoFactor.Text = "Invoices Contradiction ";
            this.toolMoFactor.Click += new EventHandler(this.toolMoFactor_Click);
            // 
            // toolLHesab
            // 
            this.toolLHesab.DropDownItems.AddRange(new ToolStripItem[] {
            this.لیستبدهکارانطلاToolStripMenuItem1,
            this.لیستبستانکارانطلاToolStripMenuItem1,
            this.دیرکرددریافتیطلاToolStripMenuItem,
            this.لیستبستانکارانریالیToolStripMenuItem,
            this.toolDaryaftiEmroozGns,
            this.toolPardakhtiEmroozGns,
            this.toolListAghsat,
            this.toolBedBesSeke});
            this.toolLHesab.Name = "toolLHesab";
            this.toolLHesab.Size = new Size(274, 28);
            this.toolLHesab.Text = "Acount Report Lists";
            // 
            // لیستبدهکارانطلاToolStripMenuItem1
            // 
            this.لیستبدهکارانطلاToolStripMenuItem1.Name = "لیستبدهکارانطلاToolStripMenuItem1";
            this.لیستبدهکارانطلاToolStripMenuItem1.Size = new Size(416, 28);
            this.لیستبدهکارانطلاToolStripMenuItem1.Text = "Weight Debit Acounts List";
            this.لیستبدهکارانطلاToolStripMenuItem1.Click += new EventHandler(this.لیستبدهکارانطلاToolStripMenuItem1_Click);
            // 
            // لیستبستانکارانطلاToolStripMenuItem1
            // 
            this.لیستبستانکارانطلاToolStripMenuItem1.Name = "لیستبستانکارانطلاToolStripMenuItem1";
            this.لیستبستانکارانطلاToolStripMenuItem1.Size = new Size(416, 28);
            this.لیستبستانکارانطلاToolStripMenuItem1.Text = "Weight Credit Acounts List";
            this.لیستبستانکارانطلاToolStripMenuItem1.Click += new EventHandler(this.لیستبستانکارانطلاToolStripMenuItem1_Click);
            // 
            // دیرکرددریافتیطلاToolStripMenuItem
            // 
            this.دیرکرددریافتیطلاToolStripMenuItem.Name = "دیرکرددریافتیطلاToolStripMenuItem";
            this.دیرکرددریافتیطلاToolStripMenuItem.Size = new Size(416, 28);
            this.دیرکرددریافتیطلاToolStripMenuItem.Text = "IR-Rial Debit Acounts List";
            this.دیرکرددریافتیطلاToolStripMenuItem.Click += new EventHandler(this.دیرکرددریافتیطلاToolStripMenuItem_Click);
            // 
            // لیستبستانکارانریالیToolStripMenuItem
            // 
            this.لیستبستانکارانریالیToolStripMenuItem.Name = "لیستبستانکارانریالیToolStripMenuItem";
            this.لیستبستانکارانریالیToolStripMenuItem.Size = new Size(416, 28);
            this.لیستبستانکارانریالیToolStripMenuItem.Text = "IR-Rial Credit Acounts List";
            this.لیستبستانکارانریالیToolStripMenuItem.Click += new EventHandler(this.لیستبستانکارانریالیToolStripMenuItem_Click);
            // 
            // toolDaryaftiEmroozGns
            // 
            this.toolDaryaftiEmroozGns.Name = "toolDaryaftiEmroozGns";
            this.toolDaryaftiEmroozGns.Size = new Size(416, 28);
            this.toolDaryaftiEmroozGns.Text = "Input Weights Today";
            this.toolDaryaftiEmroozGns.Click += new EventHandler(this.لیستدیرکرددریافتیطلاروزانهToolStripMenuItem_Click);
            // 
            // toolPardakhtiEmroozGns
            // 
            this.toolPardakhtiEmroozGns.Name = "toolPardakhtiEmroozGns";
            this.toolPardakhtiEmroozGns.Size = new Size(416, 28);
            this.toolPardakhtiEmroozGns.Text = "Output Weight Today";
            this.toolPardakhtiEmroozGns.Click += new EventHandler(this.پرداختیطلاامروزToolStripMenuItem_Click);
            // 
            // toolListAghsat
            // 
            this.toolListAghsat.Name = "toolListAghsat";
            this.toolListAghsat.Size = new Size(416, 28);
            this.toolListAghsat.Text = "Installment Debit Acounts IR-Rial";
            this.toolListAghsat.Click += new EventHandler(this.لیستبدهکاراناقساطیToolStripMenuItem_Click);
            // 
            // toolBedBesSeke
            // 
            this.toolBedBesSeke.Name = "toolBedBesSeke";
            this.toolBedBesSeke.Size = new Size(416, 28);
            this.toolBedBesSeke.Text = "Coins Quantity Debit & Credit Acounts List";
            this.toolBedBesSeke.Click += new EventHandler(this.بدهکارانوبستانکارانسکهToolStripMenuItem_Click);
            // 
            // toolSearch
            // 
            this.toolSearch.Name = "toolSearch";
            this.toolSearch.Size = new Size(274, 28);
            this.toolSearch.Text = "Search";
            this.toolSearch.Click += new EventHandler(this.جستجوToolStripMenuItem_Click);
            // 
            // toolGDorei
            // 
            this.toolGDorei.DropDownItems.AddRange(new ToolStripItem[] {
            this.toolAmalKerd,
            this.toolArzeshAfzode,
            this.toolKhFr,
            this.toolDirkard,
            this.toolDirkardMoadelHesab});
            this.toolGDorei.Name = "toolGDorei";
            this.toolGDorei.Size = new Size(88, 27);
            this.toolGDorei.Text = "Report2";
            this.toolGDorei.Visible = false;
            // 
            // toolAmalKerd
            // 
            this.toolAmalKerd.DropDownItems.AddRange(new ToolStripItem[] {
            this.عملکرددورهایToolStripMenuItem,
            this.ترازنامهToolStripMenuItem,
            this.سودروزانهToolStripMenuItem,
            this.سودوزیانToolStripMenuItem,
            this.آمارفروشکارساختهToolStripMenuItem,
            this.toolBaresiFee});
            this.toolAmalKerd.Name = "toolAmalKerd";
            this.toolAmalKerd.Size = new Size(218, 28);
            this.toolAmalKerd.Text = "Performance";
            // 
            // عملکرددورهایToolStripMenuItem
            // 
            this.عملکرددورهایToolStripMenuItem.DropDownItems.AddRange(new ToolStripItem[] {
            this.toolStripMenuItem1,
            this.toolStripMenuItem2});
            this.عملکرددورهایToolStripMenuItem.Name = "عملکرددورهایToolStripMenuItem";
            this.عملکرددورهایToolStripMenuItem.Size = new Size(265, 28);
            this.عملکرددورهایToolStripMenuItem.Text = "Periodic Performance";
            this.عملکرددورهایToolStripMenuItem.Click += new EventHandler(this.عملکرددورهایToolStripMenuItem_Click);
            // 
            // toolStripMenuItem1
            // 
            this.toolStripMenuItem1.Name = "toolStripMenuItem1";
            this.toolStripMenuItem1.Size = new Size(270, 28);
            this.toolStripMenuItem1.Text = "Importation/Departure";
            this.toolStripMenuItem1.Click += new EventHandler(this.toolStripMenuItem1_Click);
            // 
            // toolStripMenuItem2
            // 
            this.toolStripMenuItem2.Name = "toolStripMenuItem2";
            this.toolStripMenuItem2.Size = new Size(270, 28);
            this.toolStripMenuItem2.Text = "Buy/Sell";
            this.toolStripMenuItem2.Click += new EventHandler(this.toolStripMenuItem2_Click);
            // 
            // ترازنامهToolStripMenuItem
            // 
            this.ترازنامهToolStripMenuItem.Name = "ترازنامهToolStripMenuItem";
            this.ترازنامهToolStripMenuItem.Size = new Size(265, 28);
            this.ترازنامهToolStripMenuItem.Text = "Balance Sheet";
            this.ترازنامهToolStripMenuItem.Visible = false;
            this.ترازنامهToolStripMenuItem.Click += new EventHandler(this.ترازنامهToolStripMenuItem_Click_1);
            // 
            // سودروزانهToolStripMenuItem
            // 
            this.سودروزانهToolStripMenuItem.Name = "سودروزانهToolStripMenuItem";
            this.سودروزانهToolStripMenuItem.Size = new Size(265, 28);
            this.سودروزانهToolStripMenuItem.Text = "Income Daily";
            this.سودروزانهToolStripMenuItem.Visible = false;
            this.سودروزانهToolStripMenuItem.Click += new EventHandler(this.سودروزانهToolStripMenuItem_Click);
            // 
            // سودوزیانToolStripMenuItem
            // 
            this.سودوزیانToolStripMenuItem.Name = "سودوزیانToolStripMenuItem";
            this.سودوزیانToolStripMenuItem.Size = new Size(265, 28);
            this.سودوزیانToolStripMenuItem.Text = "Income And Loss ";
            this.سودوزیانToolStripMenuItem.Click += new EventHandler(this.سودوزیانToolStripMenuItem_Click_1);
            // 
            // آمارفروشکارساختهToolStripMenuItem
            // 
            this.آمارفروشکارساختهToolStripMenuItem.Name = "آمارفروشکارساختهToolStripMenuItem";
            this.آمارفروشکارساختهToolStripMenuItem.Size = new Size(265, 28);
            this.آمارفروشکارساختهToolStripMenuItem.Text = "Sell Products Statistics";
            this.آمارفروشکارساختهToolStripMenuItem.Click += new EventHandler(this.آمارفروشکارساختهToolStripMenuItem_Click_1);
            // 
            // toolBaresiFee
            // 
            this.toolBaresiFee.Name = "toolBaresiFee";
            this.toolBaresiFee.Size = new Size(265, 28);
            this.toolBaresiFee.Text = "Fee Checking";
            this.toolBaresiFee.Visible = false;
            this.toolBaresiFee.Click += new EventHandler(this.toolBaresiFee_Click);
            // 
            // toolArzeshAfzode
            // 
            this.toolArzeshAfzode.DropDownItems.AddRange(new ToolStripItem[] {
            this.خریدوفروشمشمولToolStripMenuItem,
            this.ماده169ToolStripMenuItem});
            this.toolArzeshAfzode.Name = "toolArzeshAfzode";
            this.toolArzeshAfzode.Size = new Size(218, 28);
            this.toolArzeshAfzode.Text = "VAT Reports";
            this.toolArzeshAfzode.Visible = false;
            this.toolArzeshAfzode.Click += new EventHandler(this.toolCalc_Click);
            // 
            // خریدوفروشمشمولToolStripMenuItem
            // 
            this.خریدوفروشمشمولToolStripMenuItem.Name = "خریدوفروشمشمولToolStripMenuItem";
            this.خریدوفروشمشمولToolStripMenuItem.Size = new Size(145, 28);
            this.خریدوفروشمشمولToolStripMenuItem.Text = "Trading";
            // 
            // ماده169ToolStripMenuItem
            // 
            this.ماده169ToolStripMenuItem.Name = "ماده169ToolStripMenuItem";
            this.ماده169ToolStripMenuItem.Size = new Size(145, 28);
            this.ماده169ToolStripMenuItem.Text = "169";
            // 
            // toolKhFr
            // 
            this.toolKhFr.DropDownItems.AddRange(new ToolStripItem[] {
            this.گزارشاتکالاهادورهایToolStripMenuItem,
            this.گزارشاتحسابهادورهایToolStripMenuItem});
            this.toolKhFr.Name = "toolKhFr";
            this.toolKhFr.Size = new Size(218, 28);
            this.toolKhFr.Text = "Trade Reports";
            this.toolKhFr.Visible = false;
            // 
            // گزارشاتکالاهادورهایToolStripMenuItem
            // 
            this.گزارشاتکالاهادورهایToolStripMenuItem.Name = "گزارشاتکالاهادورهایToolStripMenuItem";
            this.گزارشاتکالاهادورهایToolStripMenuItem.Size = new Size(301, 28);
            this.گزارشاتکالاهادورهایToolStripMenuItem.Text = "گزارشات کالاها دوره ای";
            this.گزارشاتکالاهادورهایToolStripMenuItem.Click += new EventHandler(this.گزارشاتکالاهادورهایToolStripMenuItem_Click);
            // 
            // گزارشاتحسابهادورهایToolStripMenuItem
            // 
            this.گزارشاتحسابهادورهایToolStripMenuItem.Name = "گزارشاتحسابهادورهایToolStripMenuItem";
            this.گزارشاتحسابهادورهایToolStripMenuItem.Size = new Size(301, 28);
            this.گزارشاتحسابهادورهایToolStripMenuItem.Text = "گزارشات حساب ها دوره ای";
            this.گزارشاتحسابهادورهایToolStripMenuItem.Visible = false;
            // 
            // toolDirkard
            // 
            this.toolDirkard.DropDownItems.AddRange(new ToolStripItem[] {
            this.دیرکرددریافتیطلاToolStripMenuItem1,
            this.دیرکردپرداختیطلاToolStripMenuItem,
            this.دیرکرددریافتیریاToolStripMenuItem,
            this.دیرکردپرداختیریالیToolStripMenuItem});
            this.toolDirkard.Name = "toolDirkard";
            this.toolDirkard.Size = new Size(218, 28);
            this.toolDirkard.Text = "Delay Reports";
            this.toolDirkard.Visible = false;
            // 
            // دیرکرددریافتیطلاToolStripMenuItem1
            // 
            this.دیرکرددریافتیطلاToolStripMenuItem1.Name = "دیرکرددریافتیطلاToolStripMenuItem1";
            this.دیرکرددریافتیطلاToolStripMenuItem1.Size = new Size(328, 28);
            this.دیرکرددریافتیطلاToolStripMenuItem1.Text = "Weight Debit Accounts Delay ";
            // 
            // دیرکردپرداختیطلاToolStripMenuItem
            // 
            this.دیرکردپرداختیطلاToolStripMenuItem.Name = "دیرکردپرداختیطلاToolStripMenuItem";
            this.دیرکردپرداختیطلاToolStripMenuItem.Size = new Size(328, 28);
            this.دیرکردپرداختیطلاToolStripMenuItem.Text = "Weight Credit Accounts Delay";
            // 
            // دیرکرددریافتیریاToolStripMenuItem
            // 
            this.دیرکرددریافتیریاToolStripMenuItem.Name = "دیرکرددریافتیریاToolStripMenuItem";
            this.دیرکرددریافتیریاToolStripMenuItem.Size = new Size(328, 28);
            this.دیرکرددریافتیریاToolStripMenuItem.Text = "Debit Accounts Delay IR-Rial";
            // 
            // دیرکردپرداختیریالیToolStripMenuItem
            // 
            this.دیرکردپرداختیریالیToolStripMenuItem.Name = "دیرکردپرداختیریالیToolStripMenuItem";
            this.دیرکردپرداختیریالیToolStripMenuItem.Size = new Size(328, 28);
            this.دیرکردپرداختیریالیToolStripMenuItem.Text = "Credit Accounts Delay IR-Rial";
            // 
            // toolDirkardMoadelHesab
            // 
            this.toolDirkardMoadelHesab.DropDownItems.AddRange(new ToolStripItem[] {
            this.لیستبدهکارانریالیToolStripMenuItem,
            this.لیستبستانکارانریالیToolStripMenuItem1,
            this.لیستبدهکارانطلاToolStripMenuItem,
            this.لیستبستانکارانطلاToolStripMenuItem});
            this.toolDirkardMoadelHesab.Name = "toolDirkardMoadelHesab";
            this.toolDirkardMoadelHesab.Size = new Size(218, 28);
            this.toolDirkardMoadelHesab.Text = "Average Reports";
            this.toolDirkardMoadelHesab.Visible = false;
            // 
            // لیستبدهکارانریالیToolStripMenuItem
            // 
            this.لیستبدهکارانریالیToolStripMenuItem.Name = "لیستبدهکارانریالیToolStripMenuItem";
            this.لیستبدهکارانریالیToolStripMenuItem.Size = new Size(268, 28);
            this.لیستبدهکارانریالیToolStripMenuItem.Text = "لیست بدهکاران ریالی";
            this.لیستبدهکارانریالیToolStripMenuItem.Click += new EventHandler(this.لیستبدهکارانریالیToolStripMenuItem_Click);
            // 
            // لیستبستانکارانریالیToolStripMenuItem1
            // 
            this.لیستبستانکارانریالیToolStripMenuItem1.Name = "لیستبستانکارانریالیToolStripMenuItem1";
            this.لیستبستانکارانریالیToolStripMenuItem1.Size = new Size(268, 28);
            this.لیستبستانکارانریالیToolStripMenuItem1.Text = "لیست بستانکاران ریالی";
            this.لیستبستانکارانریالیToolStripMenuItem1.Click += new EventHandler(this.لیستبستانکارانریالیToolStripMenuItem1_Click);
            // 
            // لیستبدهکارانطلاToolStripMenuItem
            // 
            this.لیستبدهکارانطلاToolStripMenuItem.Name = "لیستبدهکارانطلاToolStripMenuItem";
            this.لیستبدهکارانطلاToolStripMenuItem.Size = new Size(268, 28);
            this.لیستبدهکارانطلاToolStripMenuItem.Text = "لیست بدهکاران طلا";
            this.لیستبدهکارانطلاToolStripMenuItem.Click += new EventHandler(this.لیستبدهکارانطلاToolStripMenuItem_Click);
            // 
            // لیستبستانکارانطلاToolStripMenuItem
            // 
            this.لیستبستانکارانطلاToolStripMenuItem.Name = "لیستبستانکارانطلاToolStripMenuItem";
            this.لیستبستانکارانطلاToolStripMenuItem.Size = new Size(268, 28);
            this.لیستبستانکارانطلاToolStripMenuItem.Text = "لیست بستانکاران طلا";
            this.لیستبستانکارانطلاToolStripMenuItem.Click += new EventHandler(this.لیستبستانکارانطلاToolStripMenuItem_Click);
            // 
            // toolAdmin
            // 
            this.toolAdmin.DropDownItems.AddRange(new ToolStripItem[] {
            this.toolUsMng,
            this.toolBkup,
            this.toolRst,
            this.toolEftetah,
            this.toolParam,
            this.toolCalc,
            this.toolAbout,
            this.toolraAsChek,
            this.toolChangeDoreMali,
            this.نرخطلاToolStripMenuItem,
            this.toolEftetah2});
            this.toolAdmin.Name = "toolAdmin";
            this.toolAdmin.Size = new Size(133, 27);
            this.toolAdmin.Text = "Administrator";
            // 
            // toolUsMng
            // 
            this.toolUsMng.Name = "toolUsMng";
            this.toolUsMng.Size = new Size(253, 28);
            this.toolUsMng.Text = "User Management";
            this.toolUsMng.Click += new EventHandler(this.toolUsMng_Click);
            // 
            // toolBkup
            // 
            this.toolBkup.Name = "toolBkup";
            this.toolBkup.Size = new Size(253, 28);
            this.toolBkup.Text = "Backup Data";
            this.toolBkup.Click += new EventHandler(this.toolBkup_Click);
            // 
            // toolRst
            // 
            this.toolRst.Name = "toolRst";
            this.toolRst.Size = new Size(253, 28);
            this.toolRst.Text = "Restore Data";
            this.toolRst.Click += new EventHandler(this.toolRst_Click);
            // 
            // toolEftetah
            // 
            this.toolEftetah.Name = "toolEftetah";
            this.toolEftetah.Size = new Size(253, 28);
            this.toolEftetah.Text = "New Fiscal Period";
            this.toolEftetah.Click += new EventHandler(this.toolEftetah_Click);
            // 
            // toolParam
            // 
            this.toolParam.Name = "toolParam";
            this.toolParam.Size = new Size(253, 28);
            this.toolParam.Text = "Software Description";
            this.toolParam.Click += new EventHandler(this.toolParam_Click);
            // 
            // toolCalc
            // 
            this.toolCalc.Name = "toolCalc";
            this.toolCalc.Size = new Size(253, 28);
            this.toolCalc.Text = "Calculator";
            this.toolCalc.Click += new EventHandler(this.toolCalc_Click_1);
            // 
            // toolAbout
            // 
            this.toolAbout.Name = "toolAbout";
            this.toolAbout.Size = new Size(253, 28);
            this.toolAbout.Text = "About";
            // 
            // toolraAsChek
            // 
            this.toolraAsChek.Name = "toolraAsChek";
            this.toolraAsChek.Size = new Size(253, 28);
            this.toolraAsChek.Text = "Cheques Average";
            this.toolraAsChek.Click += new EventHandler(this.toolraAsChek_Click);
            // 
            // toolChangeDoreMali
            // 
            this.toolChangeDoreMali.Name = "toolChangeDoreMali";
            this.toolChangeDoreMali.Size = new Size(253, 28);
            this.toolChangeDoreMali.Text = "Select Fiscal Period";
            this.toolChangeDoreMali.Click += new EventHandler(this.toolChangeDoreMali_Click);
            // 
            // نرخطلاToolStripMenuItem
            // 
            this.نرخطلاToolStripMenuItem.Name = "نرخطلاToolStripMenuItem";
            this.نرخطلاToolStripMenuItem.Size = new Size(253, 28);
            this.نرخطلاToolStripMenuItem.Text = "Gold Fee";
            this.نرخطلاToolStripMenuItem.Click += new EventHandler(this.نرخطلاToolStripMenuItem_Click);
            // 
            // toolEftetah2
            // 
            this.toolEftetah2.Name = "toolEftetah2";
            this.toolEftetah2.Size = new Size(253, 28);
            this.toolEftetah2.Text = "افتتاحیه میان دوره";
            this.toolEftetah2.Visible = false;
            this.toolEftetah2.Click += new EventHandler(this.toolEftetah2_Click);
            // 
            // toolExit
            // 
            this.toolExit.DropDownItems.AddRange(new ToolStripItem[] {
            this.toolYes,
            this.toolNo});
            this.toolExit.Name = "toolExit";
            this.toolExit.Size = new Size(52, 27);
            this.toolExit.Text = "Exit";
            this.toolExit.Click += new EventHandler(this.toolExit_Click);
            // 
            // toolYes
            // 
            this.toolYes.Name = "toolYes";
            this.toolYes.Size = new Size(109, 28);
            this.toolYes.Text = "Yes";
            this.toolYes.Click += new EventHandler(this.toolYes_Click);
            // 
            // toolNo
            // 
            this.toolNo.Name = "toolNo";
            this.toolNo.Size = new Size(109, 28);
            this.toolNo.Text = "No";
            // 
            // timer1
            // 
            this.timer1.Tick += new EventHandler(this.timer1_Tick);
            // 
            // _o_lblAddress
            // 
            this._o_lblAddress.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
            this._o_lblAddress.AutoSize = true;
            this._o_lblAddress.BackColor = Color.WhiteSmoke;
            this._o_lblAddress.Font = new Font("Tahoma", 12F);
            this._o_lblAddress.ForeColor = Color.Maroon;
            this._o_lblAddress.Location = new Point(12, 627);
            this._o_lblAddress.Name = "_o_lblAddress";
            this._o_lblAddress.RightToLeft = RightToLeft.Yes;
            this._o_lblAddress.Size = new Size(280, 19);
            this._o_lblAddress.TabIndex = 18;
            this._o_lblAddress.Text = "Sample City Contact:+1-555-0100";
            // 
            // _o_lblTarah
            // 
            this._o_lblTarah.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
            this._o_lblTarah.AutoSize = true;
            this._o_lblTarah.BackColor = Color.WhiteSmoke;
            this._o_lblTarah.Font = new Font("Tahoma", 12F);
            this._o_lblTarah.ForeColor = Color.Maroon;
            this._o_lblTarah.Location = new Point(12, 669);
            this._o_lblTarah.Name = "_o_lblTarah";
            this._o_lblTarah.RightToLeft = RightToLeft.Yes;
            this._o_lblTarah.Size = new Size(448, 19);
            this._o_lblTarah.TabIndex = 11;
            this._o_lblTarah.Text = "Developer And Designer : Sample Developer +1-555-0101";
            // 
            // _o_lblDate
            // 
            this._o_lblDate.BackColor = Color.Transparent;
            this._o_lblDate.Font = new Font("Tahoma", 15F);
            this._o_lblDate.ForeColor = Color.Black;
            this._o_lblDate.Location = new Point(936, 31);
            this._o_lblDate.Name = "_o_lblDate";
            this._o_lblDate.Size = new Size(408, 31);
            this._o_lblDate.TabIndex = 17;
            this._o_lblDate.Text = "13:00:00 AM";
            // 
            // _o_lblDoreMali
            // 
            this._o_lblDoreMali.BackColor = Color.Transparent;
            this._o_lblDoreMali.Font = new Font("Tahoma", 15F);
            this._o_lblDoreMali.ForeColor = Color.Black;
            this._o_lblDoreMali.Location = new Point(1113, 67);
            this._o_lblDoreMali.Name = "_o_lblDoreMali";
            this._o_lblDoreMali.Size = new Size(231, 36);
            this._o_lblDoreMali.TabIndex = 16;
            this._o_lblDoreMali.Text = "2019 Year";
            this._o_lblDoreMali.Click += new EventHandler(this._o_lblDoreMali_Click);
            // 
            // _a_C_Pic1
            // 
            this._a_C_Pic1.BackColor = Color.Transparent;
            this._a_C_Pic1.BackgroundImageLayout = ImageLayout.None;
            this._a_C_Pic1.Image = global::Telbelio.Properties.Resources.Z_LOGO;
            this._a_C_Pic1.Location = new Point(1145, 476);
            this._a_C_Pic1.Name = "_a_C_Pic1";
            this._a_C_Pic1.Size = new Size(423, 254);
            this._a_C_Pic1.SizeMode = PictureBoxSizeMode.StretchImage;
            this._a_C_Pic1.TabIndex = 15;
            this._a_C_Pic1.TabStop = false;
            this._a_C_Pic1.Click += new EventHandler(this._a_C_Pic1_Click);
            // 
            // _o_lblMark
            // 
            this._o_lblMark.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this._o_lblMark.BackColor = Color.Transparent;
            this._o_lblMark.Font = new Font("B Esfehan", 34F, FontStyle.Bold);
            this._o_lblMark.ForeColor = Color.NavajoWhite;
            this._o_lblMark.Location = new Point(0, 246);
            this._o_lblMark.Name = "_o_lblMark";
            this._o_lblMark.RightToLeft = RightToLeft.Yes;
            this._o_lblMark.Size = new Size(1344, 105);
            this._o_lblMark.TabIndex = 14;
            this._o_lblMark.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // _o_lblTime
            // 
            this._o_lblTime.BackColor = Color.Transparent;
            this._o_lblTime.Font = new Font("B Titr", 15F, FontStyle.Bold);
            this._o_lblTime.ForeColor = Color.Black;
            this._o_lblTime.Location = new Point(513, 280);
            this._o_lblTime.Name = "_o_lblTime";
            this._o_lblTime.Size = new Size(236, 36);
            this._o_lblTime.TabIndex = 12;
            this._o_lblTime.Text = "13:00:00 ظهر بخیر";
            // 
            // _o_lblHead2
            // 
            this._o_lblHead2.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this._o_lblHead2.AutoSize = true;
            this._o_lblHead2.BackColor = Color.Transparent;
            this._o_lblHead2.Font = new Font("Tahoma", 16F);
            this._o_lblHead2.ForeColor = Color.DimGray;
            this._o_lblHead2.Location = new Point(664, 66);
            this._o_lblHead2.Name = "_o_lblHead2";
            this._o_lblHead2.RightToLeft = RightToLeft.Yes;
            this._o_lblHead2.Size = new Size(125, 27);
            this._o_lblHead2.TabIndex = 10;
            this._o_lblHead2.Text = "ZomoroD24";
            // 
            // _o_lblHead1
            // 
            this._o_lblHead1.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this._o_lblHead1.AutoSize = true;
            this._o_lblHead1.BackColor = Color.Transparent;
            this._o_lblHead1.Font = new Font("Tahoma", 14F);
            this._o_lblHead1.ForeColor = Color.DimGray;
            this._o_lblHead1.Location = new Point(506, 113);
            this._o_lblHead1.Name = "_o_lblHead1";
            this._o_lblHead1.RightToLeft = RightToLeft.Yes;
            this._o_lblHead1.Size = new Size(471, 23);
            this._o_lblHead1.TabIndex = 9;
            this._o_lblHead1.Text = "Gold Silver Jewlery Management System - Version 1.14\r\n";
            // 
            // Frm1
            // 
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.BackgroundImageLayout = ImageLayout.Stretch;
            this.ClientSize = new Size(1344, 742);
            this.Controls.Add(this._o_lblAddress);
            this.Controls.Add(this._o_lblTarah);
            this.Controls.Add(this._o_lblDate);
            this.Controls.Add(this._o_lblDoreMali);
            this.Controls.Add(this._a_C_Pic1);
            this.Controls.Add(this._o_lblMark);
            this.Controls.Add(this._o_lblTime);
            this.Controls.Add(this._o_lblHead2);
            this.Controls.Add(this._o_lblHead1);
            this.Controls.Add(this.menuStrip1);
            this.ForeColor = Color.Black;
            this.Icon = ((Icon)(resources.GetObject("$this.Icon")));
            this.MainMenuStrip = this.menuStrip1;
            this.Name = "Frm1";
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "Gold Silver Jewlery Management System - ZomoroD24 // Ver 1.1.5";
            this.WindowState = FormWindowState.Maximized;
            this.FormClosing += new FormClosingEventHandler(this.Frm1_FormClosing);
            this.FormClosed += new FormClosedEventHandler(this.Frm1_FormClosed);
            this.Load += new EventHandler(this.Frm1_Load);
            this.Shown += new EventHandler(this.Form1_Shown);
            this.DoubleClick += new EventHandler(this.Frm1_DoubleClick);
            this.menuStrip1.ResumeLayout(false);
            this.menuStrip1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this._a_C_Pic1)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

    }
}
