/*
 * A WinForms MaskedTextBox whose input rules depend on a state string chosen through _a_g_SetState
 * from the _StateTxt names. The constructor subscribes the control's own Enter, KeyDown, KeyPress,
 * KeyUp, TextChanged and Leave handlers, and each handler branches on _a_p_StateTxt. In the قیمت
 * state digits are regrouped with commas as they are typed, decimal states are reshaped through
 * AriaControls on key up, تاریخ moves the caret and trims rejected dates, and همراه and ایمیل text
 * is checked on leave. An optional placeholder title is shown whenever the box is empty, and Enter
 * can act as Tab. Set the length properties before calling _a_g_SetState, because it reads them.
 */
using System;
using System.Windows.Forms;
using System.Drawing;
using WelriBex;

namespace WelriBex.NormeLix.Editor
{
    /// <summary>
    /// _a_C_AriaMaskedTextBox ............ Masked TextBox for show entered text
    /// </summary>
    public class _a_C_AriaTxt : MaskedTextBox
    {
        /// <summary>
        /// Represent number of digits after decimal point.
        /// </summary>
        private int _RDigit;
        /// <summary>
        /// Represent number of digits before decimal point.
        /// </summary>
        private int _SDigit;
        /// <summary>
        /// Get or set maximum length of the value that user can enter in the masked text box.
        /// </summary>
        private int _MaxLength;
        /// <summary>
        /// Get or set what kind of value must be entered in the masked text box by user.
        /// </summary>
        private string _StateVlue;
        /// <summary>
        /// The four font names _a_g_TestFont accepts; any other font is replaced there.
        /// </summary>
        private string[] AriaFont = {"B Badr", "B Nazanin", "B Mitra", "Tahoma"};
        /// <summary>
        /// Lookup table for _a_g_SetWidthTxt: row 0 holds ascending size thresholds in columns 1 to
        /// 5, rows 1 to 4 hold one value per threshold for each named font, and column 0 labels
        /// each row.
        /// </summary>
        private string[,] item = new string[5, 6];
        private bool _Check = false;
        /// <summary>
        /// Cleared on Enter and set again on Leave only when no همراه or ایمیل check fails, so
        /// _a_P_isFormatOk is false while the box has focus and after a failed check.
        /// </summary>
        private bool _isFormatOk = true;
        private bool _notValue0inDigitCtrl = false;
        private bool _flag = true;
        /// <summary>
        /// Tracks the F11 toggle: true while InsertKeyMode is Overwrite, which matches the
        /// constructor's starting mode.
        /// </summary>
        private bool _test = true;
        /// <summary>
        /// Recomputed on every KeyDown in the قیمت state from the pressed key code.
        /// </summary>
        private bool _price = true;
        /// <summary>
        /// Set by every KeyDown and cleared by the separator methods, so TextChanged reformats text
        /// changed after a key press but not the text it writes itself.
        /// </summary>
        private bool _keydown = false;
        private bool _isDateMiladi  = false;
        private bool _isPassCtrl = false;
        private bool _isTitleTxt = false;
        private string _text4DefaultValueTitle = "";
        /// <summary>
        /// True while the box shows the placeholder from _text4DefaultValueTitle instead of user
        /// text.
        /// </summary>
        private bool _isTitleNull = false;
        /// <summary>
        /// True by default, so Enter moves focus to the next control unless this is cleared.
        /// </summary>
        private bool _isEnterNextTab = true;

        AriaControls _o_control = new AriaControls();
        AriaFormat _o_format = new AriaFormat();

