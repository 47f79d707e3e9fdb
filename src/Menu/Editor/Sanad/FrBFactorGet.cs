/*
 * Collects a total weight and, when FrParameters._isBarcodeSang is set, a stone weight, then
 * derives the net weight as their difference and prints a weight barcode label for the current
 * goods code. The weights live only in the text boxes; the properties parse them on every read.
 * _f_init builds the two editable weight boxes in code. It runs from the constructor, again when
 * the form is shown, and again after each successful print, and every run resets the inputs to
 * zero. Enter and the register button both go through _f_CalcVazn and _o_BtnSabt_Click, which
 * calls _f_PrintBarcodeLine and then raises _a_e_ins; closing the form raises _a_e_setData with
 * the values still in the boxes. The same flag chooses which boxes are visible and which barcode
 * encoding is produced.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows;
using WelriBex;
using System.Windows.Forms;
using Telbelio.Classes.PUB.CTRL;
using Telbelio.Menu.Utils;
using Telbelio.Classes.Public;
using Telbelio.Classes.Public.Db;
using Telbelio.Classes.Db.Onvan.Kala;



namespace Telbelio.Menu.Editor.Sanad
{
    public partial class FrBFactorGet : Form
    {
        #region Variable

        #region private
        /// <summary>
        /// Records which weight box last received focus: -1 before either has, 0 for the total box,
        /// 1 for the stone box. Ctrl_Keydown uses it to decide what Enter does.
        /// </summary>
        private int _currentIndex = -1;
        private string _us_id = "1";
        private string _codeKala = "-1";
        private string _nameKala = "";
        /// <summary>
        /// Hold the last value parsed by the matching weight property getter; the getters re-read
        /// the text boxes each time, so these only cache and never feed back into the boxes.
        /// </summary>
        private double _VaznKhales = 0;
        private double _Sang = 0;
        private double _VaznKol = 0;
        /// <summary>
        /// Document number, set by _f_PrintBarcodeLine from its argument and used as the optional
        /// label prefix.
        /// </summary>
        private int _sanadNo = -1;
        /// <summary>
        /// Exposed through _a_P_ZaribX and _a_P_ZaribY; the constructor's scaling reads Program.arz
        /// and Program.tool instead.
        /// </summary>
        private decimal _zaribX = 1;
        private decimal _zaribY = 1;
        #endregion

        #region protected
        private _a_C_Lbl _o_lblVaznKol;
        private _a_C_Lbl _o_lblVaznSang;
        private _a_C_Lbl _o_lblVaznKhales;
        /// <summary>
        /// Unlike the other controls, the total and stone boxes are not created by
        /// InitializeComponent; _f_init creates them, so they stay null until the constructor
        /// reaches that call.
        /// </summary>
        private _a_C_TxT _o_TxTVaznKol;
        private _a_C_TxT _o_TxTVaznSang;
        private _a_C_TxT _o_TxTKhales;
        private _a_C_Btn _o_BtnSabt;
        private bool _typeForm = false;
        #endregion

        #endregion

        #region Constructor

        public FrBFactorGet()
        {
            
            // Order matters: the designer controls must exist before they are scaled, and _f_init
            // runs last because it scales the two boxes it creates as it adds them.
            InitializeComponent();

            ///////اندازه و موقعیت فرم در کل برنامه که زریب ایکس و ایگرگ گرفته می شود نشان داده می شود
            _f_setLocation(Program.arz, Program.tool);
            _f_setSize(Program.arz, Program.tool);
            ///////// ریسایز کنترل های مربوط به فرم
            _o_TxTKhales._a_G_SetCtrl(Program.arz, Program.tool);
            _o_lblVaznKol._a_G_SetCtrl(Program.arz, Program.tool);
            _o_lblVaznSang._a_G_SetCtrl(Program.arz, Program.tool);
            _o_lblVaznKhales._a_G_SetCtrl(Program.arz, Program.tool);
            _o_BtnSabt._a_G_SetCtrl(Program.arz, Program.tool);

            /////// افزودن متن و عنوان به کنترل ها
            _f_init();
        }

        #endregion

        #region Event

        #region Delegate

        /// <summary>
        /// Argument order is total, stone, net, for both events below.
        /// </summary>
        public delegate void _a_E_deleEvents2(double VaznKol, double VaznSang, double VaznKhales);

        /// <summary>
        /// Raised after each label is printed, before the inputs are reset to zero.
        /// </summary>
        public event _a_E_deleEvents2 _a_e_ins;
        /// <summary>
        /// Raised from FormClosed with the current box values, including when Escape closes the
        /// form.
        /// </summary>
        public event _a_E_deleEvents2 _a_e_setData;

        #endregion
        #endregion

        #region Functions

        #region public
         /// <summary>
        /// ایجاد و چاپ باکد
        /// </summary>
        /// <param name="CodeKala"></param>
        /// <param name="VaznKhales"></param>
        /// <param name="VaznSang"></param>
        /// <param name="VaznKol"></param>
        /// <param name="SanadNo"></param>
        /// <param name="Name"></param>
        public void _f_PrintBarcodeLine(string CodeKala, double VaznKhales, double VaznSang, double VaznKol, int SanadNo, string Name)
        {
            // Stored so the label text below can prefix it; the button handler already passes
            // _a_P_CurrentSanad, so this normally rewrites the same value.
            _a_P_CurrentSanad = SanadNo;

            // A new DataSet per call, so each print holds only this one set of rows.
            Telbelio.Classes.Public.Db.DataSet daSet = new Telbelio.Classes.Public.Db.DataSet();
            DataRow drBarcode = daSet._a_C_dtBarcode.New_a_C_dtBarcodeRow();
            drBarcode[0] = VaznKol;
            drBarcode[1] = VaznSang;
            drBarcode[2] = VaznKhales;
            // _f_SetVaznBarcode depends only on the two weights and FrParameters._isBarcodeSang,
            // so all three tables get the same code string.
            drBarcode[3] = _f_SetVaznBarcode(VaznKol, VaznSang);
            drBarcode[4] = 0;
            daSet._a_C_dtBarcode.Rows.Add(drBarcode);
            DataRow drBarcode2 = daSet._a_C_dtBarcode2.New_a_C_dtBarcode2Row();
            drBarcode2[0] = VaznKol;
            drBarcode2[1] = VaznSang;
            drBarcode2[2] = VaznKhales;
            drBarcode2[3] = _f_SetVaznBarcode(VaznKol, VaznSang);
            drBarcode2[4] = 1;
            daSet._a_C_dtBarcode2.Rows.Add(drBarcode2);

            /////دیتا برای چاپ بارکد مانند چاپ ما با چاپ بارکد در چاپ قبض انبار
            DataRow drKala = daSet._a_C_Kala.New_a_C_KalaRow();
            drKala[0] = CodeKala;
            // The goods name is looked up by code here and again for the dtBarcode3 row.
            drKala[1] = new _a_C_Tala_db()._a_G_GetNameKala(CodeKala);
            daSet._a_C_Kala.Rows.Add(drKala);
            DataRow drBarcode3 = daSet._a_C_dtBarcode3.New_a_C_dtBarcode3Row();
            drBarcode3[0] = VaznKol;
            drBarcode3[1] = new _a_C_Tala_db()._a_G_GetNameKala(CodeKala);
            drBarcode3[2] = CodeKala;
            drBarcode3[3] = _f_SetVaznBarcode(VaznKol, VaznSang);
            // With the parameter on, the label text is the document number and the name joined by
            // '@', for example 57@Name; otherwise it is just the name.
            if (FrParameters._isPrnShoSanadInBarcode)
                drBarcode3[4] = _a_P_CurrentSanad + "@" + Name;
            else
                drBarcode3[4] = Name;
            // After this row is added, the report layout is picked by goods code as
            // rpt\LableVazn\Barcode<code>.mrt, taken as a relative path locally or placed under
            // FrParameters._ServerURLApp when _isNet is set, so every goods code needs its own
            // layout file.
            daSet._a_C_dtBarcode3.Rows.Add(drBarcode3);

            /////// چاپ بارکد
            if (!FrParameters._isNet)
                new BelvaTro()._f_PrintBarcodeStimul(@"rpt\LableVazn\Barcode" + CodeKala + ".mrt", daSet, false, true);
            else
                new BelvaTro()._f_PrintBarcodeStimul(FrParameters._ServerURLApp + @"\rpt\LableVazn\Barcode" + CodeKala + ".mrt", daSet, false, true);
        }
        #endregion

        #region Private
        
        /// <summary>
        /// موقعیت فرم
        /// </summary>
        /// <param name="ZaribX"></param>
        /// <param name="ZaribY"></param>
        private void _f_setLocation(double ZaribX, double ZaribY)
        {
            // Scales the designer position; StartPosition is Manual, so the scaled point is kept.
            // Example: (100, 40) with factors 1.5 and 1.25 becomes (150, 50). Convert.ToInt32
            // rounds to the nearest integer, with ties to even.
            double newx = Convert.ToDouble(Location.X) * ZaribX;
            double newy = Convert.ToDouble(Location.Y) * ZaribY;
            Location = new Point(Convert.ToInt32(newx), Convert.ToInt32(newy));
        }


        /// <summary>
        /// سایز فرم
        /// </summary>
        /// <param name="ZaribX"></param>
        /// <param name="ZaribY"></param>
        private void _f_setSize(double ZaribX, double ZaribY)
        {
            ////// اندازه استاندارد فرم
            double baseHeight = 265;
            // Base size of the whole window; with both factors 1.25 the form becomes 365 x 331
            // (331.25 rounded).
            double baseWidth = 292;

            ////////اطلاعات جدید بعد از احتساب ضریب ایکس و ایگرگ
            double NewWidth = baseWidth * ZaribX;
            double NewHeighth = baseHeight * ZaribY;

            //////////اندازه جدید
            Size = new Size(Convert.ToInt32(NewWidth), Convert.ToInt32(NewHeighth));
        }

        /// <summary>
        /// محاسبه وزن خالص
        /// </summary>
        private void _f_CalcVazn()
        {
            try
            {
                // Both getters return 0 for unreadable text, so in stoneless mode, where the stone
                // box keeps its "0", the net equals the total; a stone heavier than the total
                // gives a negative net.
                _a_P_CurrentVaznKhales = _a_P_CurrentVaznKol - _a_P_CurrentVaznSang;
            }
            catch
            {
            }
        }

        /// <summary>
        /// تولید وزن برای چاپ روی بارکد
        /// </summary>
        /// <param name="VaznKol"></param>
        /// <param name="VaznSang"></param>
        private string _f_SetVaznBarcode(double VaznKol, double VaznSang)
        {
            // In stone mode the code is the total encoded by _f_convertVazn2Barcode4 followed by
            // the stone from _f_convertVazn2Barcode3; otherwise it is the total alone from
            // _f_convertVazn2Barcode5.
            string Result = "0";
            //////// در صورتی که با سنگ باشد
            if (FrParameters._isBarcodeSang)
            {
                Result = _f_convertVazn2Barcode4(VaznKol);
                Result += _f_convertVazn2Barcode3(VaznSang);
                // Example total 5.3, stone 1.2: "0530" + "120" = "0530120"; the leading '0'
                // becomes '9' and another '9' is appended, giving "95301209". A result without a
                // leading zero, such as 12.34 with 1.2 giving "1234120", stays seven characters.
                // The minimum widths of four plus three give Substring(1, 6) enough characters.
                if (Result[0] == '0')
                {
                    Result = "9" + Result.Substring(1, 6) + "9";
                }
            }
            else//////// در صورتی که بدون سنگ باشد
            {
                Result = _f_convertVazn2Barcode5(VaznKol);
            }

            return Result;
        }

        /// <summary>
        /// Encodes the total for stoneless scales: the integer digits are left-padded to at least
        /// three and the decimals right-padded to at least two. Then come the original integer
        /// digit count, the original decimal digit count and the text length minus one. Example
        /// 12.5: "012" + "50" + "2" + "1" + "3" = "01250213"; a whole 12 gives "01200201".
        /// </summary>
        private string _f_convertVazn2Barcode5(double VaznKol)
        {
            string Result = "0";
            string Adadi = "";
            string Radeei = "";
            bool afterPoint = false;
            int radiee_taked;
            int adadie_taked;

            // Splits the default ToString text at the first '.': earlier characters go to Adadi,
            // later ones to Radeei. Padding never truncates, so more than two decimals lengthen
            // the code.
            for (int i = 0; i < VaznKol.ToString().Length; i++)
            {
                if (VaznKol.ToString()[i].ToString() == "." && afterPoint == false)
                {
                    afterPoint = true;
                }
                else if (afterPoint == false)
                {
                    Adadi = Adadi + VaznKol.ToString()[i].ToString();
                }
                else
                {
                    Radeei = Radeei + VaznKol.ToString()[i].ToString();
                }
            }

            // Counts are taken before padding, so they record only the digits actually present.
            radiee_taked = Radeei.Length;
            if (Radeei.Length < 2)
            {
                for (int i = 0; i < 2 - radiee_taked; i++)
                {
                    Radeei = Radeei + "0";
                }
            }

            adadie_taked = Adadi.Length;
            if (Adadi.Length < 3)
            {
                for (int i = 0; i < 3 - adadie_taked; i++)
                {
                    Adadi = "0" + Adadi;
                }
            }
            Result = Adadi + Radeei;
            Result = Result + adadie_taked.ToString() + radiee_taked + (VaznKol.ToString().Length - 1).ToString();

            return Result;
        }

        /// <summary>
        /// Same split as _f_convertVazn2Barcode5, but the integer part is padded to at least two
        /// digits and no counts are appended: 5.3 becomes "0530", and 19.12 stays "1912".
        /// </summary>
        private string _f_convertVazn2Barcode4(double Adad)
        {
            //// بسته به وزن مقدار خاصی در نظر گرفته می شود برای مثال در صورتی که 19.12 باشد برابر با 1912
            string Result = "";
            string Adadi = "";
            string Radeei = "";
            bool afterPoint = false;
            int radiee_taked;

            for (int i = 0; i < Adad.ToString().Length; i++)
            {
                if (Adad.ToString()[i].ToString() == "." && afterPoint == false)
                {
                    afterPoint = true;
                }
                else if (afterPoint == false)
                {
                    Adadi = Adadi + Adad.ToString()[i].ToString();
                }
                else
                {
                    Radeei = Radeei + Adad.ToString()[i].ToString();
                }
            }

            radiee_taked = Radeei.Length;
            if (Radeei.Length < 2)
            {
                for (int i = 0; i < 2 - radiee_taked; i++)
                {
                    Radeei = Radeei + "0";
                }
            }

            if (Adadi.Length < 2)
            {
                // radiee_taked is reused here to hold the integer digit count before padding.
                radiee_taked = Adadi.Length;
                for (int i = 0; i < 2 - radiee_taked; i++)
                {
                    Adadi = "0" + Adadi;
                }
            }
            Result = Adadi + Radeei;

            return Result;
        }

        /// <summary>
        /// Stone encoder: integer part at least one digit, decimals at least two, so 1.2 becomes
        /// "120" and 0.5 becomes "050".
        /// </summary>
        private string _f_convertVazn2Barcode3(double Adad)
        {
            //// بسته به وزن مقدار خاصی در نظر گرفته می شود برای مثال در صورتی که 1.12 باشد برابر با 112
            string Result = "";
            string Adadi = "";
            string Radeei = "";
            bool afterPoint = false;
            int radiee_taked;

            for (int i = 0; i < Adad.ToString().Length; i++)
            {
                if (Adad.ToString()[i].ToString() == "." && afterPoint == false)
                {
                    afterPoint = true;
                }
                else if (afterPoint == false)
                {
                    Adadi = Adadi + Adad.ToString()[i].ToString();
                }
                else
                {
                    Radeei = Radeei + Adad.ToString()[i].ToString();
                }
            }

            radiee_taked = Radeei.Length;
            if (Radeei.Length < 2)
            {
                for (int i = 0; i < 2 - radiee_taked; i++)
                {
                    Radeei = Radeei + "0";
                }
            }

            if (Adadi.Length < 1)
            {
                radiee_taked = Adadi.Length;
                for (int i = 0; i < 1 - radiee_taked; i++)
                {
                    Adadi = "0" + Adadi;
                }
            }
            Result = Adadi + Radeei;

            return Result;
        }

        /// <summary>
        /// Rebuilds the total and stone boxes from scratch. Removing any existing control by name
        /// first keeps one copy of each on the form however often this runs. Every run zeroes the
        /// weights and puts focus in the total box.
        /// </summary>
        private void _f_init()
        {
            ////وزن سنگ
            this.Controls.RemoveByKey("_o_TxTVaznSang");
            _o_TxTVaznSang = new _a_C_TxT();//// ایجاد کنترل
            ////// تعریف کنترل ها از لحاظ نوع و تعداد کاراکتر و متن پیش فرض و موقعیت و اینها
            _o_TxTVaznSang._a_p_float = 2;
            _o_TxTVaznSang._a_p_int = 1;
            _o_TxTVaznSang._a_P_isEnterNextTab = false;
            _o_TxTVaznSang._a_p_lblvalue = false;
            _o_TxTVaznSang._a_p_MaxLength = 5;
            // Decimal input with one integer digit and two decimals, matching the one-digit
            // integer width of _f_convertVazn2Barcode3.
            _o_TxTVaznSang._a_p_StateTxt = WelriBex.NormeLix.Editor._a_C_AriaTxt._StateTxt.عدداعشاری.ToString();
            _o_TxTVaznSang.BackColor = SystemColors.Window;
            _o_TxTVaznSang.Font = new Font("B Koodak", 14F, FontStyle.Bold);
            _o_TxTVaznSang.InsertKeyMode = InsertKeyMode.Overwrite;
            _o_TxTVaznSang.Location = new Point(12, 67);
            _o_TxTVaznSang.Mask = "CCCCCCCCC";
            _o_TxTVaznSang.Name = "_o_TxTVaznSang";
            _o_TxTVaznSang.PromptChar = ' ';
            _o_TxTVaznSang.Size = new Size(175, 40);
            _o_TxTVaznSang.TabIndex = 1;
            _o_TxTVaznSang.Text = "0";
            /// تعریف رویداد برای کنترل
            _o_TxTVaznSang.KeyDown += Ctrl_Keydown;
            // Entering this box sets _currentIndex to 1, so Enter here registers and prints.
            _o_TxTVaznSang.Enter += _o_TxTVaznSang_Enter;
            ///افزودن کنترل به فرم
            Controls.Add(_o_TxTVaznSang);//// اضافه کردن کنترل در فرم
            // The box is scaled after it has been added at its unscaled location and size.
            _o_TxTVaznSang._a_G_SetCtrl(Program.arz, Program.tool);/// تنظیم اندازه و موقعیت کنترل با توجه به رزولیشن بوت شده توسط کاربر
            // Stone mode shows the stone and net boxes with their labels and zeroes them;
            // otherwise they are hidden but still read, and the stone box's "0" makes the net
            // equal the total.
            if (FrParameters._isBarcodeSang)
            {
                /////// نمایش کنترل در صورت سنگ دار بودن باسکول
                _o_TxTKhales.Visible = true;
                _o_TxTVaznSang.Visible = true;
                _o_lblVaznKhales.Visible = true;
                _o_lblVaznSang.Visible = true;
                _a_P_CurrentVaznKhales = 0;
                _a_P_CurrentVaznSang = 0;
            }
            else
            {
                /////// عدم نمایش کنترل در صورت بدون سنگ بودن باسکول
                _o_TxTKhales.Visible = false;
                _o_TxTVaznSang.Visible = false;
                _o_lblVaznKhales.Visible = false;
                _o_lblVaznSang.Visible = false;
            }

            ////وزن کل
            this.Controls.RemoveByKey("_o_TxTVaznKol");
            _o_TxTVaznKol = new _a_C_TxT();
            ////// تعریف کنترل ها از لحاظ نوع و تعداد کاراکتر و متن پیش فرض و موقعیت و اینها
            _o_TxTVaznKol._a_p_float = 2;
            // Stone mode allows two integer digits (length 5) and stoneless mode three (length 6),
            // matching the integer widths of _f_convertVazn2Barcode4 and _f_convertVazn2Barcode5;
            // the _a_P_CodeKala setter applies the same limits.
            if (FrParameters._isBarcodeSang)
            {
                _o_TxTVaznKol._a_p_int = 2;
                _o_TxTVaznKol._a_p_MaxLength = 5;
            }
            else
            {
                _o_TxTVaznKol._a_p_int = 3;
                _o_TxTVaznKol._a_p_MaxLength = 6;
            }
            _o_TxTVaznKol._a_P_isEnterNextTab = false;
            _o_TxTVaznKol._a_p_lblvalue = false;
            _o_TxTVaznKol._a_p_StateTxt = WelriBex.NormeLix.Editor._a_C_AriaTxt._StateTxt.عدداعشاری.ToString();
            _o_TxTVaznKol.BackColor = SystemColors.Window;
            _o_TxTVaznKol.Font = new Font("B Koodak", 14F, FontStyle.Bold);
            _o_TxTVaznKol.InsertKeyMode = InsertKeyMode.Overwrite;
            _o_TxTVaznKol.Location = new Point(12, 10);
            _o_TxTVaznKol._a_g_SetState(WelriBex.NormeLix.Editor._a_C_AriaTxt._StateTxt.عدداعشاری);
            _o_TxTVaznKol.Name = "_o_TxTVaznKol";
            _o_TxTVaznKol.PromptChar = ' ';
            _o_TxTVaznKol.Size = new Size(175, 40);
            _o_TxTVaznKol.TabIndex = 0;
            /// تعریف رویداد برای کنترل
            _o_TxTVaznKol.KeyDown += Ctrl_Keydown;
            // Entering this box sets _currentIndex to 0.
            _o_TxTVaznKol.Enter += _o_TxTVaznKol_Enter;
            ///افزودن کنترل به فرم
            Controls.Add(_o_TxTVaznKol);//// اضافه کردن کنترل در فرم
            _o_TxTVaznKol._a_G_SetCtrl(Program.arz, Program.tool);/// تنظیم اندازه و موقعیت کنترل با توجه به رزولیشن بوت شده توسط کاربر
            // Through the setter this writes "0" into the new box.
            _a_P_CurrentVaznKol = 0;

            // Select-all lets the next typed weight replace the zero.
            _o_TxTVaznKol.Focus();
            _o_TxTVaznKol.SelectAll();
        }

        #endregion

        #endregion

        #region Ctrl Events

        /// <summary>
        /// Shared by the weight boxes and the button: Escape closes, Enter advances or registers
        /// depending on _currentIndex, and Down reads a hardware scale.
        /// </summary>
        private void Ctrl_Keydown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Escape)//// دکمه اسکیپ برای بستن فرم
            {
                // Closing raises FormClosed, so _a_e_setData still reports the current weights.
                Close();
            }
            else if (e.KeyCode == Keys.Return)//// در صورت زدن دکمه اینتر
            {
                // While _currentIndex is -1, before either weight box has been entered, Enter does
                // nothing.
                if (_currentIndex == 0)
                {
                    if (FrParameters._isBarcodeSang)
                    {
                        // SendKeys.Send queues the Tab, so the net is computed before focus moves
                        // to the stone box, the next tab stop.
                        SendKeys.Send("{tab}");
                        _f_CalcVazn();
                    }
                    else
                    {
                        _f_CalcVazn();
                        // With no stone to enter, Enter in the total box registers at once; the
                        // handler does not read its null arguments.
                        _o_BtnSabt_Click(null, null);//// ثبت و چاپ بارکد در صورت باسکول بدون سنگ
                    }
                }
                else if (_currentIndex == 1)
                {
                    _f_CalcVazn();
                    _o_BtnSabt_Click(null, null);//// ثبت و چاپ بارکد
                }
            }
            else if (e.KeyCode == Keys.Down)//// در صورت زدن فلش پایین برای باشکول های  پورتی
            {
                // Runs only when a hardware scale is configured; its reading replaces the total
                // box text.
                if (FrParameters._isTarazzoo)
                {
                    try
                    {
                        string VaznTarazoo = new BelvaTro()._f_getVaznTarazoo(FrParameters._TarazzooModel, 3);//// وزن باسکول سخت افزاری
                        if (VaznTarazoo != "0")
                        {
                            _a_P_CurrentVaznKol = Convert.ToDouble(VaznTarazoo);//// قرار دادن وزن کنترل
                            _f_CalcVazn();//// محاسبه وزن خالص
                        }
                        else
                        {
                            MessageBox.Show("وزن را وارد کنید");
                            _o_TxTVaznKol.SelectAll();
                        }
                    }
                    catch
                    {
                        MessageBox.Show("وزن را وارد کنید");
                        _o_TxTVaznKol.SelectAll();
                    }
                }
            }
        }

        private void _o_TxTVaznKol_Enter(object sender, EventArgs e)
        {
            _currentIndex = 0;
        }

        #endregion

        #region Form Events

        private void _o_TxTVaznSang_Enter(object sender, EventArgs e)
        {
            _currentIndex = 1;
        }

        /// <summary>
        /// Also reached from Enter in Ctrl_Keydown. The net is recomputed first, so it reflects the
        /// boxes even when the weights were typed without pressing Enter.
        /// </summary>
        private void _o_BtnSabt_Click(object sender, EventArgs e)
        {
            _f_CalcVazn();//// محاسبه وزن خالص
            // Only an exact zero net blocks printing; a negative net still prints.
            if (_a_P_CurrentVaznKhales != 0)//// اگر وزن خالص صفر نبود
            {
                _f_PrintBarcodeLine(_a_P_CodeKala, _a_P_CurrentVaznKhales, _a_P_CurrentVaznSang, _a_P_CurrentVaznKol, _a_P_CurrentSanad, _a_P_Name);//// چاپ بارکد
                _a_e_ins(_a_P_CurrentVaznKol, _a_P_CurrentVaznSang, _a_P_CurrentVaznKhales);
                // The old boxes are disposed and _f_init builds new ones, so after each label the
                // form is back at zero for the next item.
                _o_TxTVaznSang.Dispose();
                _o_TxTVaznKol.Dispose();
                _f_init();
            }
            else
            {
                ///////اگر وزن خالص صفر بود اخطار
                MsgBox _o_Msg = new MsgBox();
                _o_Msg.ShowMessage(Handle.ToInt32(), "وزن ها خالی می باشد و بارکد چاپ نمی شود", "! وزن خالی ", "تایید", "", "", MessageBoxButtons.OK, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                _o_TxTVaznKol.Focus();
            }
        }

        /// <summary>
        /// Focus only succeeds on a visible control, so the boxes are rebuilt and focused again
        /// once the form shows; as a result, weights set through the properties before showing are
        /// reset to zero here.
        /// </summary>
        private void Form4_Shown(object sender, EventArgs e)
        {
            _f_init();
            _o_TxTVaznKol.Focus();
        }

        private void Form4_FormClosed(object sender, FormClosedEventArgs e)
        {
            // Reports the weights on every close, whether or not a label was printed.
            _a_e_setData(_a_P_CurrentVaznKol, _a_P_CurrentVaznSang, _a_P_CurrentVaznKhales);//// بازگشت مقدار
        }

        #endregion

        #region Properties

        public bool _a_P_TypeForm
        {
            get
            {
                return this._typeForm;
            }
            set
            {
                this._typeForm = value;
            }
        }


        public decimal _a_P_ZaribX
        {
            get
            {
                return this._zaribX;
            }
            set
            {
                _zaribX = value;
            }
        }

        public decimal _a_P_ZaribY
        {
            get
            {
                return this._zaribY;
            }
            set
            {
                _zaribY = value;
            }
        }

        public string _a_P_id
        {
            get
            {
                return _us_id;
            }
            set
            {
                _us_id = value;
            }
        }

        public string _a_P_Name
        {
            get
            {
                return _nameKala;
            }
            set
            {
                _nameKala = value;
            }
        }

        public double _a_P_CurrentVaznKol
        {
            get
            {
                try
                {
                    if (new AriaFormat()._a_gToleReshteAdadi(_o_TxTVaznKol.Text.Trim()) == 0)
                        return 0;
                    _VaznKol = Convert.ToDouble(_o_TxTVaznKol.Text.ToString().Trim());
                    return _VaznKol;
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
                        _o_TxTVaznKol.Text = value.ToString();
                    else
                        _o_TxTVaznKol.Text = "0";
                }
                catch
                {
                    _o_TxTVaznKol.Text = "0";
                }
            }
        }

        public double _a_P_CurrentVaznSang
        {
            get
            {
                try
                {
                    if (new AriaFormat()._a_gToleReshteAdadi(_o_TxTVaznSang.Text.Trim()) == 0)
                        return 0;
                    _Sang = Convert.ToDouble(_o_TxTVaznSang.Text.ToString().Trim());
                    return _Sang;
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
                        _o_TxTVaznSang.Text = value.ToString();
                    else
                        _o_TxTVaznSang.Text = "0";
                }
                catch
                {
                    _o_TxTVaznSang.Text = "0";
                }
            }
        }

        public double _a_P_CurrentVaznKhales
        {
            get
            {
                try
                {
                    if (new AriaFormat()._a_gToleReshteAdadi(_o_TxTKhales.Text.Trim()) == 0)
                        return 0;
                    _VaznKhales = Convert.ToDouble(_o_TxTKhales.Text.ToString().Trim());
                    return _VaznKhales;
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
                        _o_TxTKhales.Text = value.ToString();
                    else
                        _o_TxTKhales.Text = "0";
                }
                catch
                {
                    _o_TxTKhales.Text = "0";
                }
            }
        }

        /// <summary>
        /// Besides storing the code that picks the label layout file and name lookup in
        /// _f_PrintBarcodeLine, this reapplies the mode's digit limits to the weight boxes. The
        /// boxes must already exist, which holds once the constructor has run.
        /// </summary>
        public string _a_P_CodeKala
        {
            get
            {
                return _codeKala;
            }
            set
            {
                if (FrParameters._isBarcodeSang)
                {
                    _o_TxTVaznKol._a_p_float = 2;
                    _o_TxTVaznKol._a_p_int = 2;
                    _o_TxTVaznKol._a_p_MaxLength = 5;
                    _o_TxTVaznKol._a_g_SetState(WelriBex.NormeLix.Editor._a_C_AriaTxt._StateTxt.عدداعشاری);
                    _o_TxTVaznSang._a_p_float = 2;
                    _o_TxTVaznSang._a_p_int = 1;
                    _o_TxTVaznSang._a_p_MaxLength = 5;
                    _o_TxTVaznSang._a_g_SetState(WelriBex.NormeLix.Editor._a_C_AriaTxt._StateTxt.عدداعشاری);
                }
                else
                {
                    _o_TxTVaznKol._a_p_float = 2;
                    _o_TxTVaznKol._a_p_int = 3;
                    _o_TxTVaznKol._a_p_MaxLength = 6;
                    _o_TxTVaznKol._a_g_SetState(WelriBex.NormeLix.Editor._a_C_AriaTxt._StateTxt.عدداعشاری);
                }
                _codeKala = value;
            }
        }

        /// <summary>
        /// Document number for the label prefix; _f_PrintBarcodeLine also sets it from its
        /// argument.
        /// </summary>
        public int _a_P_CurrentSanad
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

        #endregion
    }
}
