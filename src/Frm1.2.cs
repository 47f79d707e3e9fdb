using System;
using System.IO;
using System.Net.NetworkInformation;
using System.Windows.Forms;
using WelriBex;
using Telbelio.Classes.Db.Admin.Backup;
using Telbelio.Classes.Db.Admin.Eftetah;
using Telbelio.Classes.Db.Chart.A000;
using Telbelio.Classes.Db.Chart.A100;
using Telbelio.Classes.Db.Chart.A200;
using Telbelio.Classes.Db.Chart.A300;
using Telbelio.Classes.Db.Chart.A400;
using Telbelio.Classes.Db.Chart.A500;
using Telbelio.Classes.Db.Chart.A600;
using Telbelio.Classes.Db.Chart.A700;
using Telbelio.Classes.Db.Chart.A800;
using Telbelio.Classes.PUB.DB;
using Telbelio.Forms.Admin.Backup;
using Telbelio.Forms.Admin.Edit247.FrInfo;
using Telbelio.Forms.Admin.Edit247.FrInfo.FrInBank;
using Telbelio.Forms.Admin.Edit247.FrInfo.FrInModire;
using Telbelio.Forms.Admin.Edit247.FrInfo.FrInName;
using Telbelio.Forms.Admin.Login;
using Telbelio.Forms.Baha.Bar.Baha.BarPurchase;
using Telbelio.Forms.Baha.Bar.Baha.BarPurchase.FrParameters;
using Telbelio.Forms.Baha.Bar.Baha.BarSale;
using Telbelio.Forms.Baha.Bar.Report.Reports.BarReport.RolBala;
using Telbelio.Forms.Baha.Bar.Report.Reports.BarReport.RolDakhlOkhrojKol;
using Telbelio.Forms.Baha.Bar.Report.Reports.BarReport.RolDastkariOmumi;
using Telbelio.Forms.Baha.Bar.Report.Reports.BarReport.RolErsal;
using Telbelio.Forms.Baha.Exchange.KarmozdExchange;
using Telbelio.Forms.Baha.Exchange.KarmozdExchange.Parameter;
using Telbelio.Forms.Baha.Exchange.Exchange.PrExchange;
using Telbelio.Forms.Baha.Exchange.FrSarKhat;
using Telbelio.Forms.Baha.Exchange.QuickSale;
using Telbelio.Forms.Baha.Exchange.Report.KarmozdReport.FrDaramadKarmozd;
using Telbelio.Forms.Baha.Exchange.Report.KarmozdReport.FrKarmozdSales;
using Telbelio.Forms.Baha.Recieve_Payment.Payment;
using Telbelio.Forms.Baha.Recieve_Payment.Receive.PrProgress._2_Moshtari;
using Telbelio.Forms.Baha.Recieve_Payment.Receive.PrProgress._2_Moshtari.Has330;
using Telbelio.Forms.Baha.Recieve_Payment.Receive.PrProgress._2_Moshtari.Has330.Hes156_Has113;
using Telbelio.Forms.Baha.Recieve_Payment.Receive.PrProgress._2_Moshtari.Has330.LockProgress;
using Telbelio.Forms.Baha.Recieve_Payment.Receive.PrProgress._2_Moshtari.Son_dar;
using Telbelio.Forms.Daftar.A000_Dashboard._1_erja_admin;
using Telbelio.Forms.Daftar.A000_Dashboard._1_erja_admin.DashboardCharts.A100;
using Telbelio.Forms.Daftar.A000_Dashboard._1_erja_admin.DashboardCharts.A200;
using Telbelio.Forms.Daftar.A000_Dashboard._1_erja_admin.DashboardCharts.A300;
using Telbelio.Forms.Daftar.A000_Dashboard._1_erja_admin.DashboardCharts.A400;
using Telbelio.Forms.Daftar.A000_Dashboard._1_erja_admin.DashboardCharts.A500;
using Telbelio.Forms.Daftar.A000_Dashboard._1_erja_admin.DashboardCharts.A600;
using Telbelio.Forms.Daftar.A000_Dashboard._1_erja_admin.DashboardCharts.A700;
using Telbelio.Forms.Daftar.A000_Dashboard._1_erja_admin.DashboardCharts.A800;
using Telbelio.Forms.Daftar.A000_Dashboard._99_nout_vared.semat;
using Telbelio.Forms.Daftar.A100_onvan.F000_Dashboard._1_erja_admin;
using Telbelio.Forms.Daftar.A200_Kol;
using Telbelio.Forms.Daftar.A300_Moin;
using Telbelio.Forms.Daftar.A400_Tafsili;
using Telbelio.Forms.Daftar.A400_Tafsili.A400_100.F000_Dashboard._1_erja_admin;
using Telbelio.Forms.Daftar.A500_Anbar;
using Telbelio.Forms.Daftar.A600_Fee;
using Telbelio.Forms.Daftar.A700_Mobile;
using Telbelio.Forms.Daftar.A800_Adam;
using Telbelio.Forms.Hesab.A000_Dashboard.F000_Dashboard._1_erja_admin;
using Telbelio.Forms.Hesab.A100_onvan.A000_Dashboard._1_erja_admin;
using Telbelio.Forms.Hesab.A200_Kol.A000_Dashboard._1_erja_admin;
using Telbelio.Forms.Hesab.A300_Moin.A000_Dashboard._1_erja_admin;
using Telbelio.Forms.Hesab.A400_Tafsili.A000_Dashboard._1_erja_admin;
using Telbelio.Forms.Hesab.A500_Anbar.F000_Dashboard;
using Telbelio.Forms.Hesab.A600_Fee.A000_Dashboard._1_erja_admin;
using Telbelio.Forms.Hesab.A700_Mobile.A000_Dashboard._1_erja_admin;
using Telbelio.Forms.Hesab.A800_Adam.A000_Dashboard._1_erja_admin;
using Telbelio.Forms.Hesabdari.A000_Dashboard;
using Telbelio.Forms.Hesabdari.A000_Dashboard.F000_Dashboard._1_erja_admin;
using Telbelio.Forms.Hesabdari.A100_onvan;
using Telbelio.Forms.Hesabdari.A150_Gozaresh.Poshtibangozaresh._1_ShowAllTaraz;
using Telbelio.Forms.Hesabdari.A200_Kol;
using Telbelio.Forms.Hesabdari.A300_Moin;
using Telbelio.Forms.Hesabdari.A400_Tafsili;
using Telbelio.Forms.Hesabdari.A500_Anbar;
using Telbelio.Forms.Hesabdari.A600_Fee;
using Telbelio.Forms.Hesabdari.A700_Mobile;
using Telbelio.Forms.Hesabdari.A800_Adam;
using Telbelio.Forms.Kardex.KardexManage;
using Telbelio.Forms.Kardex.KardexManage.FrGoodManage.FrComplex;
using Telbelio.Forms.Kardex.KardexManage.FrGoodManage.FrComplex.FrComplexHotkey;
using Telbelio.Forms.Kardex.KardexManage.FrGoodManage.FrGroup;
using Telbelio.Forms.Kardex.KardexManage.FrGoodManage.FrGroup.FrGroupHotkey;
using Telbelio.Forms.Kardex.KardexManage.FrGoodManage.FrGroup.FrPrintHotKey;
using Telbelio.Forms.Kardex.KardexManage.FrGoodManage.FrGroup.FrSalePrint;
using Telbelio.Forms.Kardex.KardexManage.Rpt.Anbar;
using Telbelio.Forms.Kardex.KardexSanadForush;
using Telbelio.Forms.Kardex.KardexSanadForush.FrClearPring;
using Telbelio.Forms.Kardex.KardexSanadForush.FrForoshDetailType;
using Telbelio.Forms.Kardex.KardexSanadForush.FrSaleOther;
using Telbelio.Forms.Kardex.KardexSanadForush.KardexSalesFactor.FrCrystal;
using Telbelio.Forms.Kardex.KardexSanadForush.KardexSalesFactor.FrStimul;
using Telbelio.Forms.Kardex.KardexSanadForush.KardexSalesFactor.FrSanadTohidi;
using Telbelio.Forms.Kardex.KardexSanadKharid;
using Telbelio.Forms.Kardex.KardexSanadKharid.FrDiffCode;
using Telbelio.Forms.Kardex.KardexSanadKharid.FrPurshasePrint;
using Telbelio.Forms.Kardex.KardexSanadKharid.FrPurshaseWeight;
using Telbelio.Forms.Kardex.KardexSanadKharid.KardexBuyFactor.FrCrystal;
using Telbelio.Forms.Kardex.KardexSanadKharid.KardexBuyFactor.FrStimul;
using Telbelio.Forms.Kardex.KardexSanadKharid.KardexBuyFactor.FrSanadTohidi;
using Telbelio.Forms.Kardex.KardexSanadTolid;
using Telbelio.Forms.Kardex.KardexSanadTolid.FrFormulRizeAshegheDir;
using Telbelio.Forms.Kardex.KardexSanadTolid.FrFormulRizeTala;
using Telbelio.Forms.Kardex.KardexSanadTolid.FrMablaghForoshTala;
using Telbelio.Forms.Kardex.KardexSanadTolid.FrMablaghKharidTala;
using Telbelio.Forms.Kardex.KardexSanadTolid.FrOmriTeah;
using Telbelio.Forms.Kardex.KardexSanadTolid.FrOnvanForoshTala;
using Telbelio.Forms.Kardex.KardexSanadTolid.FrOnvanKharidTala;
using Telbelio.Forms.Kardex.KardexSanadTolid.FrSaatForushTala;
using Telbelio.Forms.Kardex.KardexSanadTolid.FrSaatKharidTala;
using Telbelio.Forms.Kardex.KardexSanadTolid.FrSanadTolid;
using Telbelio.Forms.Kardex.KardexSanadTolid.FrSanadTolid.KardexProduceFactor.FrCrystal;
using Telbelio.Forms.Kardex.KardexSanadTolid.FrSanadTolid.KardexProduceFactor.FrStimul;
using Telbelio.Forms.Kardex.KardexSanadTolid.FrSanadTolid.KardexProduceFactor.FrSanadTohidi;
using Telbelio.Forms.Kardex.KardexSanadTolid.FrTayinAshegheDirTala;
using Telbelio.Forms.Kardex.KardexSanadTolid.FrTayinAyarForushTala;
using Telbelio.Forms.Kardex.KardexSanadTolid.FrTayinAyarKharidTala;
using Telbelio.Forms.Kardex.KardexSanadTolid.FrTayinOnvanForushTala;
using Telbelio.Forms.Kardex.KardexSanadTolid.FrTayinOnvanKharidTala;
using Telbelio.Forms.Kardex.KardexSanadTolid.FrTolidReport;
using Telbelio.Forms.Menu.Editor.Employee;
using Telbelio.Forms.Menu.Editor.Onvan;
using Telbelio.Forms.Menu.Editor.OnvanKala;
using Telbelio.Forms.Menu.Editor.OnvanTafsili;
using Telbelio.Forms.Menu.Report.NameFrm.FrTelephoneBook;
using Telbelio.Forms.Menu.Tamin;
using Telbelio.Forms.Menu.Tamin.TaminUtils;
using Telbelio.Forms.Menu.Tarazname;
using Telbelio.Forms.Menu.Utils;
using Telbelio.Forms.Menu.Utils.FrodvardeAvalDoreModadi;
using Telbelio.Forms.Menu.Utils.SanadAkharDoreh;
using Telbelio.Forms.Menu.Utils.SaveSanadFaal;
using Telbelio.Forms.Menu.Utils.SaveSanadTaraz;
using Telbelio.Forms.Menu.Vared;
using Telbelio.Forms.Menu.Vared.Aba.SanadAbKhale;
using Telbelio.Forms.Menu.Vared.Credit.SanadAbShode;
using Telbelio.Forms.Menu.Vared.Tree.A100;
using Telbelio.Forms.Menu.Vared.Tree.A200;
using Telbelio.Forms.Menu.Vared.Tree.A300;
using Telbelio.Forms.Menu.Vared.Tree.A400;
using Telbelio.Forms.Menu.Vared.Tree.A500;
using Telbelio.Forms.Menu.Vared.Tree.A600;
using Telbelio.Forms.Menu.Vared.Tree.A700;
using Telbelio.Forms.Menu.Vared.Tree.A800;
using Telbelio.Forms.Mobile.MobileChargeCode.BuyCharge;
using Telbelio.Forms.Mobile.MobileChargeCode.BuyChargeShatabdi;
using Telbelio.Forms.Mobile.MobileChargeCode.BuyChargeSite;
using Telbelio.Forms.Mobile.MobileChargeCode.SaleCharge;
using Telbelio.Forms.Mobile.MobileChargeCode.SaleChargeMTN;
using Telbelio.Forms.Mobile.MobileChargeCode.SaleChargeMTNGhabz;
using Telbelio.Forms.Mobile.MobileChargeCode.SaleChargeMTNSimcart;
using Telbelio.Forms.Mobile.MobileChargeCode.SaleChargeMTNTablet;
using Telbelio.Forms.Mobile.MobileChargeCode.SaleChargeTablet;
using Telbelio.Forms.Mobile.MobileEditor.MobileChargeType;
using Telbelio.Forms.Mobile.MobileEditor.MobileChargeType.FrTypeNetUtils;
using Telbelio.Forms.Mobile.MobileEditor.MobilePelakType;
using Telbelio.Forms.Mobile.MobileEditor.MobileTypeCharge;
using Telbelio.Forms.Mobile.Telephone.TelephoneCharge;
using Telbelio.Forms.Mobile.Telephone.TelephoneCharge.FrTelephoneUtils;
using Telbelio.Forms.Mobile.Telephone.TelephoneCharge.FrTelephoneUtils.FrPrintSmsCenter;
using Telbelio.Forms.Mobile.Telephone.TelephoneEditor.TelephoneCenter;
using Telbelio.Forms.Mobile.Telephone.TelephoneReceipt;
using Telbelio.Forms.Mobile.Telephone.TelephoneReport.TelephoneReceiptReport;
using Telbelio.Forms.Mobile.Telephone.TelephoneToUser;
using Telbelio.Forms.Mobile.Telephone.TelephoneToUser.FrPrintextNO;
using Telbelio.Forms.Mobile.Telephone.TelephoneToUser.FrTelephoneUtils;
using Telbelio.Forms.Mobile.Telephone.TelephoneToUser.FrTelephoneUtils.FrTelePrintHotkey;
using Telbelio.Forms.Utilities.FrRequirement;
using Telbelio.Forms.Utilities.FrSystem;
using Telbelio.Menu.Editor.CodeBarConfig;
using Telbelio.Menu.Editor.FrInquiry;
using Telbelio.Menu.Editor.InquiryReading;
using Telbelio.Menu.Editor.Parameters;
using Telbelio.Menu.Editor.version;
using Telbelio.Menu.PrintFactors;
using Telbelio.Menu.Report.NameFrm;
using Telbelio.Menu.Report.NameFrm.forPelak;
using Telbelio.Menu.Report.NameFrm.FrSearchSanad;
using Telbelio.Menu.Report.NameFrm.FrSelectKol;
using Telbelio.Menu.Report.NameFrm.FrSelectMoin;
using Telbelio.Menu.Report.NameFrm.FrSelectTafsili;
using Telbelio.Menu.Report.NameFrm.FrSelectTafsili2;
using Telbelio.Menu.Report.Selection;
using Telbelio.Menu.Utils;
using Telbelio.Menu.Utils.TransferUtils;
using D24;