        /// <summary>
        /// Sets the default look, subscribes the control's own handlers, fills the width table, and
        /// takes the date mode from FrParameters._isShamsiDate.
        /// </summary>
        public _a_C_AriaTxt()
        {
            BackColor = System.Drawing.SystemColors.Window;
            Font = new System.Drawing.Font("B Mitra", 11.0F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            Size = new System.Drawing.Size(89, 30);
            InsertKeyMode = System.Windows.Forms.InsertKeyMode.Overwrite;
            
            DoubleClick += new System.EventHandler(AriaMTxtBox_DoubleClick);
            MouseDown += new System.Windows.Forms.MouseEventHandler(AriaMTxtBox_MouseDown);
            Enter += new System.EventHandler(AriaMTxtBox_Enter);
            KeyDown += new System.Windows.Forms.KeyEventHandler(AriaMTxtBox_KeyDown);
            Leave += new System.EventHandler(AriaMTxtBox_Leave);
            KeyUp += new System.Windows.Forms.KeyEventHandler(AriaMTxtBox_KeyUp);
            TextChanged += new System.EventHandler(AriaMTxtBox_TextChanged);
            KeyPress += new System.Windows.Forms.KeyPressEventHandler(AriaMTxtBox_KeyPress);

            item[0, 0] = "width";
            item[1, 0] = "B Nazanin";
            item[2, 0] = "B Mitra";
            item[3, 0] = "B Badr";
            item[4, 0] = "Tahoma";
            item[0, 1] = "12";
            item[1, 1] = "25";
            item[2, 1] = "23";
            item[3, 1] = "24";
            item[4, 1] = "22";
            item[0, 2] = "20";
            item[1, 2] = "35";
            item[2, 2] = "33";
            item[3, 2] = "35";
            item[4, 2] = "34";
            item[0, 3] = "32";
            item[1, 3] = "51";
            item[2, 3] = "50";
            item[3, 3] = "53";
            item[4, 3] = "50";
            item[0, 4] = "42";
            item[1, 4] = "67";
            item[2, 4] = "68";
            item[3, 4] = "69";
            item[4, 4] = "64";
            item[0, 5] = "50";
            item[1, 5] = "78";
            item[2, 5] = "76";
            item[3, 5] = "80";
            item[4, 5] = "75";


            _o_control.farsi();
            // _a_P_isDateMiladi is the inverse of the global shamsi flag, so the date truncation
            // in KeyUp runs only when that flag is true.
            _a_P_isDateMiladi  = !Telbelio.Menu.Utils.FrParameters._isShamsiDate;
        }
        #region اتفاقات
        public void AriaMTxtBox_TextChanged(object sender, System.EventArgs e)
        {
            // Only the قیمت state reformats, and only after a key press: spaces and commas are
            // stripped and the rest regrouped, e.g. "12345" becomes "12,345". _a_g_SetSeprator
            // clears _keydown before Text is assigned, so the TextChanged raised by that
            // assignment changes nothing.
            if (_a_p_StateTxt == "قیمت")
                if (_keydown)
                    Text = _a_g_SetSeprator(_a_g_DeleteKama(_a_g_RemoveSpace(Text)));
        }
        public void AriaMTxtBox_DoubleClick(object sender, System.EventArgs e)
        {
        }
        public void AriaMTxtBox_MouseDown(object sender, System.Windows.Forms.MouseEventArgs e)
        {
        }
        /// <summary>
        /// خروج از کادر متنی و پاک کردن امتیار گرفتن ازمیده پیام
        /// </summary>
        public void AriaMTxtBox_Leave(object sender, System.EventArgs e)
        {
            // For a multiline box the caret is parked at index 1 with nothing selected.
            if (Multiline)
                Select(1, 0);

            // When _a_gToleReshteAdadi returns 0 for the text of a قیمت or عددصحیح field, the text
            // is replaced with "0" unless _a_P_isNot0Digit is true.
            if ((_a_p_StateTxt == "قیمت" || _a_p_StateTxt == "عددصحیح") &&
                _o_format._a_gToleReshteAdadi(Text) == 0 && !_a_P_isNot0Digit)
                Text = "0";

            // A failed check keeps a red background and returns before _isFormatOk is set, so
            // _a_P_isFormatOk stays false until the box is left with text that passes.
            if ((_a_p_StateTxt == "همراه"))
                if (!new AriaFormat()._a_G_isPhoneNumberTrue(Text.Trim()))
                {
                    BackColor = System.Drawing.Color.Red;
                    return;
                }

            if ((_a_p_StateTxt == "ایمیل"))
                if (!new AriaFormat()._a_G_isEmailAddressTrue(Text.Trim()))
                {
                    BackColor = System.Drawing.Color.Red;
                    return;
                }
            _isFormatOk = true;
            BackColor = System.Drawing.SystemColors.Window;
        }
        /// <summary>
        /// Highlights the box, marks the format unchecked until Leave, passes the control to
        /// AriaFormat.FocusCtrl, and in the تاریخ state places the caret.
        /// </summary>
        public void AriaMTxtBox_Enter(object sender, System.EventArgs e)
        {
            BackColor = System.Drawing.Color.Gold;
            _isFormatOk=false; 
            _o_format.FocusCtrl(this);
            // Positions follow the mask 0000/00/00, where index 5 starts the month and 8 the day.
            // When the first two characters are not spaces, a full ten-character date whose day
            // part is 01, 02, 03, 30 or 31 puts the caret on the month, any other full date on the
            // day, and shorter text at index 2.
            if (_a_p_StateTxt == "تاریخ")
                {
                    if (Text.Substring(0, 1) != " " && Text.Substring(1, 1) != " ")
                    {
                        if (Text.Length == 10)
                        {
                            if (Text.Substring(8, 2) == "01" ||
                        Text.Substring(8, 2) == "02" ||
                        Text.Substring(8, 2) == "03" ||
                        Text.Substring(8, 2) == "31" || Text.Substring(8, 2) == "30")
                                Select(5, 0);
                            else
                                Select(8, 0);
                        }
                        else
                            Select(2, 0);
                    }

                }
        }
        /// <summary>
        /// اگر مقدار تایپ شده به اندازه ای بود که نمی توان دیگر تویپ کرد جلوی تایپ را می گیرد
        /// </summary>
        public void AriaMTxtBox_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Once Text is as long as _a_p_MaxLength every typed character is blocked; the count
            // includes commas inserted in the قیمت state, and with the default of 0 every key is
            // blocked, so the length must be set first.
            if (_a_p_MaxLength <= Text.Length)
                e.Handled = true;
        }
        /// <summary>
        /// Records that a key was pressed, then handles the F11 insert-mode toggle, Alt+0 in the
        /// قیمت state and the _price flag.
        /// </summary>
        public void AriaMTxtBox_KeyDown(object sender, KeyEventArgs e)
        {
            _keydown = true;

            if (e.KeyCode==System.Windows.Forms.Keys.F12)
            if (_flag)
            {
                _flag = false;
            }
            else
            {
                _flag = true;
            }

            // F11 alternates InsertKeyMode between Default and Overwrite on each press.
            if (e.KeyCode == System.Windows.Forms.Keys.F11)
                if (_test)
                {

                    InsertKeyMode = System.Windows.Forms.InsertKeyMode.Default;
                    _test = false;
                }
                else
                {
                    InsertKeyMode = System.Windows.Forms.InsertKeyMode.Overwrite;
                    _test = true;
                }

            // Alt with either zero key appends three zeros to a قیمت value, e.g. "12" becomes
            // "12000"; since _keydown is already set, TextChanged then regroups it to "12,000".
            if ((e.Alt && e.KeyCode == System.Windows.Forms.Keys.D0) || (e.Alt && e.KeyCode == System.Windows.Forms.Keys.NumPad0))
                if (_a_p_StateTxt == "قیمت")
                    Text = Text + "000";
            if (_a_p_StateTxt == "قیمت")
            {
                // _price becomes false for a key outside the listed codes and named keys and
                // outside the ranges 48 to 57 and 96 to 105, which are the Keys values of D0 to D9
                // and NumPad0 to NumPad9; any other key sets it true.
                if (e.KeyValue != 27 && e.KeyValue != 45 && e.KeyValue != 109 && e.KeyValue != 189 &&
                    ((e.KeyValue <= 47) || (e.KeyValue >= 58)) &&
                       e.KeyCode != System.Windows.Forms.Keys.Back &&
                       e.KeyCode != System.Windows.Forms.Keys.Delete &&
                       e.KeyCode != System.Windows.Forms.Keys.Escape &&
                       e.KeyCode != System.Windows.Forms.Keys.Space &&
                       e.KeyCode != System.Windows.Forms.Keys.Return &&
                       e.KeyCode != System.Windows.Forms.Keys.ControlKey &&
                       e.KeyCode != System.Windows.Forms.Keys.ShiftKey &&
                       e.KeyCode != System.Windows.Forms.Keys.Control &&
                       e.KeyCode != System.Windows.Forms.Keys.Alt &&
                       e.KeyCode != System.Windows.Forms.Keys.Shift &&
                       e.KeyCode != System.Windows.Forms.Keys.Tab &&
                       e.KeyCode != System.Windows.Forms.Keys.Up &&
                       e.KeyCode != System.Windows.Forms.Keys.Down &&
                       e.KeyCode != System.Windows.Forms.Keys.F12 &&
                       e.KeyCode != System.Windows.Forms.Keys.Right &&
                        e.KeyCode != System.Windows.Forms.Keys.Left &&
                       (e.KeyValue <= 95 || e.KeyValue >= 106))
                            _price = false;
                        else
                            _price = true;
            }
        }
        /// <summary>
        /// اگر کنترل مورد نظر میکس تکست باکسی بود که به فرمت ما تمدل پیدا کرده بود کلاس مورد نظر را صدا می زند و مقدار مورد نظر رابرمی گرداند
        /// </summary>
        public void AriaMTxtBox_KeyUp(object sender, KeyEventArgs e)
        {
            // Runs after the key has changed the text: the text is first reshaped for the current
            // state, then the placeholder title is maintained.
            switch (_a_p_StateTxt)
            {
                case "عدداعشاری":
                    // A lone "." becomes "0.0" with the digit after the point selected, so the
                    // next key replaces it; any other text is replaced by the Text of the control
                    // that _a_g_ResualtCtrlAshariMskTxtBox returns for the _a_p_int and _a_p_float
                    // limits.
                    if (Text == ".")
                    {
                        Text = "0.0";
                        Select(2, 1);
                    }
                    else
                        Text = _o_control._a_g_ResualtCtrlAshariMskTxtBox(this, _a_p_int, _a_p_float).Text;
                    break;
                // Handled exactly like عدداعشاری.
                case "ارز":
                    
                    if (Text == ".")
                    {
                        Text="0.0";
                        Select(2, 1);
                    }
                    else
                        Text = _o_control._a_g_ResualtCtrlAshariMskTxtBox(this, _a_p_int, _a_p_float).Text;
                    break;
                case "تاریخ":

                    // When CtrlDate rejects the text, _a_gToleReshteAdadi of the trimmed text is
                    // non-zero and _a_P_isDateMiladi is false, the text is cut to its first
                    // CtrlDate_Mahal(Text) - 1 characters.
                    if (!_o_format.CtrlDate(Text))
                    {
                            if (new AriaFormat()._a_gToleReshteAdadi(Text.Trim()) != 0)
                            {
                                if (!_a_P_isDateMiladi)
                                    Text = Text.Substring(0, _o_format.CtrlDate_Mahal(Text) - 1);
                            }
                    }
                    break;
            }
            // KeyValue is cast to char, so letter keys, top-row digit keys and whitespace codes
            // such as Space pass this test.
            if ((char.IsLetterOrDigit((char)e.KeyValue) || char.IsWhiteSpace((char)e.KeyValue)))
            {
                // If the text still equals the placeholder, it is shown again without password
                // masking and fully selected, so the next typed character replaces the whole
                // placeholder.
                if (Text == _a_P_ValueTitleTxT)
                {
                    _isTitleNull = true;
                    if (_isPassCtrl)
                        PasswordChar = '\0';
                    Text = _a_P_ValueTitleTxT;
                    
                    SelectAll();
                    return;
                }
                else if (_isTitleNull && _a_P_isTitleTxt)
                {
                    try
                    {
                        Text = Text.Substring(0, 1);
                    }
                    catch { }
                    if (_isPassCtrl)
                        PasswordChar = '*';
                    _isTitleNull = false;
                    return;
                }
            }
            // An emptied box in title mode shows the placeholder again, unmasked and fully
            // selected.
            if (Text == "" && _a_P_isTitleTxt)
            {
                _isTitleNull = true;
                if (_isPassCtrl)
                    PasswordChar = '\0';
                Text = _a_P_ValueTitleTxT;
                SelectAll();
            }

        }
        #endregion

