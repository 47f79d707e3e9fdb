namespace Telbelio.Utils.Contact
{
    partial class FrContact
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.listBox1 = new System.Windows.Forms.ListBox();
            this._o_lblTaraf = new Classes.PUB.CTRL._a_C_Lbl();
            this.SuspendLayout();
            // 
            // listBox1
            // 
            this.listBox1.Font = new System.Drawing.Font("B Yekan", 14F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.listBox1.FormattingEnabled = true;
            this.listBox1.ItemHeight = 29;
            this.listBox1.Items.AddRange(new object[] {
            "فراخوانی کد 2رقمی گروه کالا جهت نمایش کالاهای همان گروه // آقای مشترک1",
            "نمایش کامل مشخصات اشخاص در قسمتهای مختلف نرم افزار //  آقای مشترک2",
            "فیلتر لیست بدهکاران طلا و ریال بر اساس لیست روز // آقای مشترک2",
            "تغییر رنگ پس زمینه سندها //آقای مشترک3",
            "قرار گرفتن نوع سند در ابتدای ثبت ردیف // آقای مشترک4",
            "نمایش تاریخ آخرین مراجعه // آقای مشترک2",
            "سیستم بارکد زنی و بارکدینگ فروش تکفروشی و سود تکفروشی // آقای مشترک5",
            "راس گیری چکها در سند // آقای مشترک6",
            "نمایش مانده بانک و اشخاص حواله شده در سند(طرف دوم سند) جهت سهولت // آقای مشترک2",
            "سایزبندی منوها برای سهولت دید // آقای مشترک2",
            "بارکد کارگاهی و کنترل بارکد کارگاهی // آقایان مشترک7 و مشترک8 و مشترک9",
            "نمایش مانده روز فاکتور در سند چاپی // آقای مشترک10",
            "سیستم نوین ریگیری و انگ طلا  // آقای مشترک11",
            "نمایش مانده حساب طرف حساب در کد 10 و 117 و 119در قسمت مانده کالا در فاکتور // آقای مشترک2",
            "جدا شدن درصد کسر ساخت کار فروخته شده با کد121 از کار مرجوع شده با کد 122 // آقای مشترک12",
            "نمایش موجودی فقط طلاآبشده یا متفرقه در سند با کلید ترکیبی // آقای مشترک1",
            "گردش طلا آبشده و کار ساخته دوره ای // آقای مشترک1",
            "نمایش طلا آبشده به صورت تکه ای صاحب طلا // آقای مشترک13",
            "روش پشتیبانی اتوماتیک // آقای مشترک14",
            "انتخاب یک شخص از لیست دیرکرد در چاپ // آقای مشترک14",
            "وزن با پلاستیک // آقای مشترک15",
            "عیار پیش فرض طلا// آقای مشترک16",
            "حواله خرید و فروش و سکه // آقای مشترک17",
            "نمایش کل چکهای موجود در سند های خروج کالا از کد101 چک متفرقه // آقای مشترک1",
            "نمایش فی و درصد خرید کالا در هنگام فروش کالا در لیست موجودی هنگام سند زدن//آقای مشترک18 ",
            "مجزا شدن سنددریافت وپرداخت و مرجوعی دردفتر معین به سبب مانده دفتر معین//آقای مشترک19",
            " جهت راهنمای کلید های میانبرF1 // آقای مشترک20",
            "سطح دسترسی کاربری // آقای مشترک21",
            "مغایرت گیری سندهای تراز نشده در سندها//آقای مشترک18",
            "مغایرت گیری چکها و سند اسناد // آقای مشترک2",
            "نمایش آخرین فی خرید و فروش در سکه//آقای مشترک2",
            "نمایش یا عدم نمایش ستون ها در ریز حساب//آقای مشترک22",
            "کنترل کار بدون فی در فاکتور // آقای مشترک19",
            "نمایش کاردکس یک گروه کالا با کلید ترکیبی در سندهای خروج // آقای مشترک23",
            "آوردن عیار کار ساخته هر شخص در فاکتور // آقای مشترک10",
            "اعتبار مشتری تعریف اعتبار فاکتوری و صورتحساب // آقای مشترک4",
            "تعریف درصد فروش تکفروشی و اجرت مازاد و درصد مازاد // آقای مشترک24 و آقای مشترک25",
            "کنترل درصد کسر ساخت و مرجوعی درصورت اصلاح وزن // آقای مشترک4 و آقای مشترک23",
            "تقویم فارسی و ماشین حساب // آقای مشترک26 و آقای مشترک15",
            "مانده تعداد در ریز حساب جهت تراشکار و کارگاه // آقای مشترک27  و آقای مشترک28",
            "کلید اف1 جهت نمایش صورتحساب در دفتر معین و وزن کار تعدادی براساس وزن معیار دستی هم اصلاح شود // مشترک19"});
            this.listBox1.Location = new System.Drawing.Point(12, 68);
            this.listBox1.Name = "listBox1";
            this.listBox1.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.listBox1.Size = new System.Drawing.Size(979, 613);
            this.listBox1.TabIndex = 68;
            // 
            // _o_lblTaraf
            // 
            this._o_lblTaraf.Font = new System.Drawing.Font("B Nazanin", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this._o_lblTaraf.Location = new System.Drawing.Point(12, 18);
            this._o_lblTaraf.Name = "_o_lblTaraf";
            this._o_lblTaraf.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this._o_lblTaraf.Size = new System.Drawing.Size(984, 37);
            this._o_lblTaraf.TabIndex = 67;
            this._o_lblTaraf.Text = "با تشکر از همراهی و همکاری مشترکین سیستم مدیریت مالی زمرد شما می توانید در این قسمت امکانات نرم افزار را که به واسطه مشترکین مطرح میشود را دنبال نمایید ";
            this._o_lblTaraf.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // FrContact
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.LightSeaGreen;
            this.ClientSize = new System.Drawing.Size(1008, 730);
            this.Controls.Add(this.listBox1);
            this.Controls.Add(this._o_lblTaraf);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.Name = "FrContact";
            this.Text = "ارتباط با مشتریان";
            this.ResumeLayout(false);

        }

        #endregion
        private global::Telbelio.Classes.PUB.CTRL._a_C_Lbl _o_lblTaraf;
        private global::System.Windows.Forms.ListBox listBox1;
    }
}