namespace Telbelio
{
    public partial class Frm1 : Form
    {
        private void toolEftetah_Click(object sender, EventArgs e)
        {
            // Yes means clear the current data, No means open a new year in a new database, and
            // Cancel means do nothing. The result is compared as an enum name string, so "Yes" and
            // "No" must keep matching the DialogResult names.
            var msgResult = new MsgBox().ShowMessage(Handle.ToInt32(), "لطفا قبل از این عملیات پشتیبانی مطمئن تهیه نمایید ،اطلاعات موجود کاملا پاک می شود ، انتخاب نمایید", "! سال جدید  ", "حذف اطلاعات جاری", "سال جدید ", "صرفه نظر", MessageBoxButtons.YesNoCancel, MessageBoxIcon.Exclamation, MessageBoxDefaultButton.Button3, MessageBoxOptions.RightAlign).ToString();
            bool _lBool;
            if (msgResult == "Yes")
            {
                //ایا مطمئنید ؟
                if (new MsgBox().ShowMessage(Handle.ToInt32(), "اطلاعات حتما پاک شود؟", "! پاک کردن اطلاعات قبلی  ", "بلی", "خیر", "", MessageBoxButtons.YesNo, MessageBoxIcon.Exclamation, MessageBoxDefaultButton.Button2, MessageBoxOptions.RightAlign) ==
                    DialogResult.Yes)
                    //ایا مطمئنید ؟
                    if (new MsgBox().ShowMessage(Handle.ToInt32(), "آیا کلیه اطلاعات حتما پاک شود؟", "! پاک کردن همه اطلاعات قبلی  ", "بلی", "خیر", "", MessageBoxButtons.YesNo, MessageBoxIcon.Exclamation, MessageBoxDefaultButton.Button2, MessageBoxOptions.RightAlign) ==
                        DialogResult.Yes)
                    {
                        // Clearing all data needs two more confirmations after the first choice.
                        // Each of them defaults to the No button, so pressing Enter cannot wipe
                        // the data by accident.
                        new _a_C_Eftetah_db()._a_G_DeleteAll();
                        new MsgBox().ShowMessage(Handle.ToInt32(), "کلیه اطلاعات پاک شد", "! پایان عملیات ", "تایید", "", "", MessageBoxButtons.OK, MessageBoxIcon.Exclamation, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                    }
            }
            else
            {
                if (msgResult == "No")
                {
                    var _actiobNo = 0;
                    // The new database number is one more than the last one. If _a_G_GetLastDB
                    // returns 5, the new database is "tala6".
                    _actiobNo = new _a_C_mydb()._a_G_GetLastDB() + 1;
                    //ایا مطمئنید ؟
                    if (new MsgBox().ShowMessage(Handle.ToInt32(), "آیا مطمئن هستید؟", "! سال جدید با اطلاعات نام ها و یا با مانده حسابها باز می شود  ", "بلی", "خیر", "", MessageBoxButtons.YesNo, MessageBoxIcon.Exclamation, MessageBoxDefaultButton.Button2, MessageBoxOptions.RightAlign) ==
                        DialogResult.Yes)
                    {
                        //ایا مطمئنید ؟
                        if (new MsgBox().ShowMessage(Handle.ToInt32(), "آیا مانده های دوره قبل منتقل شود ؟", "! انتقال مانده حسابها ", "بلی", "خیر", "", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2, MessageBoxOptions.RightAlign) ==
                            DialogResult.Yes)
                        {
                            // _myDate is filled by the enter-key handler of the date popup. If the
                            // popup is closed without entering a date, _myDate keeps whatever it
                            // held before.
                            _o_frmMyDate = new FrPopGetDate();
                            _o_frmMyDate._a_e_enterKeyDate += _o_frmMyDate__a_e_enterKeyDate;
                            _o_frmMyDate.ShowDialog();

                            //variable initialize
                            var expSeke = FrParameters._isEnteghalSeke;
                            var expTree = false;
                            var tChangeMovgude113ToD = false;
                            var tTotalSeke = false;
                            if (expSeke)
                            {
                                if (new MsgBox().ShowMessage(Handle.ToInt32(), "آیا موجودی سکه حساب اشخاص منتقل شود ؟", "! سند افتتاحیه سکه", "بلی", "خیر", "", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2, MessageBoxOptions.RightAlign) ==
                                    DialogResult.Yes)
                                {
                                    expSeke = true;
                                    if (new MsgBox().ShowMessage(Handle.ToInt32(), "آیا مانده سکه های غیربانکی در حساب مشتری منتقل شود ؟", "! سند افتتاحیه مانده  سکه های غیره بانکی", "بلی", "خیر", "", MessageBoxButtons.YesNo, MessageBoxIcon.Question,
                                            MessageBoxDefaultButton.Button2, MessageBoxOptions.RightAlign) ==
                                        DialogResult.Yes)
                                        tTotalSeke = true;
                                    else
                                        tTotalSeke = false;
                                    // expTree is set from the question about carrying over
                                    // zero-balance coin accounts. It is passed in the expTree
                                    // position of _a_G_CREATE_DB.
                                    if (new MsgBox().ShowMessage(Handle.ToInt32(), "آیا مانده حساب های صفر موجودی سکه منتقل شود ؟", "! سند افتتاحیه مانده حساب های صفر سکه", "بلی", "خیر", "", MessageBoxButtons.YesNo, MessageBoxIcon.Question,
                                            MessageBoxDefaultButton.Button2, MessageBoxOptions.RightAlign) ==
                                        DialogResult.Yes)
                                        expTree = true;
                                    else
                                        expTree = false;
                                }
                                else
                                {
                                    expSeke = false;
                                }
                            }

                            //موجودی 113
                            if (new MsgBox().ShowMessage(Handle.ToInt32(), "آیا موجودی آبشده با کد 113 تفکیکی به تفکیک منتقل شود یا جمعی ؟", "! انتقال موجودی کد 113", "تجمیعی", "تفکیکی", "", MessageBoxButtons.YesNo, MessageBoxIcon.Question,
                                    MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign) ==
                                DialogResult.Yes)
                                tChangeMovgude113ToD = false;
                            else
                                tChangeMovgude113ToD = true;
                            //سود و زیان

                            if (new MsgBox().ShowMessage(Handle.ToInt32(), "آیا سود و زیان به سرمایه بسته شود ؟", "! سند افتتاحیه ", "بلی", "خیر", "", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2, MessageBoxOptions.RightAlign) ==
                                DialogResult.Yes)
                                _lBool =
                                    new _a_C_Eftetah_db()._a_G_CREATE_DB("tala" + _actiobNo, _a_P_DbName, true, true, _myDate, expSeke, expTree,
                                        tChangeMovgude113ToD, tTotalSeke);
                            else
                                _lBool =
                                    new _a_C_Eftetah_db()._a_G_CREATE_DB("tala" + _actiobNo, _a_P_DbName, true, false, _myDate, expSeke,
                                        expTree, tChangeMovgude113ToD, tTotalSeke);
                        }
                        else
                        {
                            // When balances are not carried over, the database is created with
                            // every option false. The string "NOT DATE" is passed in place of a
                            // date.
                            _lBool =
                                new _a_C_Eftetah_db ()._a_G_CREATE_DB ("tala" + _actiobNo, _a_P_DbName, false, false, "NOT DATE", false, false, false, false);
                        }

                        // The session switches to the new database only after creation succeeds.
                        // On failure _a_P_DbName and currentDbName keep pointing at the old year.
                        if (_lBool)
                        {
                            _a_P_DbName = "tala" + _actiobNo;
                            currentDbName = _a_P_DbName;
                            new MsgBox().ShowMessage(Handle.ToInt32(), "کلیه اطلاعات منتقل  شد", "! پایان عملیات ", "تایید", "", "", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                        }
                        else
                        {
                            new MsgBox().ShowMessage(Handle.ToInt32(), "عملیات انجام نشد", "! خطا عملیات ", "تایید", "", "", MessageBoxButtons.OK, MessageBoxIcon.Exclamation, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                        }
                    }
                }

            }

        }

        private void toolChangeDoreMali_Click(object sender, EventArgs e)
        {

            // _a_P_IsDialogForm makes the login run as a modal dialog. The login and setSal events
            // are wired before ShowDialog so that choosing a period raises them on this form.
            var myfrm = new FrLogin
            {
                _a_P_isDialogForm = true
            };
            myfrm._a_e_login += _o_frm__a_e_login;
            myfrm._a_e_setSal += _o_frm__a_e_setSal;
            myfrm.ShowDialog();


        }

        private void toolBkup_Click(object sender, EventArgs e)
        {
            //DECLARE Var
            var bkupLocal = false;

            // Only a user whose type is the system-administrator title may back up, unless
            // _isNotBkupAdmin is true. Any other user leaves silently, with no message.
            if (_a_P_TypeID != "مدیر سیستم" && FrParameters._isNotBkupAdmin != true) return;
            _o_cmd = new _a_C_bkup();
            var tURL = "";
            var tPath = "NULL"; //zip file

            var isBkupVal = false;
            // The database backup always goes to the fixed name bkup2.bak inside _BkupURL, so each
            // run overwrites the last one. That folder is created further down, before the backup
            // call, because _a_G_Backup writes into it.
            var bkupURL = FrParameters._BkupURL + @"\bkup2.bak";
            var _filePath = new FileInfo(bkupURL);
            //backup file
            try
            {
                // The keyboard layout is switched to English for the file dialogs. Both the normal
                // path and the outer catch switch it back to Farsi, so every exit after this point
                // must do the same. The early returns above do not.
                var _O_EngConv = new AriaControls();
                _O_EngConv.english();

                // With no cloud e-mail set, the choice is between a save dialog and an automatic
                // desktop name. With an e-mail set, a three-way prompt comes first: local, e-mail
                // or cancel.
                if (Program.EmailCloud == "")
                {
                    if (Program.IsCloud == false)
                    {
                        var saveFileDialog1 = new SaveFileDialog();
                        saveFileDialog1.ShowDialog();
                        // The user gives no extension, so ".zip" is added to the chosen name.
                        // Entering "data" produces "data.zip". Closing the dialog leaves FileName
                        // empty and the method returns before anything is written.
                        if (saveFileDialog1.FileName != "")
                            tURL = saveFileDialog1.FileName + ".zip";
                        else
                            return;
                    }
                    else
                    {
                        // In cloud mode the name is built from the desktop path, "BKUP", the date
                        // in format 4 and the current time. Together these give one file per run,
                        // with no dialog shown.
                        tURL = Program.MyDesktopUrl + "\\BKUP" + new AriaDate().DateMbeSh(DateTime.Now, 4) +
                               new AriaDate()._a_g_GetTime2Now() + ".zip";
                    }
                }
                else
                {
                    var msgResult = new MsgBox().ShowMessage(Handle.ToInt32(), "نحوه ذخیره پشتیبانی اطلاعات ", "! انتخاب ", "محلی", "ایمیل", "صرفه نظر", MessageBoxButtons.YesNoCancel,
                        MessageBoxIcon.Question,
                        MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign).ToString();
                    //جای فایل پشتیبانی
                    if (msgResult == "Yes")
                    {
                        if (Program.IsCloud == false)
                        {
                            var saveFileDialog1 = new SaveFileDialog();
                            saveFileDialog1.ShowDialog();
                            if (saveFileDialog1.FileName != "")
                                tURL = saveFileDialog1.FileName + ".zip";
                            else
                                return;
                        }
                        else
                        {
                            tURL = Program.MyDesktopUrl + "\\BKUP" + new AriaDate().DateMbeSh(DateTime.Now, 4) +
                                   new AriaDate()._a_g_GetTime2Now() + ".zip";
                        }
                    }
                    else
                    {
                        // Here "No" is the e-mail button. It sets bkupLocal, so on this path the
                        // flag means "send by e-mail", not "save locally", and tURL stays empty.
                        if (msgResult == "No")
                            bkupLocal = true;
                        else
                            return;
                    }
                }

                // An existing target zip is deleted first because File.Copy without overwrite
                // throws when the destination is already there.
                if (File.Exists(tURL))
                    File.Delete(tURL);
                if (!Directory.Exists(FrParameters._BkupURL))
                    Directory.CreateDirectory(FrParameters._BkupURL);
                //backup database
                isBkupVal = _o_cmd._a_G_Backup(_a_P_DbName, bkupURL);
                // Zipping runs even when _a_G_Backup returned false, so the zip can hold an older
                // bkup2.bak left in _BkupURL. Only isBkupVal decides below whether the zip is
                // copied or mailed.
                if (!new BelvaTro()._a_G_Zip(_filePath, ref tPath))
                    new MsgBox().ShowMessage(Handle.ToInt32(), "نگهداری اطلاعات با موفقیت انجام نشد", "! خطای نگهداری ", "تایید", "", "", MessageBoxButtons.OK,
                        MessageBoxIcon.Hand,
                        MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                // The inner catch is there so a failed copy or send only shows a message. The
                // method then still reaches the Farsi switch-back.
                try
                {
                    if (isBkupVal)
                    {
                        if (!bkupLocal)
                        {
                            // With no server path, the zip written by _a_G_Zip into tPath is
                            // copied. With a server path, the copy is taken from bkup2.zip on the
                            // server folder, which has to exist there already.
                            if (FrParameters._ServerURL == "")
                            {
                                File.Copy(tPath, tURL);
                            }
                            else
                                File.Copy(FrParameters._ServerURL + @"\bkup2.zip", tURL);


                            new MsgBox().ShowMessage(Handle.ToInt32(), "نگهداری اطلاعات با موفقیت انجام شد", "! اتمام نگهداری اطلاعات ", "تایید", "", "", MessageBoxButtons.OK,
                                MessageBoxIcon.Exclamation,
                                MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                        }
                        else
                        {
                            if (FrParameters._ServerURL == "")
                            {
                                // Both SMTP calls send the zip built by this method, or the copy
                                // under _ServerURL when that is set, to Program.EmailCloud. The
                                // file name in tURL is never used on this path.
                                if (new BelvaTro()._a_G_SendEmail("smtp.gmail.com", 587, "SMTP_USER", "SMTP_PASSWORD",
                                    "backup@mailer.example", Program.EmailCloud, "  پشتیبانی دستی " + new AriaDate().DateMbeSh(DateTime.Now, 5), "",
                                    tPath))
                                {
                                    new MsgBox().ShowMessage(Handle.ToInt32(), "پشتیبانی به ایمیل با موفقیت ارسال گردید", "! ارسال ایمیل ", "تایید", "", "", MessageBoxButtons.OK,
                                        MessageBoxIcon.Asterisk,
                                        MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                                }
                                else
                                    new MsgBox().ShowMessage(Handle.ToInt32(),
                                        "پشتیبانی  به ایمیل با موفقیت ارسال نشد لطفا ارتباط سیستم با اینترنت را بررسی نمایید در غیر اینصورت با پشتیبانی سیستم تماس بگیرید",
                                        "! خطای ارسال ", "تایید", "", "", MessageBoxButtons.OK, MessageBoxIcon.Hand,
                                        MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                            }
                            else
                            {
                                if (new BelvaTro()._a_G_SendEmail("smtp.gmail.com", 587, "SMTP_USER", "SMTP_PASSWORD",
                                    "backup@mailer.example", Program.EmailCloud, "  پشتیبانی دستی " + new AriaDate().DateMbeSh(DateTime.Now, 5), "",
                                    FrParameters._ServerURL + @"\bkup2.zip"))
                                {
                                    new MsgBox().ShowMessage(Handle.ToInt32(), "پشتیبانی به ایمیل با موفقیت ارسال گردید", "! ارسال ایمیل ", "تایید", "", "", MessageBoxButtons.OK,
                                        MessageBoxIcon.Asterisk,
                                        MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                                }
                                else
                                    new MsgBox().ShowMessage(Handle.ToInt32(),
                                        "پشتیبانی  به ایمیل با موفقیت ارسال نشد لطفا ارتباط سیستم با اینترنت را بررسی نمایید در غیر اینصورت با پشتیبانی سیستم تماس بگیرید",
                                        "! خطای ارسال ", "تایید", "", "", MessageBoxButtons.OK, MessageBoxIcon.Hand,
                                        MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                            }
                        }
                    }
                    else
                    {
                        new MsgBox().ShowMessage(Handle.ToInt32(), "نگهداری اطلاعات با موفقیت انجام نشد", "! خطای نگهداری ", "تایید", "", "", MessageBoxButtons.OK,
                            MessageBoxIcon.Hand,
                            MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                    }
                }
                catch
                {
                    new MsgBox().ShowMessage(Handle.ToInt32(), "نگهداری اطلاعات با موفقیت انجام نشد", "! خطای نگهداری ", "تایید", "", "", MessageBoxButtons.OK, MessageBoxIcon.Hand,
                        MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                }

                _O_EngConv.farsi();
            }
            catch (Exception ex)
            {
                // The raw exception text is shown first, then the standard failure box. The Farsi
                // switch is done on a fresh AriaControls, because the one made in the try block is
                // out of scope here.
                MessageBox.Show(ex.Message);
                new MsgBox().ShowMessage(Handle.ToInt32(), "نگهداری اطلاعات با موفقیت انجام نشد", "! خطای نگهداری ", "تایید", "", "", MessageBoxButtons.OK, MessageBoxIcon.Hand,
                    MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                var _O_EngConv = new AriaControls();
                _O_EngConv.farsi();
            }
        }

        private void toolRst_Click(object sender, EventArgs e)
        {
            FileInfo _filePath = null;
            // Restore is offered only outside cloud mode. In cloud mode the button does nothing.
            if (Program.IsCloud == false)
            {
                if (new MsgBox().ShowMessage(Handle.ToInt32(), "اطلاعات بازیابی شود؟", "! پاک کردن اطلاعات قبلی  ", "بلی", "خیر", "", MessageBoxButtons.YesNo, MessageBoxIcon.Exclamation, MessageBoxDefaultButton.Button2, MessageBoxOptions.RightAlign) ==
                    DialogResult.Yes)
                {
                    //ایا مطمئنید ؟
                    if (new MsgBox().ShowMessage(Handle.ToInt32(), "اطلاعات حتما پاک شود؟", "! پاک کردن اطلاعات قبلی  ", "بلی", "خیر", "", MessageBoxButtons.YesNo, MessageBoxIcon.Exclamation, MessageBoxDefaultButton.Button2, MessageBoxOptions.RightAlign) ==
                        DialogResult.Yes)
                    {
                        var bkupFile = "";

                        //select source
                        using (var _openFileDialog1 = new OpenFileDialog())
                        {
                            // Both .bak and .zip are accepted. A cancelled dialog leaves FileName
                            // empty, File.Exists is then false, and a "file not found" message is
                            // shown.
                            _openFileDialog1.Filter = "BACKUP Files (*.bak)|*.bak|ZIP Files (*.zip) |*.zip";
                            _openFileDialog1.ShowDialog();
                            bkupFile = _openFileDialog1.FileName;
                        }


                        //if file exists
                        if (File.Exists(bkupFile))
                        {
                            //check whether zip or bak
                            FrProgress _o_frm;
                            // The type is chosen from the last three characters, compared
                            // case-sensitively. A file ending in ".ZIP" is therefore treated as a
                            // .bak.
                            if (bkupFile.Substring(bkupFile.Length - 3, 3) == "zip")
                            {
                                var bkupZipFile = new FileInfo(bkupFile);
                                // A zip is extracted first, and the extracted file is what gets
                                // restored. If extraction fails the method returns without any
                                // message.
                                if (!new BelvaTro()._a_G_UnZip(bkupZipFile, ref _filePath)) return;
                                bkupFile = _filePath.FullName;
                                _o_frm = new FrProgress
                                {
                                    _a_P_DbName = _a_P_DbName,
                                    _a_P_FileName = bkupFile
                                };
                                _o_frm.ShowDialog();
                            }
                            else
                            {
                                _o_frm = new FrProgress
                                {
                                    _a_P_DbName = _a_P_DbName,
                                    _a_P_FileName = bkupFile
                                };
                                _o_frm.ShowDialog();
                            }

                            //close all form
                            _o_frm__a_e_paramClose();
                            _f_setClearVersion();
                            _f_setUpgradeVersion();
                            // Only the temporary extracted file and its whole folder are removed,
                            // and only for zip restores. For a .bak, _filePath stays null and the
                            // source file is left alone.
                            if (_filePath != null && Directory.Exists(_filePath.DirectoryName))
                            {
                                File.Delete(_filePath.FullName);
                                Directory.Delete(_filePath.DirectoryName, true);
                            }
                        }
                        else
                            new MsgBox().ShowMessage(Handle.ToInt32(), "فایل پشتیبانی مورد نظر یافت نشد", "! اخطار ", "تایید", "", "", MessageBoxButtons.OK,
                                MessageBoxIcon.Exclamation,
                                MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                    }
                }



            }

        }

    }
}