        #region _a_PCls_
        #region _a_PCls_HasHobat

        /// <summary>
        /// True Or False
        /// </summary>
        public bool _a_P_isNot0Digit
        {
            // When true, Leave no longer turns a قیمت or عددصحیح field with a zero result into
            // "0".
            set
            {
                _notValue0inDigitCtrl = value;
            }
            get
            {
                return _notValue0inDigitCtrl;
            }
        }

        /// <summary>
        /// True Or False
        /// آیا با زدن اینتر بعد از فوکوس رفتن کنترل مورد نظر، کنترل بعدی فوکوس می شود
        /// </summary>
        public bool _a_P_isEnterNextTab
        {
            // Read by ProcessCmdKey to decide whether Enter is turned into Tab.
            set
            {
                _isEnterNextTab = value;
            }
            get
            {
                return _isEnterNextTab;
            }
        }

        /// <summary>
        /// برای چک کردن هابت
        /// </summary>
        public bool _a_p_lblvalue
        {
            set
            {
                _Check = value;
            }
            get
            {
                return _Check;
            }
        }
        /// <summary>
        /// Set or Reterive length of the number in case of decimal number that specifies the number of digits after decimal point.
        /// </summary>
        public int _a_p_float
        {
            // _a_g_SetState adds this to _a_p_int plus one to size the عدداعشاری and ارز masks, so
            // set both before calling it.
            set
            {
                _RDigit = value;
            }
            get
            {
                return _RDigit;
            }
        }
        #endregion

