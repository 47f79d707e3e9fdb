namespace Telbelio.Forms.Admin.Admin
{
    partial class FrmUserPermissions
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            System.Windows.Forms.TreeNode treeNode1 = new System.Windows.Forms.TreeNode("ثبت فاکتور");
            System.Windows.Forms.TreeNode treeNode2 = new System.Windows.Forms.TreeNode("عناوین کالا");
            System.Windows.Forms.TreeNode treeNode3 = new System.Windows.Forms.TreeNode("عناوین حساب");
            System.Windows.Forms.TreeNode treeNode4 = new System.Windows.Forms.TreeNode("تعریف عناوین", new System.Windows.Forms.TreeNode[] {
            treeNode2,
            treeNode3});
            System.Windows.Forms.TreeNode treeNode5 = new System.Windows.Forms.TreeNode("ثبت خط تولید");
            System.Windows.Forms.TreeNode treeNode6 = new System.Windows.Forms.TreeNode("ثبت سند حسابداری");
            System.Windows.Forms.TreeNode treeNode7 = new System.Windows.Forms.TreeNode("ثبت حواله");
            System.Windows.Forms.TreeNode treeNode8 = new System.Windows.Forms.TreeNode("ثبت نقدی");
            System.Windows.Forms.TreeNode treeNode9 = new System.Windows.Forms.TreeNode("ثبت تسویه ");
            System.Windows.Forms.TreeNode treeNode10 = new System.Windows.Forms.TreeNode("خرید و فروش", new System.Windows.Forms.TreeNode[] {
            treeNode7,
            treeNode8,
            treeNode9});
            System.Windows.Forms.TreeNode treeNode11 = new System.Windows.Forms.TreeNode("ثبت سفارش");
            System.Windows.Forms.TreeNode treeNode12 = new System.Windows.Forms.TreeNode("ویرایش", new System.Windows.Forms.TreeNode[] {
            treeNode1,
            treeNode4,
            treeNode5,
            treeNode6,
            treeNode10,
            treeNode11});
            System.Windows.Forms.TreeNode treeNode13 = new System.Windows.Forms.TreeNode("دفتر معین وزنی / ریالی");
            System.Windows.Forms.TreeNode treeNode14 = new System.Windows.Forms.TreeNode("دفتر معین ارزی / ریالی");
            System.Windows.Forms.TreeNode treeNode15 = new System.Windows.Forms.TreeNode("دفتر معین ارزی / ريالی / وزنی");
            System.Windows.Forms.TreeNode treeNode16 = new System.Windows.Forms.TreeNode("دفتر معین وزنی / ریالی عیار دوم");
            System.Windows.Forms.TreeNode treeNode17 = new System.Windows.Forms.TreeNode("دفاتر معین", new System.Windows.Forms.TreeNode[] {
            treeNode13,
            treeNode14,
            treeNode15,
            treeNode16});
            System.Windows.Forms.TreeNode treeNode18 = new System.Windows.Forms.TreeNode("دفتر کل");
            System.Windows.Forms.TreeNode treeNode19 = new System.Windows.Forms.TreeNode("دفاتر کل", new System.Windows.Forms.TreeNode[] {
            treeNode18});
            System.Windows.Forms.TreeNode treeNode20 = new System.Windows.Forms.TreeNode("دفتر روزنامه وزنی / ریالی");
            System.Windows.Forms.TreeNode treeNode21 = new System.Windows.Forms.TreeNode("دفتر روزنامه ارزی / ریالی");
            System.Windows.Forms.TreeNode treeNode22 = new System.Windows.Forms.TreeNode("مغایرت روزنامه");
            System.Windows.Forms.TreeNode treeNode23 = new System.Windows.Forms.TreeNode("دفاتر روزنامه", new System.Windows.Forms.TreeNode[] {
            treeNode20,
            treeNode21,
            treeNode22});
            System.Windows.Forms.TreeNode treeNode24 = new System.Windows.Forms.TreeNode("دفاتر حسابداری", new System.Windows.Forms.TreeNode[] {
            treeNode17,
            treeNode19,
            treeNode23});
            System.Windows.Forms.TreeNode treeNode25 = new System.Windows.Forms.TreeNode("تراز آزمایشی ريالی");
            System.Windows.Forms.TreeNode treeNode26 = new System.Windows.Forms.TreeNode("تراز آزمایشی ارزی");
            System.Windows.Forms.TreeNode treeNode27 = new System.Windows.Forms.TreeNode("تراز آزمایشی", new System.Windows.Forms.TreeNode[] {
            treeNode25,
            treeNode26});
            System.Windows.Forms.TreeNode treeNode28 = new System.Windows.Forms.TreeNode("موجودی کلی");
            System.Windows.Forms.TreeNode treeNode29 = new System.Windows.Forms.TreeNode("موجودی گروه کلی");
            System.Windows.Forms.TreeNode treeNode30 = new System.Windows.Forms.TreeNode("موجودی تفکیکی آبشده");
            System.Windows.Forms.TreeNode treeNode31 = new System.Windows.Forms.TreeNode("موجودی تفکیکی ساخته");
            System.Windows.Forms.TreeNode treeNode32 = new System.Windows.Forms.TreeNode("موجودی بارکد");
            System.Windows.Forms.TreeNode treeNode33 = new System.Windows.Forms.TreeNode("موجودی کالا", new System.Windows.Forms.TreeNode[] {
            treeNode28,
            treeNode29,
            treeNode30,
            treeNode31,
            treeNode32});
            System.Windows.Forms.TreeNode treeNode34 = new System.Windows.Forms.TreeNode("کاردکس کالا");
            System.Windows.Forms.TreeNode treeNode35 = new System.Windows.Forms.TreeNode("گردش آب شده");
            System.Windows.Forms.TreeNode treeNode36 = new System.Windows.Forms.TreeNode("گردش کار ساخته");
            System.Windows.Forms.TreeNode treeNode37 = new System.Windows.Forms.TreeNode("گردش داخلی کارگاه");
            System.Windows.Forms.TreeNode treeNode38 = new System.Windows.Forms.TreeNode("گردش کالا", new System.Windows.Forms.TreeNode[] {
            treeNode34,
            treeNode35,
            treeNode36,
            treeNode37});
            System.Windows.Forms.TreeNode treeNode39 = new System.Windows.Forms.TreeNode("مغایرت کاردکس");
            System.Windows.Forms.TreeNode treeNode40 = new System.Windows.Forms.TreeNode("گزارش شرطی");
            System.Windows.Forms.TreeNode treeNode41 = new System.Windows.Forms.TreeNode("موجودی", new System.Windows.Forms.TreeNode[] {
            treeNode33,
            treeNode38,
            treeNode39,
            treeNode40});
            System.Windows.Forms.TreeNode treeNode42 = new System.Windows.Forms.TreeNode("جستجوی یک چک");
            System.Windows.Forms.TreeNode treeNode43 = new System.Windows.Forms.TreeNode("جستجوی لیست چک");
            System.Windows.Forms.TreeNode treeNode44 = new System.Windows.Forms.TreeNode("جستجو چک", new System.Windows.Forms.TreeNode[] {
            treeNode42,
            treeNode43});
            System.Windows.Forms.TreeNode treeNode45 = new System.Windows.Forms.TreeNode("دریافتنی");
            System.Windows.Forms.TreeNode treeNode46 = new System.Windows.Forms.TreeNode("پرداختنی");
            System.Windows.Forms.TreeNode treeNode47 = new System.Windows.Forms.TreeNode("لیست چکهای موجود", new System.Windows.Forms.TreeNode[] {
            treeNode45,
            treeNode46});
            System.Windows.Forms.TreeNode treeNode48 = new System.Windows.Forms.TreeNode("لیست چکهای وصول نشده");
            System.Windows.Forms.TreeNode treeNode49 = new System.Windows.Forms.TreeNode("لیست چک", new System.Windows.Forms.TreeNode[] {
            treeNode47,
            treeNode48});
            System.Windows.Forms.TreeNode treeNode50 = new System.Windows.Forms.TreeNode("اعلام وصول چک شخصی");
            System.Windows.Forms.TreeNode treeNode51 = new System.Windows.Forms.TreeNode("جستجو و اصلاح وضعیت چک");
            System.Windows.Forms.TreeNode treeNode52 = new System.Windows.Forms.TreeNode("وضعیت چک", new System.Windows.Forms.TreeNode[] {
            treeNode50,
            treeNode51});
            System.Windows.Forms.TreeNode treeNode53 = new System.Windows.Forms.TreeNode("مغایرت چک");
            System.Windows.Forms.TreeNode treeNode54 = new System.Windows.Forms.TreeNode("چکها", new System.Windows.Forms.TreeNode[] {
            treeNode44,
            treeNode49,
            treeNode52,
            treeNode53});
            System.Windows.Forms.TreeNode treeNode55 = new System.Windows.Forms.TreeNode("ریز حساب");
            System.Windows.Forms.TreeNode treeNode56 = new System.Windows.Forms.TreeNode("عملکرد حساب");
            System.Windows.Forms.TreeNode treeNode57 = new System.Windows.Forms.TreeNode("سود حاصل از حساب");
            System.Windows.Forms.TreeNode treeNode58 = new System.Windows.Forms.TreeNode("عملکرد ساخته سال جاری");
            System.Windows.Forms.TreeNode treeNode59 = new System.Windows.Forms.TreeNode("عملکرد ساخته سال قبل");
            System.Windows.Forms.TreeNode treeNode60 = new System.Windows.Forms.TreeNode("ریز حساب کل");
            System.Windows.Forms.TreeNode treeNode61 = new System.Windows.Forms.TreeNode("حساب ریالی", new System.Windows.Forms.TreeNode[] {
            treeNode55,
            treeNode56,
            treeNode57,
            treeNode58,
            treeNode59,
            treeNode60});
            System.Windows.Forms.TreeNode treeNode62 = new System.Windows.Forms.TreeNode("ارزی / وزنی");
            System.Windows.Forms.TreeNode treeNode63 = new System.Windows.Forms.TreeNode("ارزی / ریالی");
            System.Windows.Forms.TreeNode treeNode64 = new System.Windows.Forms.TreeNode("حساب ارزی", new System.Windows.Forms.TreeNode[] {
            treeNode62,
            treeNode63});
            System.Windows.Forms.TreeNode treeNode65 = new System.Windows.Forms.TreeNode("مغایرت فاکتور");
            System.Windows.Forms.TreeNode treeNode66 = new System.Windows.Forms.TreeNode("گزارش حساب", new System.Windows.Forms.TreeNode[] {
            treeNode61,
            treeNode64,
            treeNode65});
            System.Windows.Forms.TreeNode treeNode67 = new System.Windows.Forms.TreeNode("بدهکاران وزنی");
            System.Windows.Forms.TreeNode treeNode68 = new System.Windows.Forms.TreeNode("بستانکاران وزنی");
            System.Windows.Forms.TreeNode treeNode69 = new System.Windows.Forms.TreeNode("بدهکاران ریالی");
            System.Windows.Forms.TreeNode treeNode70 = new System.Windows.Forms.TreeNode("بستانکاران ریالی");
            System.Windows.Forms.TreeNode treeNode71 = new System.Windows.Forms.TreeNode("بدهکاران بستانکاران کد");
            System.Windows.Forms.TreeNode treeNode72 = new System.Windows.Forms.TreeNode("لیست دوره ای ", new System.Windows.Forms.TreeNode[] {
            treeNode67,
            treeNode68,
            treeNode69,
            treeNode70,
            treeNode71});
            System.Windows.Forms.TreeNode treeNode73 = new System.Windows.Forms.TreeNode("دریافتی وزنی روز");
            System.Windows.Forms.TreeNode treeNode74 = new System.Windows.Forms.TreeNode("پرداختی وزنی روز");
            System.Windows.Forms.TreeNode treeNode75 = new System.Windows.Forms.TreeNode("لیست اقساط روز");
            System.Windows.Forms.TreeNode treeNode76 = new System.Windows.Forms.TreeNode("لیست روزانه", new System.Windows.Forms.TreeNode[] {
            treeNode73,
            treeNode74,
            treeNode75});
            System.Windows.Forms.TreeNode treeNode77 = new System.Windows.Forms.TreeNode("لیست حساب", new System.Windows.Forms.TreeNode[] {
            treeNode72,
            treeNode76});
            System.Windows.Forms.TreeNode treeNode78 = new System.Windows.Forms.TreeNode("جستجو");
            System.Windows.Forms.TreeNode treeNode79 = new System.Windows.Forms.TreeNode("گزارش روزانه", new System.Windows.Forms.TreeNode[] {
            treeNode24,
            treeNode27,
            treeNode41,
            treeNode54,
            treeNode66,
            treeNode77,
            treeNode78});
            System.Windows.Forms.TreeNode treeNode80 = new System.Windows.Forms.TreeNode("سود و زیان دوره ای");
            System.Windows.Forms.TreeNode treeNode81 = new System.Windows.Forms.TreeNode("سود و زیان روزانه");
            System.Windows.Forms.TreeNode treeNode82 = new System.Windows.Forms.TreeNode("تراز نامه");
            System.Windows.Forms.TreeNode treeNode83 = new System.Windows.Forms.TreeNode("گزارشات سود و زیان ", new System.Windows.Forms.TreeNode[] {
            treeNode80,
            treeNode81,
            treeNode82});
            System.Windows.Forms.TreeNode treeNode84 = new System.Windows.Forms.TreeNode("آمار فروش ساخته");
            System.Windows.Forms.TreeNode treeNode85 = new System.Windows.Forms.TreeNode("گزارش تجمیعی");
            System.Windows.Forms.TreeNode treeNode86 = new System.Windows.Forms.TreeNode("صورت وضعیت");
            System.Windows.Forms.TreeNode treeNode87 = new System.Windows.Forms.TreeNode("بیلان ها", new System.Windows.Forms.TreeNode[] {
            treeNode84,
            treeNode85,
            treeNode86});
            System.Windows.Forms.TreeNode treeNode88 = new System.Windows.Forms.TreeNode("دریافت / پرداخت");
            System.Windows.Forms.TreeNode treeNode89 = new System.Windows.Forms.TreeNode("خرید / فروش");
            System.Windows.Forms.TreeNode treeNode90 = new System.Windows.Forms.TreeNode("گزارشات اسناد", new System.Windows.Forms.TreeNode[] {
            treeNode88,
            treeNode89});
            System.Windows.Forms.TreeNode treeNode91 = new System.Windows.Forms.TreeNode("عملکردها", new System.Windows.Forms.TreeNode[] {
            treeNode83,
            treeNode87,
            treeNode90});
            System.Windows.Forms.TreeNode treeNode92 = new System.Windows.Forms.TreeNode("خرید و فروش مشمول");
            System.Windows.Forms.TreeNode treeNode93 = new System.Windows.Forms.TreeNode("ماده 169");
            System.Windows.Forms.TreeNode treeNode94 = new System.Windows.Forms.TreeNode("ارزش افزوده", new System.Windows.Forms.TreeNode[] {
            treeNode92,
            treeNode93});
            System.Windows.Forms.TreeNode treeNode95 = new System.Windows.Forms.TreeNode("گزارشات کالاهای دوره ای");
            System.Windows.Forms.TreeNode treeNode96 = new System.Windows.Forms.TreeNode("گزارشات حساب های دوره ای");
            System.Windows.Forms.TreeNode treeNode97 = new System.Windows.Forms.TreeNode("خرید و فروش", new System.Windows.Forms.TreeNode[] {
            treeNode95,
            treeNode96});
            System.Windows.Forms.TreeNode treeNode98 = new System.Windows.Forms.TreeNode("دیرکرد دریافتی وزنی");
            System.Windows.Forms.TreeNode treeNode99 = new System.Windows.Forms.TreeNode("دیرکرد پرداختی وزنی");
            System.Windows.Forms.TreeNode treeNode100 = new System.Windows.Forms.TreeNode("دیرکرد دریافتی ریالی");
            System.Windows.Forms.TreeNode treeNode101 = new System.Windows.Forms.TreeNode("دبرکرد پرداختی ریالی");
            System.Windows.Forms.TreeNode treeNode102 = new System.Windows.Forms.TreeNode("دیرکردها", new System.Windows.Forms.TreeNode[] {
            treeNode98,
            treeNode99,
            treeNode100,
            treeNode101});
            System.Windows.Forms.TreeNode treeNode103 = new System.Windows.Forms.TreeNode("لیست بدهکاران ریالی");
            System.Windows.Forms.TreeNode treeNode104 = new System.Windows.Forms.TreeNode("لیست بستانکاران ریالی");
            System.Windows.Forms.TreeNode treeNode105 = new System.Windows.Forms.TreeNode("لیست بدهکاران وزنی");
            System.Windows.Forms.TreeNode treeNode106 = new System.Windows.Forms.TreeNode("لیست بستانکاران وزنی");
            System.Windows.Forms.TreeNode treeNode107 = new System.Windows.Forms.TreeNode("معدل گیری", new System.Windows.Forms.TreeNode[] {
            treeNode103,
            treeNode104,
            treeNode105,
            treeNode106});
            System.Windows.Forms.TreeNode treeNode108 = new System.Windows.Forms.TreeNode("گزارش دوره ای", new System.Windows.Forms.TreeNode[] {
            treeNode91,
            treeNode94,
            treeNode97,
            treeNode102,
            treeNode107});
            System.Windows.Forms.TreeNode treeNode109 = new System.Windows.Forms.TreeNode("تغییر دوره مالی");
            System.Windows.Forms.TreeNode treeNode110 = new System.Windows.Forms.TreeNode("مدیریت کاربران");
            System.Windows.Forms.TreeNode treeNode111 = new System.Windows.Forms.TreeNode("پشتیبانی اطلاعات");
            System.Windows.Forms.TreeNode treeNode112 = new System.Windows.Forms.TreeNode("بازیابی اطلاعات");
            System.Windows.Forms.TreeNode treeNode113 = new System.Windows.Forms.TreeNode("سال جدید");
            System.Windows.Forms.TreeNode treeNode114 = new System.Windows.Forms.TreeNode("مشخصات");
            System.Windows.Forms.TreeNode treeNode115 = new System.Windows.Forms.TreeNode("راس گیری");
            System.Windows.Forms.TreeNode treeNode116 = new System.Windows.Forms.TreeNode("نرخ طلا");
            System.Windows.Forms.TreeNode treeNode117 = new System.Windows.Forms.TreeNode("درباره");
            System.Windows.Forms.TreeNode treeNode118 = new System.Windows.Forms.TreeNode("مدیریت", new System.Windows.Forms.TreeNode[] {
            treeNode109,
            treeNode110,
            treeNode111,
            treeNode112,
            treeNode113,
            treeNode114,
            treeNode115,
            treeNode116,
            treeNode117});
            System.Windows.Forms.TreeNode treeNode119 = new System.Windows.Forms.TreeNode("زمرد کار");
            System.Windows.Forms.TreeNode treeNode120 = new System.Windows.Forms.TreeNode("زمرد من");
            System.Windows.Forms.TreeNode treeNode121 = new System.Windows.Forms.TreeNode("زمرد همراه");
            System.Windows.Forms.TreeNode treeNode122 = new System.Windows.Forms.TreeNode("زمرد", new System.Windows.Forms.TreeNode[] {
            treeNode119,
            treeNode120,
            treeNode121});
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle5 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle6 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle7 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle8 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.TreeNode treeNode123 = new System.Windows.Forms.TreeNode("مشاهده");
            System.Windows.Forms.TreeNode treeNode124 = new System.Windows.Forms.TreeNode("ثبت");
            System.Windows.Forms.TreeNode treeNode125 = new System.Windows.Forms.TreeNode("اصلاح");
            System.Windows.Forms.TreeNode treeNode126 = new System.Windows.Forms.TreeNode("حذف");
            System.Windows.Forms.TreeNode treeNode127 = new System.Windows.Forms.TreeNode("مانده حساب");
            System.Windows.Forms.TreeNode treeNode128 = new System.Windows.Forms.TreeNode("چاپ فاکتور");
            System.Windows.Forms.TreeNode treeNode129 = new System.Windows.Forms.TreeNode("ارسال");
            System.Windows.Forms.TreeNode treeNode130 = new System.Windows.Forms.TreeNode("اصلاح افتتاحیه");
            System.Windows.Forms.TreeNode treeNode131 = new System.Windows.Forms.TreeNode("مانده طلا");
            System.Windows.Forms.TreeNode treeNode132 = new System.Windows.Forms.TreeNode("مانده سکه");
            System.Windows.Forms.TreeNode treeNode133 = new System.Windows.Forms.TreeNode("مانده خزانه");
            System.Windows.Forms.TreeNode treeNode134 = new System.Windows.Forms.TreeNode("نمایش جمع");
            System.Windows.Forms.TreeNode treeNode135 = new System.Windows.Forms.TreeNode("دریافت");
            System.Windows.Forms.TreeNode treeNode136 = new System.Windows.Forms.TreeNode("پرداخت");
            System.Windows.Forms.TreeNode treeNode137 = new System.Windows.Forms.TreeNode("خرید");
            System.Windows.Forms.TreeNode treeNode138 = new System.Windows.Forms.TreeNode("فروش");
            System.Windows.Forms.TreeNode treeNode139 = new System.Windows.Forms.TreeNode("پولی خرید");
            System.Windows.Forms.TreeNode treeNode140 = new System.Windows.Forms.TreeNode("پولی فروش");
            System.Windows.Forms.TreeNode treeNode141 = new System.Windows.Forms.TreeNode("مشاهده");
            System.Windows.Forms.TreeNode treeNode142 = new System.Windows.Forms.TreeNode("اصلاح مشخصات");
            System.Windows.Forms.TreeNode treeNode143 = new System.Windows.Forms.TreeNode("اصلاح رمز");
            System.Windows.Forms.TreeNode treeNode144 = new System.Windows.Forms.TreeNode("غیر فعال کردن");
            System.Windows.Forms.TreeNode treeNode145 = new System.Windows.Forms.TreeNode("گزارش");
            this._o_TxTUsername = new Telbelio.Classes.PUB.CTRL._a_C_TxT();
            this._o_btnSave = new Telbelio.Classes.PUB.CTRL._a_C_Btn();
            this._o_tbAccess = new Telbelio.Classes.PUB.CTRL._a_C_Tab();
            this.tabMenu = new System.Windows.Forms.TabPage();
            this._o_trMenu = new Telbelio.Classes.PUB.CTRL._a_C_Tree();
            this.tabHesab = new System.Windows.Forms.TabPage();
            this._o_cmbTypeHesab = new Telbelio.Classes.PUB.CTRL._a_C_Cmb();
            this._o_BtnrRemoveHesab = new Telbelio.Classes.PUB.CTRL._a_C_Btn();
            this._o_cmbTypeAccessHesab = new Telbelio.Classes.PUB.CTRL._a_C_Cmb();
            this._o_btnSabtHesab = new Telbelio.Classes.PUB.CTRL._a_C_Btn();
            this._o_TxTNameHesab = new Telbelio.Classes.PUB.CTRL._a_C_TxT();
            this._o_TxTCodeHesab = new Telbelio.Classes.PUB.CTRL._a_C_TxT();
            this._o_grpHesab = new Telbelio.Classes.PUB.CTRL._a_C_Groups();
            this._o_gridHesab = new Telbelio.Classes.PUB.CTRL._a_C_EGrid();
            this.serial_menu_hesab = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.code_hesab = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.menu_access_hesab = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.tabKala = new System.Windows.Forms.TabPage();
            this._o_cmbTypeKala = new Telbelio.Classes.PUB.CTRL._a_C_Cmb();
            this._o_BtnrRemoveKala = new Telbelio.Classes.PUB.CTRL._a_C_Btn();
            this._o_TxTCodeKala = new Telbelio.Classes.PUB.CTRL._a_C_TxT();
            this._o_cmbTypeAccessKala = new Telbelio.Classes.PUB.CTRL._a_C_Cmb();
            this._o_btnSabtKala = new Telbelio.Classes.PUB.CTRL._a_C_Btn();
            this._o_TxTNameKala = new Telbelio.Classes.PUB.CTRL._a_C_TxT();
            this._o_grpKala = new Telbelio.Classes.PUB.CTRL._a_C_Groups();
            this._o_gridKala = new Telbelio.Classes.PUB.CTRL._a_C_EGrid();
            this.serial_menu_kala = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.code_kala = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.access_menu_kala = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.tabFactor = new System.Windows.Forms.TabPage();
            this._o_trFactor = new Telbelio.Classes.PUB.CTRL._a_C_Tree();
            this.tabUser = new System.Windows.Forms.TabPage();
            this._o_trUser = new Telbelio.Classes.PUB.CTRL._a_C_Tree();
            this._o_tbAccess.SuspendLayout();
            this.tabMenu.SuspendLayout();
            this.tabHesab.SuspendLayout();
            this._o_grpHesab.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this._o_gridHesab)).BeginInit();
            this.tabKala.SuspendLayout();
            this._o_grpKala.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this._o_gridKala)).BeginInit();
            this.tabFactor.SuspendLayout();
            this.tabUser.SuspendLayout();
            this.SuspendLayout();
            // 
            // _o_TxTUsername
            // 
            this._o_TxTUsername._a_p_float = 0;
            this._o_TxTUsername._a_p_int = 0;
            this._o_TxTUsername._a_P_isDateMiladi = true;
            this._o_TxTUsername._a_P_isEnterNextTab = true;
            this._o_TxTUsername._a_P_isFullSelectText = false;
            this._o_TxTUsername._a_P_isNot0Digit = false;
            this._o_TxTUsername._a_P_isNullTxt = false;
            this._o_TxTUsername._a_P_isPassCtrl = false;
            this._o_TxTUsername._a_P_isTitleTxt = false;
            this._o_TxTUsername._a_p_lblvalue = false;
            this._o_TxTUsername._a_p_MaxLength = 100;
            this._o_TxTUsername._a_p_StateTxt = "بیحالت";
            this._o_TxTUsername._a_P_ValueTitleTxT = "";
            this._o_TxTUsername.BackColor = System.Drawing.SystemColors.Window;
            this._o_TxTUsername.Enabled = false;
            this._o_TxTUsername.Font = new System.Drawing.Font("B Koodak", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this._o_TxTUsername.InsertKeyMode = System.Windows.Forms.InsertKeyMode.Overwrite;
            this._o_TxTUsername.Location = new System.Drawing.Point(16, 22);
            this._o_TxTUsername.Mask = "CCCCCCCCCCCCCCCCCCCCCCCCCCCCCCCCCCCCCCCCCCCCCCCCCCCCCCCCCCCCCCCCCCCCCCCCCCCCCCCCCCCCCCCCCCCCCCCCCCCC";
            this._o_TxTUsername.Name = "_o_TxTUsername";
            this._o_TxTUsername.PromptChar = ' ';
            this._o_TxTUsername.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this._o_TxTUsername.Size = new System.Drawing.Size(756, 35);
            this._o_TxTUsername.TabIndex = 25;
            this._o_TxTUsername.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // _o_btnSave
            // 
            this._o_btnSave._a_P_isNextTab = false;
            this._o_btnSave.BackColor = System.Drawing.Color.White;
            this._o_btnSave.Font = new System.Drawing.Font("B Titr", 16F, System.Drawing.FontStyle.Bold);
            this._o_btnSave.Image = global::Telbelio.Properties.Resources.save_icon_Master;
            this._o_btnSave.Location = new System.Drawing.Point(16, 680);
            this._o_btnSave.Name = "_o_btnSave";
            this._o_btnSave.Size = new System.Drawing.Size(75, 75);
            this._o_btnSave.TabIndex = 2;
            this._o_btnSave.UseVisualStyleBackColor = false;
            this._o_btnSave.Click += new System.EventHandler(this._o_btnSave_Click);
            this._o_btnSave.KeyDown += new System.Windows.Forms.KeyEventHandler(this._o_grid_KeyDown);
            // 
            // _o_tbAccess
            // 
            this._o_tbAccess.Controls.Add(this.tabMenu);
            this._o_tbAccess.Controls.Add(this.tabHesab);
            this._o_tbAccess.Controls.Add(this.tabKala);
            this._o_tbAccess.Controls.Add(this.tabFactor);
            this._o_tbAccess.Controls.Add(this.tabUser);
            this._o_tbAccess.Font = new System.Drawing.Font("B Koodak", 12F, System.Drawing.FontStyle.Bold);
            this._o_tbAccess.Location = new System.Drawing.Point(12, 85);
            this._o_tbAccess.Name = "_o_tbAccess";
            this._o_tbAccess.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this._o_tbAccess.RightToLeftLayout = true;
            this._o_tbAccess.SelectedIndex = 0;
            this._o_tbAccess.Size = new System.Drawing.Size(760, 592);
            this._o_tbAccess.TabIndex = 1;
            // 
            // tabMenu
            // 
            this.tabMenu.Controls.Add(this._o_trMenu);
            this.tabMenu.Location = new System.Drawing.Point(4, 37);
            this.tabMenu.Name = "tabMenu";
            this.tabMenu.Padding = new System.Windows.Forms.Padding(3);
            this.tabMenu.Size = new System.Drawing.Size(752, 551);
            this.tabMenu.TabIndex = 0;
            this.tabMenu.Text = "ویرایش";
            this.tabMenu.UseVisualStyleBackColor = true;
            // 
            // _o_trMenu
            // 
            this._o_trMenu._a_P_setTikOrNotTikSubNodes = true;
            this._o_trMenu.CheckBoxes = true;
            this._o_trMenu.Font = new System.Drawing.Font("B Koodak", 12F, System.Drawing.FontStyle.Bold);
            this._o_trMenu.Location = new System.Drawing.Point(6, 6);
            this._o_trMenu.Name = "_o_trMenu";
            treeNode1.Name = "toolFactor";
            treeNode1.Text = "ثبت فاکتور";
            treeNode2.Name = "toolKala";
            treeNode2.Text = "عناوین کالا";
            treeNode3.Name = "toolOnvan";
            treeNode3.Text = "عناوین حساب";
            treeNode4.Name = "toolAnavin";
            treeNode4.Text = "تعریف عناوین";
            treeNode5.Name = "toolTolid";
            treeNode5.Text = "ثبت خط تولید";
            treeNode6.Name = "toolSanad";
            treeNode6.Text = "ثبت سند حسابداری";
            treeNode7.Name = "toolHavaleSabt";
            treeNode7.Text = "ثبت حواله";
            treeNode8.Name = "toolNaghdiSabt";
            treeNode8.Text = "ثبت نقدی";
            treeNode9.Name = "toolHavaleTasvieh";
            treeNode9.Text = "ثبت تسویه ";
            treeNode10.Name = "toolHavale";
            treeNode10.Text = "خرید و فروش";
            treeNode11.Name = "toolOrderSave";
            treeNode11.Text = "ثبت سفارش";
            treeNode12.Name = "toolVirayesh";
            treeNode12.Text = "ویرایش";
            treeNode13.Name = "toolDaftarMoein";
            treeNode13.Text = "دفتر معین وزنی / ریالی";
            treeNode14.Name = "toolMoeinArz";
            treeNode14.Text = "دفتر معین ارزی / ریالی";
            treeNode15.Name = "toolMoeinArzRialGrm";
            treeNode15.Text = "دفتر معین ارزی / ريالی / وزنی";
            treeNode16.Name = "toolMoeinRialGrmAyar2";
            treeNode16.Text = "دفتر معین وزنی / ریالی عیار دوم";
            treeNode17.Name = "toolDafaterMoein";
            treeNode17.Text = "دفاتر معین";
            treeNode18.Name = "toolDaftarKol";
            treeNode18.Text = "دفتر کل";
            treeNode19.Name = "toolDafaterKol";
            treeNode19.Text = "دفاتر کل";
            treeNode20.Name = "toolRoozName";
            treeNode20.Text = "دفتر روزنامه وزنی / ریالی";
            treeNode21.Name = "toolRoozNameArz";
            treeNode21.Text = "دفتر روزنامه ارزی / ریالی";
            treeNode22.Name = "toolMRoozName";
            treeNode22.Text = "مغایرت روزنامه";
            treeNode23.Name = "toolDafaterRoozname";
            treeNode23.Text = "دفاتر روزنامه";
            treeNode24.Name = "toolDaftar";
            treeNode24.Text = "دفاتر حسابداری";
            treeNode25.Name = "toolTMoein";
            treeNode25.Text = "تراز آزمایشی ريالی";
            treeNode26.Name = "toolTMoeinArz";
            treeNode26.Text = "تراز آزمایشی ارزی";
            treeNode27.Name = "toolTaraz";
            treeNode27.Text = "تراز آزمایشی";
            treeNode28.Name = "toolMojodiKol";
            treeNode28.Text = "موجودی کلی";
            treeNode29.Name = "toolGMojodiKol";
            treeNode29.Text = "موجودی گروه کلی";
            treeNode30.Name = "toolListAbshodeTafkik";
            treeNode30.Text = "موجودی تفکیکی آبشده";
            treeNode31.Name = "toolListKarTafkik";
            treeNode31.Text = "موجودی تفکیکی ساخته";
            treeNode32.Name = "toolMojodiBarcode";
            treeNode32.Text = "موجودی بارکد";
            treeNode33.Name = "toolMojodiKala";
            treeNode33.Text = "موجودی کالا";
            treeNode34.Name = "toolKardex";
            treeNode34.Text = "کاردکس کالا";
            treeNode35.Name = "toolKardexAbshode";
            treeNode35.Text = "گردش آب شده";
            treeNode36.Name = "toolKardexKar";
            treeNode36.Text = "گردش کار ساخته";
            treeNode37.Name = "toolKardexKargah";
            treeNode37.Text = "گردش داخلی کارگاه";
            treeNode38.Name = "toolGardeshKala";
            treeNode38.Text = "گردش کالا";
            treeNode39.Name = "toolMoghayeratKardex";
            treeNode39.Text = "مغایرت کاردکس";
            treeNode40.Name = "toolKardexSharti";
            treeNode40.Text = "گزارش شرطی";
            treeNode41.Name = "toolMojodi";
            treeNode41.Text = "موجودی";
            treeNode42.Name = "toolCheksSrch";
            treeNode42.Text = "جستجوی یک چک";
            treeNode43.Name = "toolListCheks";
            treeNode43.Text = "جستجوی لیست چک";
            treeNode44.Name = "toolSrchCheks";
            treeNode44.Text = "جستجو چک";
            treeNode45.Name = "toolMojodChk101";
            treeNode45.Text = "دریافتنی";
            treeNode46.Name = "toolMojodChk102";
            treeNode46.Text = "پرداختنی";
            treeNode47.Name = "toolMojodChk";
            treeNode47.Text = "لیست چکهای موجود";
            treeNode48.Name = "toolListCheksNotVosol";
            treeNode48.Text = "لیست چکهای وصول نشده";
            treeNode49.Name = "toolListAllChek";
            treeNode49.Text = "لیست چک";
            treeNode50.Name = "toolVosolCheks";
            treeNode50.Text = "اعلام وصول چک شخصی";
            treeNode51.Name = "toolVaziyatChekSrch";
            treeNode51.Text = "جستجو و اصلاح وضعیت چک";
            treeNode52.Name = "toolStatusCheks";
            treeNode52.Text = "وضعیت چک";
            treeNode53.Name = "toolMoghayeratChk";
            treeNode53.Text = "مغایرت چک";
            treeNode54.Name = "toolCheks";
            treeNode54.Text = "چکها";
            treeNode55.Name = "toolRizHesab";
            treeNode55.Text = "ریز حساب";
            treeNode56.Name = "toolAmalKardHEsab";
            treeNode56.Text = "عملکرد حساب";
            treeNode57.Name = "toolSoodMoshtari";
            treeNode57.Text = "سود حاصل از حساب";
            treeNode58.Name = "toolListGheimatNew";
            treeNode58.Text = "عملکرد ساخته سال جاری";
            treeNode59.Name = "toolListGhimatOld";
            treeNode59.Text = "عملکرد ساخته سال قبل";
            treeNode60.Name = "toolRizHesabKol";
            treeNode60.Text = "ریز حساب کل";
            treeNode61.Name = "toolGHesabRiali";
            treeNode61.Text = "حساب ریالی";
            treeNode62.Name = "toolRizArziGerami";
            treeNode62.Text = "ارزی / وزنی";
            treeNode63.Name = "toolRizArziRial";
            treeNode63.Text = "ارزی / ریالی";
            treeNode64.Name = "toolRizArzi";
            treeNode64.Text = "حساب ارزی";
            treeNode65.Name = "toolMoFactor";
            treeNode65.Text = "مغایرت فاکتور";
            treeNode66.Name = "toolGHesab";
            treeNode66.Text = "گزارش حساب";
            treeNode67.Name = "toolListBedVazn";
            treeNode67.Text = "بدهکاران وزنی";
            treeNode68.Name = "toolListBesVazn";
            treeNode68.Text = "بستانکاران وزنی";
            treeNode69.Name = "toolListBedRial";
            treeNode69.Text = "بدهکاران ریالی";
            treeNode70.Name = "toolListBesRial";
            treeNode70.Text = "بستانکاران ریالی";
            treeNode71.Name = "toolBedBesSeke";
            treeNode71.Text = "بدهکاران بستانکاران کد";
            treeNode72.Name = "toolGListPeriody";
            treeNode72.Text = "لیست دوره ای ";
            treeNode73.Name = "toolDaryaftiEmroozGns";
            treeNode73.Text = "دریافتی وزنی روز";
            treeNode74.Name = "toolPardakhtiEmroozGns";
            treeNode74.Text = "پرداختی وزنی روز";
            treeNode75.Name = "toolListAghsat";
            treeNode75.Text = "لیست اقساط روز";
            treeNode76.Name = "toolGListDaily";
            treeNode76.Text = "لیست روزانه";
            treeNode77.Name = "toolLHesab";
            treeNode77.Text = "لیست حساب";
            treeNode78.Name = "toolSearch";
            treeNode78.Text = "جستجو";
            treeNode79.Name = "toolGozaresh";
            treeNode79.Text = "گزارش روزانه";
            treeNode80.Name = "toolSoodZyan";
            treeNode80.Text = "سود و زیان دوره ای";
            treeNode81.Name = "toolSoodRoozane";
            treeNode81.Text = "سود و زیان روزانه";
            treeNode82.Name = "toolTarazName";
            treeNode82.Text = "تراز نامه";
            treeNode83.Name = "toolGSoodZyan";
            treeNode83.Text = "گزارشات سود و زیان ";
            treeNode84.Name = "toolAmarForoshKar";
            treeNode84.Text = "آمار فروش ساخته";
            treeNode85.Name = "toolAmalKardDorei";
            treeNode85.Text = "گزارش تجمیعی";
            treeNode86.Name = "toolSooratVaziyat";
            treeNode86.Text = "صورت وضعیت";
            treeNode87.Name = "toolBilan";
            treeNode87.Text = "بیلان ها";
            treeNode88.Name = "toolListDaryaftPardakht";
            treeNode88.Text = "دریافت / پرداخت";
            treeNode89.Name = "toolListKharidForosh";
            treeNode89.Text = "خرید / فروش";
            treeNode90.Name = "toolGAsnad";
            treeNode90.Text = "گزارشات اسناد";
            treeNode91.Name = "toolAmalKerd";
            treeNode91.Text = "عملکردها";
            treeNode92.Name = "toolArzeshKhFrMashmol";
            treeNode92.Text = "خرید و فروش مشمول";
            treeNode93.Name = "toolArzesh169";
            treeNode93.Text = "ماده 169";
            treeNode94.Name = "toolArzeshAfzode";
            treeNode94.Text = "ارزش افزوده";
            treeNode95.Name = "toolKhFrKalaDore";
            treeNode95.Text = "گزارشات کالاهای دوره ای";
            treeNode96.Name = "toolKhFrHesabDore";
            treeNode96.Text = "گزارشات حساب های دوره ای";
            treeNode97.Name = "toolKhFr";
            treeNode97.Text = "خرید و فروش";
            treeNode98.Name = "toolDirkardDaryaftiTala";
            treeNode98.Text = "دیرکرد دریافتی وزنی";
            treeNode99.Name = "toolDirkardPardakhtiTala";
            treeNode99.Text = "دیرکرد پرداختی وزنی";
            treeNode100.Name = "toolDirkardDaryaftiRial";
            treeNode100.Text = "دیرکرد دریافتی ریالی";
            treeNode101.Name = "toolDirkardPardakhtiRiali";
            treeNode101.Text = "دبرکرد پرداختی ریالی";
            treeNode102.Name = "toolDirkard";
            treeNode102.Text = "دیرکردها";
            treeNode103.Name = "toolMoadelBedRiali";
            treeNode103.Text = "لیست بدهکاران ریالی";
            treeNode104.Name = "toolMoadelBesRial";
            treeNode104.Text = "لیست بستانکاران ریالی";
            treeNode105.Name = "toolMoadelBedTala";
            treeNode105.Text = "لیست بدهکاران وزنی";
            treeNode106.Name = "toolMoadelBesTala";
            treeNode106.Text = "لیست بستانکاران وزنی";
            treeNode107.Name = "toolDirkardMoadelHesab";
            treeNode107.Text = "معدل گیری";
            treeNode108.Name = "toolGDorei";
            treeNode108.Text = "گزارش دوره ای";
            treeNode109.Name = "toolChangeDoreMali";
            treeNode109.Text = "تغییر دوره مالی";
            treeNode110.Name = "toolUsMng";
            treeNode110.Text = "مدیریت کاربران";
            treeNode111.Name = "toolBkup";
            treeNode111.Text = "پشتیبانی اطلاعات";
            treeNode112.Name = "toolRst";
            treeNode112.Text = "بازیابی اطلاعات";
            treeNode113.Name = "toolEftetah";
            treeNode113.Text = "سال جدید";
            treeNode114.Name = "toolParam";
            treeNode114.Text = "مشخصات";
            treeNode115.Name = "toolraAsChek";
            treeNode115.Text = "راس گیری";
            treeNode116.Name = "toolNerkhTala";
            treeNode116.Text = "نرخ طلا";
            treeNode117.Name = "toolAbout";
            treeNode117.Text = "درباره";
            treeNode118.Name = "toolAdmin";
            treeNode118.Text = "مدیریت";
            treeNode119.Name = "toolPanelCustomer";
            treeNode119.Text = "زمرد کار";
            treeNode120.Name = "toolOrder";
            treeNode120.Text = "زمرد من";
            treeNode121.Name = "toolMobile";
            treeNode121.Text = "زمرد همراه";
            treeNode122.Name = "toolUtils";
            treeNode122.Text = "زمرد";
            this._o_trMenu.Nodes.AddRange(new System.Windows.Forms.TreeNode[] {
            treeNode12,
            treeNode79,
            treeNode108,
            treeNode118,
            treeNode122});
            this._o_trMenu.RightToLeftLayout = true;
            this._o_trMenu.Size = new System.Drawing.Size(740, 542);
            this._o_trMenu.TabIndex = 10;
            // 
            // tabHesab
            // 
            this.tabHesab.BackColor = System.Drawing.Color.White;
            this.tabHesab.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.tabHesab.Controls.Add(this._o_cmbTypeHesab);
            this.tabHesab.Controls.Add(this._o_BtnrRemoveHesab);
            this.tabHesab.Controls.Add(this._o_cmbTypeAccessHesab);
            this.tabHesab.Controls.Add(this._o_btnSabtHesab);
            this.tabHesab.Controls.Add(this._o_TxTNameHesab);
            this.tabHesab.Controls.Add(this._o_TxTCodeHesab);
            this.tabHesab.Controls.Add(this._o_grpHesab);
            this.tabHesab.Location = new System.Drawing.Point(4, 37);
            this.tabHesab.Name = "tabHesab";
            this.tabHesab.Size = new System.Drawing.Size(752, 551);
            this.tabHesab.TabIndex = 5;
            this.tabHesab.Text = "کدینگ حساب";
            // 
            // _o_cmbTypeHesab
            // 
            this._o_cmbTypeHesab._a_P_isEnterNextTab = true;
            this._o_cmbTypeHesab.BackColor = System.Drawing.Color.White;
            this._o_cmbTypeHesab.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this._o_cmbTypeHesab.Font = new System.Drawing.Font("B Koodak", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this._o_cmbTypeHesab.FormattingEnabled = true;
            this._o_cmbTypeHesab.Items.AddRange(new object[] {
            "معین",
            "کل"});
            this._o_cmbTypeHesab.Location = new System.Drawing.Point(644, 11);
            this._o_cmbTypeHesab.Name = "_o_cmbTypeHesab";
            this._o_cmbTypeHesab.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this._o_cmbTypeHesab.Size = new System.Drawing.Size(95, 36);
            this._o_cmbTypeHesab.TabIndex = 20;
            // 
            // _o_BtnrRemoveHesab
            // 
            this._o_BtnrRemoveHesab._a_P_isNextTab = false;
            this._o_BtnrRemoveHesab.BackColor = System.Drawing.Color.White;
            this._o_BtnrRemoveHesab.BackgroundImage = global::Telbelio.Properties.Resources.remove_icon;
            this._o_BtnrRemoveHesab.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this._o_BtnrRemoveHesab.Font = new System.Drawing.Font("B Titr", 15.75F, System.Drawing.FontStyle.Bold);
            this._o_BtnrRemoveHesab.Location = new System.Drawing.Point(16, 9);
            this._o_BtnrRemoveHesab.Name = "_o_BtnrRemoveHesab";
            this._o_BtnrRemoveHesab.Size = new System.Drawing.Size(40, 40);
            this._o_BtnrRemoveHesab.TabIndex = 25;
            this._o_BtnrRemoveHesab.UseVisualStyleBackColor = false;
            this._o_BtnrRemoveHesab.Click += new System.EventHandler(this._o_BtnrRemoveHesab_Click);
            // 
            // _o_cmbTypeAccessHesab
            // 
            this._o_cmbTypeAccessHesab._a_P_isEnterNextTab = true;
            this._o_cmbTypeAccessHesab.BackColor = System.Drawing.Color.White;
            this._o_cmbTypeAccessHesab.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this._o_cmbTypeAccessHesab.Font = new System.Drawing.Font("B Koodak", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this._o_cmbTypeAccessHesab.FormattingEnabled = true;
            this._o_cmbTypeAccessHesab.Items.AddRange(new object[] {
            "دسترسی",
            "عدم دسترسی"});
            this._o_cmbTypeAccessHesab.Location = new System.Drawing.Point(110, 11);
            this._o_cmbTypeAccessHesab.Name = "_o_cmbTypeAccessHesab";
            this._o_cmbTypeAccessHesab.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this._o_cmbTypeAccessHesab.Size = new System.Drawing.Size(135, 36);
            this._o_cmbTypeAccessHesab.TabIndex = 23;
            // 
            // _o_btnSabtHesab
            // 
            this._o_btnSabtHesab._a_P_isNextTab = false;
            this._o_btnSabtHesab.BackColor = System.Drawing.Color.White;
            this._o_btnSabtHesab.BackgroundImage = global::Telbelio.Properties.Resources.add_icon;
            this._o_btnSabtHesab.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this._o_btnSabtHesab.Font = new System.Drawing.Font("B Titr", 15.75F, System.Drawing.FontStyle.Bold);
            this._o_btnSabtHesab.Location = new System.Drawing.Point(62, 9);
            this._o_btnSabtHesab.Name = "_o_btnSabtHesab";
            this._o_btnSabtHesab.Size = new System.Drawing.Size(40, 40);
            this._o_btnSabtHesab.TabIndex = 24;
            this._o_btnSabtHesab.UseVisualStyleBackColor = false;
            this._o_btnSabtHesab.Click += new System.EventHandler(this._o_btnSabtHesab_Click);
            // 
            // _o_TxTNameHesab
            // 
            this._o_TxTNameHesab._a_p_float = 0;
            this._o_TxTNameHesab._a_p_int = 0;
            this._o_TxTNameHesab._a_P_isDateMiladi = true;
            this._o_TxTNameHesab._a_P_isEnterNextTab = true;
            this._o_TxTNameHesab._a_P_isFullSelectText = false;
            this._o_TxTNameHesab._a_P_isNot0Digit = false;
            this._o_TxTNameHesab._a_P_isNullTxt = false;
            this._o_TxTNameHesab._a_P_isPassCtrl = false;
            this._o_TxTNameHesab._a_P_isTitleTxt = false;
            this._o_TxTNameHesab._a_p_lblvalue = false;
            this._o_TxTNameHesab._a_p_MaxLength = 100;
            this._o_TxTNameHesab._a_p_StateTxt = "بیحالت";
            this._o_TxTNameHesab._a_P_ValueTitleTxT = "";
            this._o_TxTNameHesab.BackColor = System.Drawing.SystemColors.Window;
            this._o_TxTNameHesab.Enabled = false;
            this._o_TxTNameHesab.Font = new System.Drawing.Font("B Koodak", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this._o_TxTNameHesab.InsertKeyMode = System.Windows.Forms.InsertKeyMode.Overwrite;
            this._o_TxTNameHesab.Location = new System.Drawing.Point(250, 11);
            this._o_TxTNameHesab.Mask = "CCCCCCCCCCCCCCCCCCCCCCCCCCCCCCCCCCCCCCCCCCCCCCCCCCCCCCCCCCCCCCCCCCCCCCCCCCCCCCCCCCCCCCCCCCCCCCCCCCCC";
            this._o_TxTNameHesab.Name = "_o_TxTNameHesab";
            this._o_TxTNameHesab.PromptChar = ' ';
            this._o_TxTNameHesab.Size = new System.Drawing.Size(250, 35);
            this._o_TxTNameHesab.TabIndex = 22;
            // 
            // _o_TxTCodeHesab
            // 
            this._o_TxTCodeHesab._a_p_float = 0;
            this._o_TxTCodeHesab._a_p_int = 0;
            this._o_TxTCodeHesab._a_P_isDateMiladi = true;
            this._o_TxTCodeHesab._a_P_isEnterNextTab = true;
            this._o_TxTCodeHesab._a_P_isFullSelectText = false;
            this._o_TxTCodeHesab._a_P_isNot0Digit = false;
            this._o_TxTCodeHesab._a_P_isNullTxt = false;
            this._o_TxTCodeHesab._a_P_isPassCtrl = false;
            this._o_TxTCodeHesab._a_P_isTitleTxt = false;
            this._o_TxTCodeHesab._a_p_lblvalue = false;
            this._o_TxTCodeHesab._a_p_MaxLength = 6;
            this._o_TxTCodeHesab._a_p_StateTxt = "عددصحیح";
            this._o_TxTCodeHesab._a_P_ValueTitleTxT = "";
            this._o_TxTCodeHesab.BackColor = System.Drawing.SystemColors.Window;
            this._o_TxTCodeHesab.Font = new System.Drawing.Font("B Koodak", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this._o_TxTCodeHesab.InsertKeyMode = System.Windows.Forms.InsertKeyMode.Overwrite;
            this._o_TxTCodeHesab.Location = new System.Drawing.Point(505, 11);
            this._o_TxTCodeHesab.Mask = "000000";
            this._o_TxTCodeHesab.Name = "_o_TxTCodeHesab";
            this._o_TxTCodeHesab.PromptChar = ' ';
            this._o_TxTCodeHesab.Size = new System.Drawing.Size(133, 35);
            this._o_TxTCodeHesab.TabIndex = 21;
            this._o_TxTCodeHesab.Text = "0";
            this._o_TxTCodeHesab.Leave += new System.EventHandler(this._o_TxTCodeHesab_Leave);
            // 
            // _o_grpHesab
            // 
            this._o_grpHesab.Controls.Add(this._o_gridHesab);
            this._o_grpHesab.Font = new System.Drawing.Font("B Koodak", 12F, System.Drawing.FontStyle.Bold);
            this._o_grpHesab.Location = new System.Drawing.Point(11, 45);
            this._o_grpHesab.Name = "_o_grpHesab";
            this._o_grpHesab.Size = new System.Drawing.Size(731, 488);
            this._o_grpHesab.TabIndex = 12;
            this._o_grpHesab.TabStop = false;
            // 
            // _o_gridHesab
            // 
            this._o_gridHesab._a_P_CellAddIndex = 0;
            this._o_gridHesab._a_P_CellMinIndex = 0;
            this._o_gridHesab._a_p_CheckMove = false;
            this._o_gridHesab._a_P_ColumnSrch = 0;
            this._o_gridHesab._a_P_isBinding = false;
            this._o_gridHesab._a_P_isCtrlFormatingData = false;
            this._o_gridHesab._a_P_isFactor = false;
            this._o_gridHesab._a_P_isFactorList = false;
            this._o_gridHesab._a_P_isPkFieldChar = false;
            this._o_gridHesab._a_P_isSanad = false;
            this._o_gridHesab._a_P_isSumCell = false;
            this._o_gridHesab._a_P_isTransaction = false;
            this._o_gridHesab._a_P_SndNo = -1;
            this._o_gridHesab._a_P_TableName = "NULL";
            this._o_gridHesab._a_P_typeGrid = true;
            this._o_gridHesab.AllowUserToOrderColumns = true;
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle1.NullValue = null;
            this._o_gridHesab.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle1;
            this._o_gridHesab.BackgroundColor = System.Drawing.Color.White;
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("B Koodak", 12F, System.Drawing.FontStyle.Bold);
            dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this._o_gridHesab.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle2;
            this._o_gridHesab.ColumnHeadersHeight = 80;
            this._o_gridHesab.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.serial_menu_hesab,
            this.code_hesab,
            this.menu_access_hesab});
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle3.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle3.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle3.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle3.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle3.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle3.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this._o_gridHesab.DefaultCellStyle = dataGridViewCellStyle3;
            this._o_gridHesab.Location = new System.Drawing.Point(6, 23);
            this._o_gridHesab.MultiSelect = false;
            this._o_gridHesab.Name = "_o_gridHesab";
            this._o_gridHesab.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            dataGridViewCellStyle4.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle4.Font = new System.Drawing.Font("B Koodak", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this._o_gridHesab.RowsDefaultCellStyle = dataGridViewCellStyle4;
            this._o_gridHesab.RowTemplate.Height = 50;
            this._o_gridHesab.Size = new System.Drawing.Size(720, 455);
            this._o_gridHesab.TabIndex = 25;
            this._o_gridHesab.KeyDown += new System.Windows.Forms.KeyEventHandler(this._o_gridHesab_KeyDown);
            // 
            // serial_menu_hesab
            // 
            this.serial_menu_hesab.DataPropertyName = "serial_menu";
            this.serial_menu_hesab.HeaderText = "سریال کد";
            this.serial_menu_hesab.Name = "serial_menu_hesab";
            this.serial_menu_hesab.Visible = false;
            // 
            // code_hesab
            // 
            this.code_hesab.DataPropertyName = "code_menu";
            this.code_hesab.HeaderText = "حساب";
            this.code_hesab.Name = "code_hesab";
            this.code_hesab.Width = 550;
            // 
            // menu_access_hesab
            // 
            this.menu_access_hesab.DataPropertyName = "access_menu";
            this.menu_access_hesab.HeaderText = "دسترسی";
            this.menu_access_hesab.Name = "menu_access_hesab";
            this.menu_access_hesab.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.menu_access_hesab.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            // 
            // tabKala
            // 
            this.tabKala.Controls.Add(this._o_cmbTypeKala);
            this.tabKala.Controls.Add(this._o_BtnrRemoveKala);
            this.tabKala.Controls.Add(this._o_TxTCodeKala);
            this.tabKala.Controls.Add(this._o_cmbTypeAccessKala);
            this.tabKala.Controls.Add(this._o_btnSabtKala);
            this.tabKala.Controls.Add(this._o_TxTNameKala);
            this.tabKala.Controls.Add(this._o_grpKala);
            this.tabKala.Location = new System.Drawing.Point(4, 37);
            this.tabKala.Name = "tabKala";
            this.tabKala.Size = new System.Drawing.Size(752, 551);
            this.tabKala.TabIndex = 6;
            this.tabKala.Text = "کدینگ کالا";
            this.tabKala.UseVisualStyleBackColor = true;
            // 
            // _o_cmbTypeKala
            // 
            this._o_cmbTypeKala._a_P_isEnterNextTab = true;
            this._o_cmbTypeKala.BackColor = System.Drawing.Color.White;
            this._o_cmbTypeKala.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this._o_cmbTypeKala.Font = new System.Drawing.Font("B Koodak", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this._o_cmbTypeKala.FormattingEnabled = true;
            this._o_cmbTypeKala.Items.AddRange(new object[] {
            "کالا",
            "گروه کالا"});
            this._o_cmbTypeKala.Location = new System.Drawing.Point(644, 11);
            this._o_cmbTypeKala.Name = "_o_cmbTypeKala";
            this._o_cmbTypeKala.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this._o_cmbTypeKala.Size = new System.Drawing.Size(95, 36);
            this._o_cmbTypeKala.TabIndex = 40;
            // 
            // _o_BtnrRemoveKala
            // 
            this._o_BtnrRemoveKala._a_P_isNextTab = false;
            this._o_BtnrRemoveKala.BackColor = System.Drawing.Color.White;
            this._o_BtnrRemoveKala.BackgroundImage = global::Telbelio.Properties.Resources.remove_icon;
            this._o_BtnrRemoveKala.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this._o_BtnrRemoveKala.Font = new System.Drawing.Font("B Titr", 15.75F, System.Drawing.FontStyle.Bold);
            this._o_BtnrRemoveKala.Location = new System.Drawing.Point(16, 9);
            this._o_BtnrRemoveKala.Name = "_o_BtnrRemoveKala";
            this._o_BtnrRemoveKala.Size = new System.Drawing.Size(40, 40);
            this._o_BtnrRemoveKala.TabIndex = 26;
            this._o_BtnrRemoveKala.UseVisualStyleBackColor = false;
            this._o_BtnrRemoveKala.Click += new System.EventHandler(this._o_BtnrRemoveKala_Click);
            // 
            // _o_TxTCodeKala
            // 
            this._o_TxTCodeKala._a_p_float = 0;
            this._o_TxTCodeKala._a_p_int = 0;
            this._o_TxTCodeKala._a_P_isDateMiladi = true;
            this._o_TxTCodeKala._a_P_isEnterNextTab = true;
            this._o_TxTCodeKala._a_P_isFullSelectText = false;
            this._o_TxTCodeKala._a_P_isNot0Digit = false;
            this._o_TxTCodeKala._a_P_isNullTxt = false;
            this._o_TxTCodeKala._a_P_isPassCtrl = false;
            this._o_TxTCodeKala._a_P_isTitleTxt = false;
            this._o_TxTCodeKala._a_p_lblvalue = false;
            this._o_TxTCodeKala._a_p_MaxLength = 6;
            this._o_TxTCodeKala._a_p_StateTxt = "عددصحیح";
            this._o_TxTCodeKala._a_P_ValueTitleTxT = "";
            this._o_TxTCodeKala.BackColor = System.Drawing.SystemColors.Window;
            this._o_TxTCodeKala.Font = new System.Drawing.Font("B Koodak", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this._o_TxTCodeKala.InsertKeyMode = System.Windows.Forms.InsertKeyMode.Overwrite;
            this._o_TxTCodeKala.Location = new System.Drawing.Point(505, 11);
            this._o_TxTCodeKala.Mask = "0000";
            this._o_TxTCodeKala.Name = "_o_TxTCodeKala";
            this._o_TxTCodeKala.PromptChar = ' ';
            this._o_TxTCodeKala.Size = new System.Drawing.Size(133, 35);
            this._o_TxTCodeKala.TabIndex = 41;
            this._o_TxTCodeKala.Text = "0";
            this._o_TxTCodeKala.Leave += new System.EventHandler(this._o_TxTCodeKala_Leave);
            // 
            // _o_cmbTypeAccessKala
            // 
            this._o_cmbTypeAccessKala._a_P_isEnterNextTab = true;
            this._o_cmbTypeAccessKala.BackColor = System.Drawing.Color.White;
            this._o_cmbTypeAccessKala.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this._o_cmbTypeAccessKala.Font = new System.Drawing.Font("B Koodak", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this._o_cmbTypeAccessKala.FormattingEnabled = true;
            this._o_cmbTypeAccessKala.Items.AddRange(new object[] {
            "دسترسی",
            "عدم دسترسی"});
            this._o_cmbTypeAccessKala.Location = new System.Drawing.Point(110, 11);
            this._o_cmbTypeAccessKala.Name = "_o_cmbTypeAccessKala";
            this._o_cmbTypeAccessKala.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this._o_cmbTypeAccessKala.Size = new System.Drawing.Size(135, 36);
            this._o_cmbTypeAccessKala.TabIndex = 43;
            // 
            // _o_btnSabtKala
            // 
            this._o_btnSabtKala._a_P_isNextTab = false;
            this._o_btnSabtKala.BackColor = System.Drawing.Color.White;
            this._o_btnSabtKala.BackgroundImage = global::Telbelio.Properties.Resources.add_icon;
            this._o_btnSabtKala.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this._o_btnSabtKala.Font = new System.Drawing.Font("B Titr", 15.75F, System.Drawing.FontStyle.Bold);
            this._o_btnSabtKala.Location = new System.Drawing.Point(62, 9);
            this._o_btnSabtKala.Name = "_o_btnSabtKala";
            this._o_btnSabtKala.Size = new System.Drawing.Size(40, 40);
            this._o_btnSabtKala.TabIndex = 44;
            this._o_btnSabtKala.UseVisualStyleBackColor = false;
            this._o_btnSabtKala.Click += new System.EventHandler(this._o_btnSabtKala_Click);
            // 
            // _o_TxTNameKala
            // 
            this._o_TxTNameKala._a_p_float = 0;
            this._o_TxTNameKala._a_p_int = 0;
            this._o_TxTNameKala._a_P_isDateMiladi = true;
            this._o_TxTNameKala._a_P_isEnterNextTab = true;
            this._o_TxTNameKala._a_P_isFullSelectText = false;
            this._o_TxTNameKala._a_P_isNot0Digit = false;
            this._o_TxTNameKala._a_P_isNullTxt = false;
            this._o_TxTNameKala._a_P_isPassCtrl = false;
            this._o_TxTNameKala._a_P_isTitleTxt = false;
            this._o_TxTNameKala._a_p_lblvalue = false;
            this._o_TxTNameKala._a_p_MaxLength = 100;
            this._o_TxTNameKala._a_p_StateTxt = "بیحالت";
            this._o_TxTNameKala._a_P_ValueTitleTxT = "";
            this._o_TxTNameKala.BackColor = System.Drawing.SystemColors.Window;
            this._o_TxTNameKala.Enabled = false;
            this._o_TxTNameKala.Font = new System.Drawing.Font("B Koodak", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this._o_TxTNameKala.InsertKeyMode = System.Windows.Forms.InsertKeyMode.Overwrite;
            this._o_TxTNameKala.Location = new System.Drawing.Point(250, 11);
            this._o_TxTNameKala.Mask = "CCCCCCCCCCCCCCCCCCCCCCCCCCCCCCCCCCCCCCCCCCCCCCCCCCCCCCCCCCCCCCCCCCCCCCCCCCCCCCCCCCCCCCCCCCCCCCCCCCCC";
            this._o_TxTNameKala.Name = "_o_TxTNameKala";
            this._o_TxTNameKala.PromptChar = ' ';
            this._o_TxTNameKala.Size = new System.Drawing.Size(250, 35);
            this._o_TxTNameKala.TabIndex = 42;
            // 
            // _o_grpKala
            // 
            this._o_grpKala.Controls.Add(this._o_gridKala);
            this._o_grpKala.Font = new System.Drawing.Font("B Koodak", 12F, System.Drawing.FontStyle.Bold);
            this._o_grpKala.Location = new System.Drawing.Point(11, 45);
            this._o_grpKala.Name = "_o_grpKala";
            this._o_grpKala.Size = new System.Drawing.Size(731, 488);
            this._o_grpKala.TabIndex = 17;
            this._o_grpKala.TabStop = false;
            // 
            // _o_gridKala
            // 
            this._o_gridKala._a_P_CellAddIndex = 0;
            this._o_gridKala._a_P_CellMinIndex = 0;
            this._o_gridKala._a_p_CheckMove = false;
            this._o_gridKala._a_P_ColumnSrch = 0;
            this._o_gridKala._a_P_isBinding = false;
            this._o_gridKala._a_P_isCtrlFormatingData = false;
            this._o_gridKala._a_P_isFactor = false;
            this._o_gridKala._a_P_isFactorList = false;
            this._o_gridKala._a_P_isPkFieldChar = false;
            this._o_gridKala._a_P_isSanad = false;
            this._o_gridKala._a_P_isSumCell = false;
            this._o_gridKala._a_P_isTransaction = false;
            this._o_gridKala._a_P_SndNo = -1;
            this._o_gridKala._a_P_TableName = "NULL";
            this._o_gridKala._a_P_typeGrid = true;
            this._o_gridKala.AllowUserToOrderColumns = true;
            dataGridViewCellStyle5.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle5.NullValue = null;
            this._o_gridKala.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle5;
            this._o_gridKala.BackgroundColor = System.Drawing.Color.White;
            dataGridViewCellStyle6.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle6.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle6.Font = new System.Drawing.Font("B Koodak", 12F, System.Drawing.FontStyle.Bold);
            dataGridViewCellStyle6.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle6.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle6.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle6.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this._o_gridKala.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle6;
            this._o_gridKala.ColumnHeadersHeight = 80;
            this._o_gridKala.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.serial_menu_kala,
            this.code_kala,
            this.access_menu_kala});
            dataGridViewCellStyle7.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle7.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle7.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle7.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle7.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle7.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle7.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this._o_gridKala.DefaultCellStyle = dataGridViewCellStyle7;
            this._o_gridKala.Location = new System.Drawing.Point(6, 23);
            this._o_gridKala.MultiSelect = false;
            this._o_gridKala.Name = "_o_gridKala";
            this._o_gridKala.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            dataGridViewCellStyle8.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle8.Font = new System.Drawing.Font("B Koodak", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this._o_gridKala.RowsDefaultCellStyle = dataGridViewCellStyle8;
            this._o_gridKala.RowTemplate.Height = 50;
            this._o_gridKala.Size = new System.Drawing.Size(720, 455);
            this._o_gridKala.TabIndex = 45;
            this._o_gridKala.KeyDown += new System.Windows.Forms.KeyEventHandler(this._o_gridKala_KeyDown);
            // 
            // serial_menu_kala
            // 
            this.serial_menu_kala.DataPropertyName = "serial_menu";
            this.serial_menu_kala.HeaderText = "سریال کد";
            this.serial_menu_kala.Name = "serial_menu_kala";
            this.serial_menu_kala.Visible = false;
            // 
            // code_kala
            // 
            this.code_kala.DataPropertyName = "code_menu";
            this.code_kala.HeaderText = " کالا";
            this.code_kala.Name = "code_kala";
            this.code_kala.Width = 550;
            // 
            // access_menu_kala
            // 
            this.access_menu_kala.DataPropertyName = "access_menu";
            this.access_menu_kala.HeaderText = "دسترسی";
            this.access_menu_kala.Name = "access_menu_kala";
            this.access_menu_kala.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.access_menu_kala.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            // 
            // tabFactor
            // 
            this.tabFactor.Controls.Add(this._o_trFactor);
            this.tabFactor.Location = new System.Drawing.Point(4, 37);
            this.tabFactor.Name = "tabFactor";
            this.tabFactor.Size = new System.Drawing.Size(752, 551);
            this.tabFactor.TabIndex = 7;
            this.tabFactor.Text = "فاکتور";
            this.tabFactor.UseVisualStyleBackColor = true;
            // 
            // _o_trFactor
            // 
            this._o_trFactor._a_P_setTikOrNotTikSubNodes = true;
            this._o_trFactor.CheckBoxes = true;
            this._o_trFactor.Font = new System.Drawing.Font("B Koodak", 12F, System.Drawing.FontStyle.Bold);
            this._o_trFactor.Location = new System.Drawing.Point(6, 4);
            this._o_trFactor.Name = "_o_trFactor";
            treeNode123.Name = "toolViewFactor";
            treeNode123.Text = "مشاهده";
            treeNode124.Name = "toolInsFactor";
            treeNode124.Text = "ثبت";
            treeNode125.Name = "toolEditFactor";
            treeNode125.Text = "اصلاح";
            treeNode126.Name = "toolDeleteFactor";
            treeNode126.Text = "حذف";
            treeNode127.Name = "toolMandeFactor";
            treeNode127.Text = "مانده حساب";
            treeNode128.Name = "toolPrnFactor";
            treeNode128.Text = "چاپ فاکتور";
            treeNode129.Name = "toolSendFactor";
            treeNode129.Text = "ارسال";
            treeNode130.Name = "toolEditFactorEftetah";
            treeNode130.Text = "اصلاح افتتاحیه";
            treeNode131.Name = "toolMandeTala";
            treeNode131.Text = "مانده طلا";
            treeNode132.Name = "toolMandeSeke";
            treeNode132.Text = "مانده سکه";
            treeNode133.Name = "toolMandeSandogh";
            treeNode133.Text = "مانده خزانه";
            treeNode134.Name = "toolSumKol";
            treeNode134.Text = "نمایش جمع";
            treeNode135.Name = "toolFactorDaryaft";
            treeNode135.Text = "دریافت";
            treeNode136.Name = "toolFactorPardakht";
            treeNode136.Text = "پرداخت";
            treeNode137.Name = "toolFactorKharid";
            treeNode137.Text = "خرید";
            treeNode138.Name = "toolFactorForosh";
            treeNode138.Text = "فروش";
            treeNode139.Name = "toolFactorPKharid";
            treeNode139.Text = "پولی خرید";
            treeNode140.Name = "toolFactorPForosh";
            treeNode140.Text = "پولی فروش";
            this._o_trFactor.Nodes.AddRange(new System.Windows.Forms.TreeNode[] {
            treeNode123,
            treeNode124,
            treeNode125,
            treeNode126,
            treeNode127,
            treeNode128,
            treeNode129,
            treeNode130,
            treeNode131,
            treeNode132,
            treeNode133,
            treeNode134,
            treeNode135,
            treeNode136,
            treeNode137,
            treeNode138,
            treeNode139,
            treeNode140});
            this._o_trFactor.RightToLeftLayout = true;
            this._o_trFactor.Size = new System.Drawing.Size(740, 542);
            this._o_trFactor.TabIndex = 60;
            // 
            // tabUser
            // 
            this.tabUser.Controls.Add(this._o_trUser);
            this.tabUser.Location = new System.Drawing.Point(4, 37);
            this.tabUser.Name = "tabUser";
            this.tabUser.Padding = new System.Windows.Forms.Padding(3);
            this.tabUser.Size = new System.Drawing.Size(752, 551);
            this.tabUser.TabIndex = 8;
            this.tabUser.Text = "کاربری";
            this.tabUser.UseVisualStyleBackColor = true;
            // 
            // _o_trUser
            // 
            this._o_trUser._a_P_setTikOrNotTikSubNodes = true;
            this._o_trUser.CheckBoxes = true;
            this._o_trUser.Font = new System.Drawing.Font("B Koodak", 12F, System.Drawing.FontStyle.Bold);
            this._o_trUser.Location = new System.Drawing.Point(6, 4);
            this._o_trUser.Name = "_o_trUser";
            treeNode141.Name = "toolViewUser";
            treeNode141.Text = "مشاهده";
            treeNode142.Name = "toolEditUser";
            treeNode142.Text = "اصلاح مشخصات";
            treeNode143.Name = "toolEditPassword";
            treeNode143.Text = "اصلاح رمز";
            treeNode144.Name = "toolActiveUser";
            treeNode144.Text = "غیر فعال کردن";
            treeNode145.Name = "toolReportUser";
            treeNode145.Text = "گزارش";
            this._o_trUser.Nodes.AddRange(new System.Windows.Forms.TreeNode[] {
            treeNode141,
            treeNode142,
            treeNode143,
            treeNode144,
            treeNode145});
            this._o_trUser.RightToLeftLayout = true;
            this._o_trUser.Size = new System.Drawing.Size(740, 542);
            this._o_trUser.TabIndex = 80;
            // 
            // FrmUserPermissions
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(784, 761);
            this.Controls.Add(this._o_TxTUsername);
            this.Controls.Add(this._o_btnSave);
            this.Controls.Add(this._o_tbAccess);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
            this.Name = "FrmUserPermissions";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "مجوز دسترسی کاربری";
            this.Load += new System.EventHandler(this.FrmUserPermissions_Load);
            this._o_tbAccess.ResumeLayout(false);
            this.tabMenu.ResumeLayout(false);
            this.tabHesab.ResumeLayout(false);
            this.tabHesab.PerformLayout();
            this._o_grpHesab.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this._o_gridHesab)).EndInit();
            this.tabKala.ResumeLayout(false);
            this.tabKala.PerformLayout();
            this._o_grpKala.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this._o_gridKala)).EndInit();
            this.tabFactor.ResumeLayout(false);
            this.tabUser.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private Telbelio.Classes.PUB.CTRL._a_C_Btn _o_btnSave;
        private Telbelio.Classes.PUB.CTRL._a_C_Tab _o_tbAccess;
        private System.Windows.Forms.TabPage tabMenu;
        private System.Windows.Forms.TabPage tabHesab;
        private System.Windows.Forms.TabPage tabKala;
        private System.Windows.Forms.TabPage tabFactor;
        private Telbelio.Classes.PUB.CTRL._a_C_Tree _o_trMenu;
        private Telbelio.Classes.PUB.CTRL._a_C_Tree _o_trFactor;
        private System.Windows.Forms.TabPage tabUser;
        private Telbelio.Classes.PUB.CTRL._a_C_Tree _o_trUser;
        private Telbelio.Classes.PUB.CTRL._a_C_TxT _o_TxTNameHesab;
        private Telbelio.Classes.PUB.CTRL._a_C_TxT _o_TxTCodeHesab;
        private Telbelio.Classes.PUB.CTRL._a_C_Btn _o_btnSabtHesab;
        private Telbelio.Classes.PUB.CTRL._a_C_Groups _o_grpHesab;
        private Telbelio.Classes.PUB.CTRL._a_C_EGrid _o_gridHesab;
        private Telbelio.Classes.PUB.CTRL._a_C_Cmb _o_cmbTypeAccessHesab;
        private Telbelio.Classes.PUB.CTRL._a_C_TxT _o_TxTCodeKala;
        private Telbelio.Classes.PUB.CTRL._a_C_Cmb _o_cmbTypeAccessKala;
        private Telbelio.Classes.PUB.CTRL._a_C_Btn _o_btnSabtKala;
        private Telbelio.Classes.PUB.CTRL._a_C_TxT _o_TxTNameKala;
        private Telbelio.Classes.PUB.CTRL._a_C_Groups _o_grpKala;
        private Telbelio.Classes.PUB.CTRL._a_C_EGrid _o_gridKala;
        private Telbelio.Classes.PUB.CTRL._a_C_TxT _o_TxTUsername;
        private Telbelio.Classes.PUB.CTRL._a_C_Btn _o_BtnrRemoveHesab;
        private Telbelio.Classes.PUB.CTRL._a_C_Btn _o_BtnrRemoveKala;
        private System.Windows.Forms.DataGridViewTextBoxColumn serial_menu_hesab;
        private System.Windows.Forms.DataGridViewTextBoxColumn code_hesab;
        private System.Windows.Forms.DataGridViewCheckBoxColumn menu_access_hesab;
        private System.Windows.Forms.DataGridViewTextBoxColumn serial_menu_kala;
        private System.Windows.Forms.DataGridViewTextBoxColumn code_kala;
        private System.Windows.Forms.DataGridViewCheckBoxColumn access_menu_kala;
        private Telbelio.Classes.PUB.CTRL._a_C_Cmb _o_cmbTypeHesab;
        private Telbelio.Classes.PUB.CTRL._a_C_Cmb _o_cmbTypeKala;
    }
}