        /// <summary>
        /// Turns on placeholder handling in KeyUp; the placeholder text itself comes from
        /// _a_P_ValueTitleTxT.
        /// </summary>
        public bool _a_P_isTitleTxt
        {
            get
            {
                return _isTitleTxt;
            }
            set
            {
                _isTitleTxt = value;
            }
        }

        /// <summary>
        /// While the placeholder shows, PasswordChar is cleared so it reads plainly; once real text
        /// is typed, KeyUp sets it back to '*'.
        /// </summary>
        public bool _a_P_isPassCtrl
        {
            set
            {
                _isPassCtrl = value;
            }
            get
            {
                return _isPassCtrl;
            }
        }

        public bool _a_P_isFormatOk
        {
            get
            {
                return _isFormatOk;
            }
        }

        //یا نه؟  NULL آیا کنترل مورد نظر
        public bool _a_P_isNullTxt
        {
            // Setting this does not change the text; _a_P_ValueTitleTxT shows the placeholder only
            // when this flag is already true, so set it first.
            set
            {
                _isTitleNull = value;
            }
            get
            {
                return _isTitleNull;
            }
        }

        public string _a_P_ValueTitleTxT
        {
            set
            {
                // The text is stored on every set but written to the box only while placeholder
                // mode is on.
                _text4DefaultValueTitle = value;
                if (_a_P_isNullTxt)
                {
                    if (_isPassCtrl)
                        PasswordChar = '\0';
                    Text = value;
                }
            }
            get
            {
                return _text4DefaultValueTitle;
            }
        }

        /// <summary>
        /// Set or Reterive length of the number in case of integer or decimal number that specifies the number of digits before decimal point.
        /// </summary>
        public int _a_p_int
        {
            set
            {
                _SDigit = value;
            }
            get
            {
                return _SDigit;
            }
        }

        /// <summary>
        /// Set or Reterive what kind of value must be entered in the masked text box by user.
        /// </summary>
        public string _a_p_StateTxt
        {
            // Every handler compares this string with the _StateTxt names; it stays null until
            // _a_g_SetState or a direct set, so no state-specific branch runs before then.
            set
            {
                _StateVlue = value;
            }
            get
            {
                return _StateVlue;
            }
        }
        /// <summary>
        /// Set maximum length of the value that user can enter in the masked text box.
        /// </summary>
        public int _a_p_MaxLength
        {
            // KeyPress uses this as a hard length limit and _a_g_SetState as the mask length for
            // عددصحیح, قیمت and بیحالت; the عدداعشاری, ارز and تاریخ states overwrite it.
            set
            {
                _MaxLength = value;
            }
            get
            {
                return _MaxLength;
            }
        }
        /// <summary>
        /// _a_g_SetState switches on these member names through ToString, and the same names are
        /// the strings stored in _a_p_StateTxt.
        /// </summary>
        public enum _StateTxt
        {
            تاریخ, عدداعشاری, عددصحیح, قیمت, بیحالت, ارز, همراه, ایمیل
        }
        public bool _a_P_isDateMiladi
        {
            get
            {
                return _isDateMiladi;
            }
            set
            {
                _isDateMiladi = value;
            }
        }
        /// <summary>
        /// FONT چک کردن فونت تا در صورتی که مشکلی داشت جای آن فونت استفاده شود
        /// </summary>
        public void _a_g_TestFont()
        {
            // A font named in AriaFont is kept; any other is replaced with bold Tahoma 12.
            for (int _a_v_i = 0; _a_v_i < 4; _a_v_i++)
                if (Font.Name == AriaFont[_a_v_i]) return;
            Font = new System.Drawing.Font("Tahoma", 12.0F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));

        }
        /// <summary>
        /// FONT اندازه فونت یک فونت دقیقا همان اندازه ای که باید باشد تا در دیتا گرید ویو مشکلی به وجود نیاید
        /// </summary>
        public void _a_g_FontSize()
        {
            // Recreates a known font at a fixed size in regular style, dropping the bold set in
            // the constructor; other fonts stay unchanged.
            switch (Font.Name)
            {
                case "Tahoma": Font = new System.Drawing.Font("Tahoma", 14.0F); break;
                case "B Nazanin": Font = new System.Drawing.Font("B Nazanin", 11.0F); break;
                case "B Badr": Font = new System.Drawing.Font("B Badr", 10.0F); break;
                case "B Mitra": Font = new System.Drawing.Font("B Mitra", 11.0F); break;
            }
        }
        /// <summary>
        ///عرض  یک اندازه مشخص ازیک اشنای معین در فونت مشخص برگردانده می شود" any leter "عرض
        /// </summary>
        public int _a_g_SetWidthTxt(float font, int count)
        {
            // Picks the first column of row 0 whose threshold is not below font, e.g. 15 passes 12
            // and stops at column 2 (20), so B Mitra returns 33 * count. A value above 50 leaves i
            // at 6, past the last column, and the lookup throws; a font outside the four names
            // returns the current Width.
            int i;
            for (i = 1; i < 6; i++)
                if (font <= int.Parse(item[0, i]))
                    break;
            switch (Font.Name)
            {
                case "B Nazanin": return int.Parse(item[1, i]) * count;
                case "B Mitra": return int.Parse(item[2, i]) * count;
                case "B Badr": return int.Parse(item[3, i]) * count;
                case "Tahoma": return int.Parse(item[4, i]) * count;
            }
            return Width;
        }

        protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
        {
            // Enter is sent on as a Tab keystroke, moving focus to the next control, and returning
            // true stops the box from handling Enter itself; other keys go to the base class.
            if (keyData == System.Windows.Forms.Keys.Return && _isEnterNextTab)
            {
                SendKeys.Send("{tab}");
                return true;
            }
            return base.ProcessCmdKey(ref msg, keyData);
        }
        /// <summary>
        /// Clears the prompt character and mask, then builds the mask for the chosen state, where
        /// 'C' accepts any optional character and '0' a required digit.
        /// </summary>
        public void _a_g_SetState(_StateTxt _value)
        {
            PromptChar = ' ';
            Mask = "";
            switch (_value.ToString())
            {
                // The mask holds _a_p_MaxLength required digits, e.g. a length of 4 gives 0000,
                // and the text starts at "0".
                case "عددصحیح":
                    _a_p_StateTxt = "عددصحیح";
                    for (int _a_v_i = 0; _a_v_i < _a_p_MaxLength; _a_v_i++)
                        Mask += "0";
                    Text = "0";
                    break;
                case "عدداعشاری":
                    _a_p_StateTxt = "عدداعشاری";
                    // One extra slot holds the decimal point: _a_p_int 5 and _a_p_float 2 give a
                    // length of 8 and the mask CCCCCCCC.
                    _a_p_MaxLength = _a_p_int + _a_p_float + 1;
                    for (int _a_v_i = 0; _a_v_i < _a_p_MaxLength; _a_v_i++)
                        Mask += "C";
                    break;
                case "تاریخ":
                    _a_p_StateTxt = "تاریخ";
                    Mask = "0000/00/00";
                    _a_p_MaxLength = 10;
                    break;
                case "قیمت":
                    _a_p_StateTxt = "قیمت";
                    for (int _a_v_i = 0; _a_v_i < _a_p_MaxLength; _a_v_i++)
                        Mask += "C";
                    Text = "0";
                    break;
                case "بیحالت":
                    _a_p_StateTxt = "بیحالت";
                    for (int _a_v_i = 0; _a_v_i < _a_p_MaxLength; _a_v_i++)
                        Mask += "C";
                    RightToLeft = System.Windows.Forms.RightToLeft.Yes;
                    break;

                case "ارز":
                    _a_p_StateTxt = "ارز";
                    _a_p_MaxLength = _a_p_int + _a_p_float + 1;
                    for (int _a_v_i = 0; _a_v_i < _a_p_MaxLength; _a_v_i++)
                        Mask += "C";
                    break;
                // No mask is built for these two states; their text is checked only in Leave.
                case "همراه":
                    _a_p_StateTxt = "همراه";
                    break;
                case "ایمیل":
                    _a_p_StateTxt = "ایمیل";
                    break;
            }
        }
        /// <summary>
        /// تابع برای حذف فاصله جدا کننده
        /// </summary>
        public string _a_g_RemoveSpace(string control)
        {
            // Splits on spaces and joins the parts, removing every space; an empty string gives an
            // empty result.
            int _a_v_i = control.Length;
            string _a_v_have = null;
            string[] _a_v_retVAlues = control.Split(' ');
            for (int _a_v_k = 0; _a_v_k < _a_v_retVAlues.Length; _a_v_k++)
                _a_v_have += _a_v_retVAlues[_a_v_k];
            return _a_v_have;
        }
        /// <summary>
        /// Same join on commas, e.g. "1,234,567" gives "1234567".
        /// </summary>
        public string _a_g_DeleteKama(string control)
        {
            int _a_v_i = control.Length;
            string _a_v_have = null;
            string[] _a_v_retVAlues = control.Split(',');
            for (int _a_v_k = 0; _a_v_k < _a_v_retVAlues.Length; _a_v_k++)
                _a_v_have += _a_v_retVAlues[_a_v_k];
            return _a_v_have;
        }
        /// <summary>
        /// Builds comma groups of three from the right: "1234567" takes 567, then 234, leaving 1,
        /// to give "1,234,567". Text of three or fewer characters comes back unchanged and an empty
        /// string gives null; clearing _keydown here keeps TextChanged from reformatting its own
        /// write.
        /// </summary>
        public string _a_g_SetSeprator(string simple)
        {
            _keydown = false;
            string _a_v_SetSeperator = null;
            int _a_v_i = simple.Length;
            while (_a_v_i > 3)
            {
                _a_v_SetSeperator = "," + simple.Substring(_a_v_i - 3, 3) + _a_v_SetSeperator;
                _a_v_i -= 3;
            }
            if (_a_v_i == 1)
                _a_v_SetSeperator = simple.Substring(0, 1) + _a_v_SetSeperator;
            else if (_a_v_i == 2)
                _a_v_SetSeperator = simple.Substring(0, 2) + _a_v_SetSeperator;
            else if (_a_v_i == 3)
                _a_v_SetSeperator = simple.Substring(0, 3) + _a_v_SetSeperator;

            return _a_v_SetSeperator;

        }
        /// <summary>
        /// تابع جدا کردن هزار بر اعشار
        /// </summary>
        /// <param name="simple"></param>
        /// <returns></returns>
        public string _a_g_SetSepratorFloat(string simple)
        {
            // Same grouping and _keydown reset as _a_g_SetSeprator, applied to the whole string.
            _keydown = false;
            string _a_v_SetSeperator = null;
            int _a_v_i = simple.Length;
            while (_a_v_i > 3)
            {
                _a_v_SetSeperator = "," + simple.Substring(_a_v_i - 3, 3) + _a_v_SetSeperator;
                _a_v_i -= 3;
            }
            if (_a_v_i == 1)
                _a_v_SetSeperator = simple.Substring(0, 1) + _a_v_SetSeperator;
            else if (_a_v_i == 2)
                _a_v_SetSeperator = simple.Substring(0, 2) + _a_v_SetSeperator;
            else if (_a_v_i == 3)
                _a_v_SetSeperator = simple.Substring(0, 3) + _a_v_SetSeperator;

            return _a_v_SetSeperator;

        }
        /// <summary>
        /// Applies the same three-character grouping to a control's Text in place and returns that
        /// control; unlike the string versions it leaves _keydown untouched.
        /// </summary>
        public Control _a_g_CSetSeprator(Control control)
        {
            string _a_v_SetSeperator = null;
            int _a_v_i = control.Text.Length;
            while (_a_v_i > 3)
            {
                _a_v_SetSeperator = "," + control.Text.Substring(_a_v_i - 3, 3) + _a_v_SetSeperator;
                _a_v_i -= 3;
            }
            if (_a_v_i == 1)
                _a_v_SetSeperator = control.Text.Substring(0, 1) + _a_v_SetSeperator;
            else if (_a_v_i == 2)
                _a_v_SetSeperator = control.Text.Substring(0, 2) + _a_v_SetSeperator;
            else if (_a_v_i == 3)
                _a_v_SetSeperator = control.Text.Substring(0, 3) + _a_v_SetSeperator;
            control.Text = _a_v_SetSeperator;
            return control;
        }
        /// <summary>
        /// تست رنگ کنترل و اگر خیلی روشن باشد مقدار متن آن مانند بلک زمینه نقره ای هاست خاکستری می در می آید
        /// </summary>
        public void _a_g_TestClrFnt()
        {
            // Each channel is inverted: the Gold background set on Enter (255, 215, 0) gives a
            // fore color of (0, 40, 255).
            ForeColor = Color.FromArgb(255 - BackColor.R, 255 - BackColor.G, 255 - BackColor.B);
        }

        #endregion
    }
}
