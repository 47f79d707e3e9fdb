/*
 * A borderless popup form that sends one SMS to a phone number typed by the user, showing a
 * read-only title and an editable message body. The caller fills the title, phone, text, part, id
 * and any pattern data through the public properties before showing the form. The send button
 * checks that the number has 11 characters and starts with "09", then picks one of three routes
 * from two flags in FrParameters: the _a_C_SmS_New client with a background polling thread, a
 * plain _a_C_SmS_IPPANEL send, or an _a_C_SmS_IPPANEL pattern send chosen by item count. Of these,
 * only the polling route writes a record through _a_C_SMS_db, and only after the status reports
 * success. Closing the form aborts the polling thread if it is still running.
 */
namespace Telbelio.Menu.Editor.OnvanKala
{
    using System;
    using System.CodeDom.Compiler;
    using System.ComponentModel;
    using System.Drawing;
    using System.Threading;
    using System.Windows.Forms;
    using System.Windows.Forms.VisualStyles;
    using Telbelio.Classes.PUB.CTRL;

    public class FrPopSmS : Form
    {
        private string _kolNo;
        /// <summary>
        /// Created only in the constructor and only when _isSystemSms is false; the non-pattern,
        /// non-system send path and the polling thread both depend on that branch having run.
        /// </summary>
        private Telbelio.Classes.Db.Utils.SMS._a_C_SmS_New _o_sms;
        /// <summary>
        /// A fresh instance is created on every send through the system or pattern routes, so no
        /// state carries over between sends.
        /// </summary>
        private Telbelio.Classes.Db.Utils.SMS._a_C_SmS_IPPANEL _o_smsIppanel;
        /// <summary>
        /// Polling thread for the _o_sms route; it stays null until the first send on that route,
        /// and each later send replaces it with a new thread.
        /// </summary>
        private Thread SEND_STATUS;
        private _a_C_Lbl _o_lblCode;
        private _a_C_TxT _o_TxTOnvan;
        private _a_C_Lbl _o_lblName;
        private _a_C_TxT _o_TxTTel;
        private _a_C_Btn _o_btnCancel;
        private _a_C_Btn _o_btnSabt;
        private _a_C_TxTRich _o_TxTMatn;
        private _a_C_Lbl _o_lblAlert;
        private _a_C_Lbl _o_lblPatternCode;
        /// <summary>
        /// _onvan, _tell and _matn cache the last values read from or written to the text boxes;
        /// the Current* properties return these caches without touching controls, which is what
        /// lets the worker thread read them.
        /// </summary>
        private string _onvan = "";
        private string _tell = "";
        private string _matn = "";
        private string _part = "";
        private string _us_id = "";
        private string _patternCode = "";
        private int _patternNumberItems = 0;
        /// <summary>
        /// Both pattern arrays start with ten slots, which matches the highest item count the send
        /// switch handles; the caller may replace them with arrays of any length.
        /// </summary>
        private string[] _patternItemField = new string[10];
        private string[] _patternItemValues = new string[10];
        private IContainer components = null;

        public event _a_E_Key _a_e_enterKey;

        public FrPopSmS()
        {
            // Layout runs first, so the position and size set by the designer are then rescaled by
            // Program.arz and Program.tool, and each control receives the same factors through
            // _a_G_SetCtrl.
            this.InitializeComponent();
            this._f_setLocation(Program.arz, Program.tool);
            this._f_setSize(Program.arz, Program.tool);
            this._o_lblCode._a_G_SetCtrl(Program.arz, Program.tool);
            this._o_lblName._a_G_SetCtrl(Program.arz, Program.tool);
            this._o_lblAlert._a_G_SetCtrl(Program.arz, Program.tool);
            this._o_lblPatternCode._a_G_SetCtrl(Program.arz, Program.tool);
            this._o_TxTOnvan._a_G_SetCtrl(Program.arz, Program.tool);
            this._o_TxTTel._a_G_SetCtrl(Program.arz, Program.tool);
            this._o_TxTMatn._a_G_SetCtrl(Program.arz, Program.tool);
            this._o_btnSabt._a_G_SetCtrl(Program.arz, Program.tool);
            this._o_btnCancel._a_G_SetCtrl(Program.arz, Program.tool);
            if (!Telbelio.Menu.Utils.FrParameters._isSystemSms)
                this._o_sms = new Classes.Db.Utils.SMS._a_C_SmS_New(Program.MySmsServerUrl, Program.MySmsServerUser, Program.MySmsServerPass);
            // The pattern label is only shown when pattern sending is switched on.
            if (!Telbelio.Menu.Utils.FrParameters._isSmsPattern)
                this._o_lblPatternCode.Visible = false;
        }

        /// <summary>
        /// Multiplies the current position by the factors and rounds; for example X=100 with
        /// ZaribX=1.5 gives 150. Convert.ToInt32 rounds exact halves to the nearest even number.
        /// </summary>
        private void _f_setLocation(double ZaribX, double ZaribY)
        {
            double x = Convert.ToDouble(base.Location.X) * ZaribX;
            double y = Convert.ToDouble(base.Location.Y) * ZaribY;
            base.Location = new Point(Convert.ToInt32(x), Convert.ToInt32(y));
        }

        /// <summary>
        /// Ignores the designer ClientSize and scales a fixed 650×330 base instead; for example
        /// factors 1.2 and 1.0 give 780×330.
        /// </summary>
        private void _f_setSize(double ZaribX, double ZaribY)
        {
            double baseHeight = 330.0;
            double baseWidth = 650.0;
            double width = Convert.ToDouble(baseWidth) * ZaribX;
            double height = Convert.ToDouble(baseHeight) * ZaribY;
            base.Size = new Size(Convert.ToInt32(width), Convert.ToInt32(height));
        }

        public string _a_P_id
        {
            get
            {
                return this._us_id;
            }
            set
            {
                this._us_id = value;
            }
        }

        public string _a_P_Part
        {
            get
            {
                return this._part;
            }
            set
            {
                this._part = value;
            }
        }

        /// <summary>
        /// The getter reads the text box and refreshes the cache, so _a_P_CurrentONVAN only changes
        /// when this property is read or set. A null value passed to the setter throws on Trim, and
        /// the same holds for the other trimming setters.
        /// </summary>
        public string _a_P_ONVAN
        {
            get
            {
                this._onvan = this._o_TxTOnvan.Text.Trim();
                return this._onvan;
            }
            set
            {
                this._onvan = value.Trim();
                this._o_TxTOnvan.Text = this._onvan;
            }
        }
        /// <summary>
        /// Stores the value trimmed; this form itself never reads it back.
        /// </summary>
        public string _a_P_KOLNO
        {
            get
            {
                return this._kolNo;
            }
            set
            {
                this._kolNo = value.Trim();
            }
        }
        /// <summary>
        /// The getter re-reads the phone box each time, so the value reflects whatever the user has
        /// typed at that moment.
        /// </summary>
        public string _a_P_Tele
        {
            get
            {
                this._tell = this._o_TxTTel.Text.Trim();
                return this._tell;
            }
            set
            {
                this._tell = value.Trim();
                this._o_TxTTel.Text = this._tell;
            }
        }

        public string _a_P_Sharh
        {
            get
            {
                this._matn = this._o_TxTMatn.Text.Trim();
                return this._matn;
            }
            set
            {
                this._matn = value.Trim();
                this._o_TxTMatn.Text = this._matn;
            }
        }

        /// <summary>
        /// Returns only the cached title; the send handler never reads _a_P_ONVAN, so this holds
        /// whatever the caller last set.
        /// </summary>
        public string _a_P_CurrentONVAN
        {
            get
            {
                return this._onvan;
            }
        }

        public string _a_P_CurrentTele
        {
            get
            {
                return this._tell;
            }
            set
            {
                this._tell = value.Trim();
            }
        }

        public string _a_P_CurrentSharh
        {
            get
            {
                return this._matn;
            }
            set
            {
                this._matn = value.Trim();
            }
        }

        /// <summary>
        /// The label text is the source of truth, and the getter overwrites the cache from it.
        /// </summary>
        public string _a_P_PatternCode {
            get
            {
                this._patternCode = this._o_lblPatternCode.Text;
                return this._patternCode;
            }
            set
            {
                this._o_lblPatternCode.Text = value;
                this._patternCode = value;
            }
        }

        /// <summary>
        /// Selects which pattern send overload is used; any value outside 1 to 10, including the
        /// default 0, matches no case, so nothing is sent and the alert text is left unchanged.
        /// </summary>
        public int _a_P_PatternNumberItems
        {
            get
            {
                return this._patternNumberItems;
            }
            set
            {
                this._patternNumberItems = value;
            }
        }

        public string[] _a_P_PatternFields
        {
            get
            {
                return this._patternItemField;
            }
            set
            {
                this._patternItemField = value;
            }
        }

        public string[] _a_P_PatternValues
        {
            get
            {
                return this._patternItemValues;
            }
            set
            {
                this._patternItemValues = value;
            }
        }
        
        /// <summary>
        /// Puts focus on the phone box when the form loads; the Shown handler does the same and
        /// also selects its text.
        /// </summary>
        private void FrFilterPop_Load(object sender, EventArgs e)
        {
            this._o_TxTTel.Focus();
        }

        private void _o_btnSabt_Click(object sender, EventArgs e)
        {
            // Copies the live text box values into the caches first, so the senders and the worker
            // thread all use the values captured at the moment of the click.
            this._a_P_CurrentSharh = this._a_P_Sharh;
            this._a_P_CurrentTele = this._a_P_Tele;
            // The trimmed number must be exactly 11 characters; for example "09123456789" passes,
            // while "9123456789" (10 characters) falls to the final else branch. The Substring
            // below is only reached after this check, so it cannot go out of range.
            if (this._a_P_Tele.Trim().Length == 11)
            {
                if (this._a_P_Tele.Substring(0,2) == "09")
                {
                    if (!Telbelio.Menu.Utils.FrParameters._isSmsPattern)
                    {
                        if (!Telbelio.Menu.Utils.FrParameters._isSystemSms)
                        {
                            // The status is read once right after sending, then a new thread keeps
                            // refreshing it; each click starts another thread and overwrites
                            // SEND_STATUS, so only the most recent one can be aborted on close.
                            this._o_sms._a_G_SEND_SMS(this._a_P_Tele, this._a_P_Sharh);
                            this._o_lblAlert.Text = this._o_sms._a_G_GetSendSmsStatus();
                            this.SEND_STATUS = new Thread(new ThreadStart(this.t_check_send_sms));
                            this.SEND_STATUS.Start();
                        }
                        else
                        {
                            // Plain IPPANEL send using the sender from FrParameters and the
                            // Program server settings; the boolean result only sets the alert
                            // text, and no database record is written on this route.
                            this._o_smsIppanel = new Classes.Db.Utils.SMS._a_C_SmS_IPPANEL();
                            if (!Telbelio.Menu.Utils.FrParameters._isSmsPattern)
                            {
                                if (this._o_smsIppanel._a_G_SendSmS(_a_P_CurrentTele, _a_P_CurrentSharh, Telbelio.Menu.Utils.FrParameters._smsSender, Program.MySmsServerUser, Program.MySmsServerPass, Program.MySmsServerUrl))
                                    this._o_lblAlert.Text = "پیام با موفقیت ارسال شد";
                                else
                                    this._o_lblAlert.Text = "پیام ارسال نشد";
                            }
                        }
                    }
                    else
                    {
                        this._o_smsIppanel = new Classes.Db.Utils.SMS._a_C_SmS_IPPANEL();
                        // Every case passes Program.MySmsFactorNotification1_PatternCode as the
                        // pattern code, not _a_P_PatternCode, and differs only in which numbered
                        // overload receives the fields and values arrays.
                        switch (_a_P_PatternNumberItems)
                        {
                            case 1:
                                if (this._o_smsIppanel._a_G_SendSmsPattern1(_a_P_CurrentTele, _a_P_CurrentSharh, Telbelio.Menu.Utils.FrParameters._smsSender, Program.MySmsServerUser, Program.MySmsServerPass, Program.MySmsFactorNotification1_PatternCode, _a_P_PatternFields, _a_P_PatternValues))
                                    this._o_lblAlert.Text = "پیام با موفقیت ارسال شد";
                                else
                                    this._o_lblAlert.Text = "پیام ارسال نشد";
                                break;
                            case 2:
                                if (this._o_smsIppanel._a_G_SendSmsPattern2(_a_P_CurrentTele, _a_P_CurrentSharh, Telbelio.Menu.Utils.FrParameters._smsSender, Program.MySmsServerUser, Program.MySmsServerPass, Program.MySmsFactorNotification1_PatternCode, _a_P_PatternFields, _a_P_PatternValues))
                                    this._o_lblAlert.Text = "پیام با موفقیت ارسال شد";
                                else
                                    this._o_lblAlert.Text = "پیام ارسال نشد";
                                break;
                            case 3:
                                if (this._o_smsIppanel._a_G_SendSmsPattern3(_a_P_CurrentTele, _a_P_CurrentSharh, Telbelio.Menu.Utils.FrParameters._smsSender, Program.MySmsServerUser, Program.MySmsServerPass, Program.MySmsFactorNotification1_PatternCode, _a_P_PatternFields, _a_P_PatternValues))
                                    this._o_lblAlert.Text = "پیام با موفقیت ارسال شد";
                                else
                                    this._o_lblAlert.Text = "پیام ارسال نشد";
                                break;
                            case 4:
                                if (this._o_smsIppanel._a_G_SendSmsPattern4(_a_P_CurrentTele, _a_P_CurrentSharh, Telbelio.Menu.Utils.FrParameters._smsSender, Program.MySmsServerUser, Program.MySmsServerPass, Program.MySmsFactorNotification1_PatternCode, _a_P_PatternFields, _a_P_PatternValues))
                                    this._o_lblAlert.Text = "پیام با موفقیت ارسال شد";
                                else
                                    this._o_lblAlert.Text = "پیام ارسال نشد";
                                break;
                            case 5:
                                if (this._o_smsIppanel._a_G_SendSmsPattern5(_a_P_CurrentTele, _a_P_CurrentSharh, Telbelio.Menu.Utils.FrParameters._smsSender, Program.MySmsServerUser, Program.MySmsServerPass, Program.MySmsFactorNotification1_PatternCode, _a_P_PatternFields, _a_P_PatternValues))
                                    this._o_lblAlert.Text = "پیام با موفقیت ارسال شد";
                                else
                                    this._o_lblAlert.Text = "پیام ارسال نشد";
                                break;
                            case 6:
                                if (this._o_smsIppanel._a_G_SendSmsPattern6(_a_P_CurrentTele, _a_P_CurrentSharh, Telbelio.Menu.Utils.FrParameters._smsSender, Program.MySmsServerUser, Program.MySmsServerPass, Program.MySmsFactorNotification1_PatternCode, _a_P_PatternFields, _a_P_PatternValues))
                                    this._o_lblAlert.Text = "پیام با موفقیت ارسال شد";
                                else
                                    this._o_lblAlert.Text = "پیام ارسال نشد";
                                break;
                            case 7:
                                if (this._o_smsIppanel._a_G_SendSmsPattern7(_a_P_CurrentTele, _a_P_CurrentSharh, Telbelio.Menu.Utils.FrParameters._smsSender, Program.MySmsServerUser, Program.MySmsServerPass, Program.MySmsFactorNotification1_PatternCode, _a_P_PatternFields, _a_P_PatternValues))
                                    this._o_lblAlert.Text = "پیام با موفقیت ارسال شد";
                                else
                                    this._o_lblAlert.Text = "پیام ارسال نشد";
                                break;
                            case 8:
                                if (this._o_smsIppanel._a_G_SendSmsPattern8(_a_P_CurrentTele, _a_P_CurrentSharh, Telbelio.Menu.Utils.FrParameters._smsSender, Program.MySmsServerUser, Program.MySmsServerPass, Program.MySmsFactorNotification1_PatternCode, _a_P_PatternFields, _a_P_PatternValues))
                                    this._o_lblAlert.Text = "پیام با موفقیت ارسال شد";
                                else
                                    this._o_lblAlert.Text = "پیام ارسال نشد";
                                break;
                            case 9:
                                if (this._o_smsIppanel._a_G_SendSmsPattern9(_a_P_CurrentTele, _a_P_CurrentSharh, Telbelio.Menu.Utils.FrParameters._smsSender, Program.MySmsServerUser, Program.MySmsServerPass, Program.MySmsFactorNotification1_PatternCode, _a_P_PatternFields, _a_P_PatternValues))
                                    this._o_lblAlert.Text = "پیام با موفقیت ارسال شد";
                                else
                                    this._o_lblAlert.Text = "پیام ارسال نشد";
                                break;
                            case 10:
                                if (this._o_smsIppanel._a_G_SendSmsPattern10(_a_P_CurrentTele, _a_P_CurrentSharh, Telbelio.Menu.Utils.FrParameters._smsSender, Program.MySmsServerUser, Program.MySmsServerPass, Program.MySmsFactorNotification1_PatternCode, _a_P_PatternFields, _a_P_PatternValues))
                                    this._o_lblAlert.Text = "پیام با موفقیت ارسال شد";
                                else
                                    this._o_lblAlert.Text = "پیام ارسال نشد";
                                break;
                        }
                    }
                }
                else
                {
                    // Wrong prefix: the user is told the number is invalid, and the phone text is
                    // then selected so it can be retyped.
                    new WelriBex.MsgBox().ShowMessage(
                        this.Handle.ToInt32(),
                        "شماره تلفن وارد شده صحیح نمی باشد",
                        "! تلفن نامعتبر ",
                        "تایید", "",
                        "",
                        MessageBoxButtons.OK,
                        MessageBoxIcon.Exclamation, MessageBoxDefaultButton.Button1,
                        MessageBoxOptions.RightAlign);

                    this._o_TxTTel.SelectAll();
                    this._o_TxTTel.Focus();
                }
            }
            else
            {
                // Wrong length: a separate message is shown, and focus returns to the phone box
                // with its text selected.
                new WelriBex.MsgBox().ShowMessage(
                    this.Handle.ToInt32(),
                    "لطفا تلفن جهت ارسال پیام را صحیح وارد نمایید",
                    "! عدم تلفن ",
                    "تایید", "",
                    "",
                    MessageBoxButtons.OK,
                    MessageBoxIcon.Exclamation, MessageBoxDefaultButton.Button1,
                    MessageBoxOptions.RightAlign);

                this._o_TxTTel.SelectAll();
                this._o_TxTTel.Focus();
            }
        }

        /// <summary>
        /// Closing here also raises FormClosing, which stops any running polling thread.
        /// </summary>
        private void _o_btnCancel_Click(object sender, EventArgs e)
        {
            base.Close();
        }
        private void _o_lblCode_Click(object sender, EventArgs e)
        {
        }
        
        private void FrPopSmS_Shown(object sender, EventArgs e)
        {
            this._o_TxTTel.SelectAll();
            this._o_TxTTel.Focus();
        }

        /// <summary>
        /// Wired to both buttons and both single-line text boxes but not to the rich text box, so
        /// Escape closes the form from every control except the message body.
        /// </summary>
        private void KeyDownCtrls(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Escape)
            {
                base.Close();
            }
        }

        /// <summary>
        /// Runs on the worker thread started by the send handler and checks the status about once a
        /// second. Polling continues only while the status equals the in-progress string; the
        /// success string triggers a database insert, and any other value stops the loop.
        /// </summary>
        public void t_check_send_sms()
        {
            bool keepPolling = true;
            try
            {
                while (keepPolling)
                {
                    string res = this._o_sms._a_G_GetSendSmsStatus();
                    // Invoke runs the assignment on the UI thread that owns the label and blocks
                    // until it finishes; if the form's handle is already gone, it throws, and the
                    // catch below handles that.
                    this._o_lblAlert.Invoke(new Action(() => this._o_lblAlert.Text = res));

                    if (res.Equals("پیام در حال ارسال است"))
                        keepPolling = true;
                    else if (res.Equals("پیام با موفقیت ارسال شد"))
                    {
                        // Stores the message with the current date from AriaDate.DateMbeSh and the
                        // current time, together with the cached text, part, phone, title and id
                        // that were captured at click time.
                        new Classes.Db.Utils.SMS._a_C_SMS_db()._a_G_InsertSMS(
                            new WelriBex.AriaDate().DateMbeSh(DateTime.Now, 5),
                            new WelriBex.AriaDate()._a_g_GetTimeNow(),
                            this._a_P_CurrentSharh,
                            this._a_P_Part,
                            this._a_P_CurrentTele,
                            this._a_P_CurrentONVAN,
                            this._a_P_id);
                        keepPolling = false;
                    }
                    else
                        keepPolling = false;

                    // The sleep also runs after the final status, so the thread lives about one
                    // more second before it exits.
                    Thread.Sleep(1000);
                }
            }
            catch (Exception)
            {
                // Any exception in the loop ends with the thread aborting itself.
                this.SEND_STATUS.Abort();
            }
        }

        /// <summary>
        /// If no send has gone through the polling route, SEND_STATUS is still null; the resulting
        /// exception is swallowed by the empty catch.
        /// </summary>
        private void FrPopSmS_FormClosing(object sender, FormClosingEventArgs e)
        {
            try
            {
                if (this.SEND_STATUS.IsAlive)
                    this.SEND_STATUS.Abort();
            }
            catch
            {
                // ignored
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Designer layout. The phone box takes up to 20 digits with a space as the prompt
        /// character, the title box is disabled so it can only be set from code, and the ClientSize
        /// set here is replaced by _f_setSize in the constructor.
        /// </summary>
        private void InitializeComponent()
        {
            this._o_lblAlert = new _a_C_Lbl();
            this._o_TxTMatn = new _a_C_TxTRich();
            this._o_btnSabt = new _a_C_Btn();
            this._o_btnCancel = new _a_C_Btn();
            this._o_TxTTel = new _a_C_TxT();
            this._o_lblName = new _a_C_Lbl();
            this._o_TxTOnvan = new _a_C_TxT();
            this._o_lblCode = new _a_C_Lbl();
            this._o_lblPatternCode = new _a_C_Lbl();
            base.SuspendLayout();
            this._o_lblAlert.BorderStyle = BorderStyle.Fixed3D;
            this._o_lblAlert.Font = new Font("B Koodak", 11.25f, FontStyle.Bold, GraphicsUnit.Point, 178);
            this._o_lblAlert.Location = new Point(0xbc, 0x181);
            this._o_lblAlert.Margin = new Padding(4, 0, 4, 0);
            this._o_lblAlert.Name = "_o_lblAlert";
            this._o_lblAlert.RightToLeft = RightToLeft.Yes;
            this._o_lblAlert.Size = new Size(0x24f, 0x39);
            this._o_lblAlert.TabIndex = 6;
            this._o_lblAlert.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this._o_TxTMatn.Font = new Font("B Koodak", 14.25f, FontStyle.Bold, GraphicsUnit.Point, 178);
            this._o_TxTMatn.Location = new Point(4, 0x5f);
            this._o_TxTMatn.Margin = new Padding(4, 5, 4, 5);
            this._o_TxTMatn.Name = "_o_TxTMatn";
            this._o_TxTMatn.RightToLeft = RightToLeft.Yes;
            this._o_TxTMatn.Size = new Size(0x3c1, 0x113);
            this._o_TxTMatn.TabIndex = 0x14;
            this._o_TxTMatn.Text = "";
            this._o_btnSabt._a_P_isNextTab = true;
            this._o_btnSabt.BackColor = Color.White;
            this._o_btnSabt.Font = new Font("B Koodak", 15.75f, FontStyle.Bold, GraphicsUnit.Point, 178);
            this._o_btnSabt.Location = new Point(0x314, 0x182);
            this._o_btnSabt.Margin = new Padding(4, 5, 4, 5);
            this._o_btnSabt.Name = "_o_btnSabt";
            this._o_btnSabt.Size = new Size(0xac, 0x69);
            this._o_btnSabt.TabIndex = 3;
            this._o_btnSabt.Text = "ارسال";
            this._o_btnSabt.UseVisualStyleBackColor = false;
            this._o_btnSabt.Click += new EventHandler(this._o_btnSabt_Click);
            this._o_btnSabt.KeyDown += new KeyEventHandler(this.KeyDownCtrls);
            this._o_btnCancel._a_P_isNextTab = true;
            this._o_btnCancel.BackColor = Color.White;
            this._o_btnCancel.Font = new Font("B Koodak", 15.75f, FontStyle.Bold, GraphicsUnit.Point, 178);
            this._o_btnCancel.Location = new Point(6, 0x181);
            this._o_btnCancel.Margin = new Padding(4, 5, 4, 5);
            this._o_btnCancel.Name = "_o_btnCancel";
            this._o_btnCancel.Size = new Size(0xac, 0x69);
            this._o_btnCancel.TabIndex = 4;
            this._o_btnCancel.Text = "خروج";
            this._o_btnCancel.UseVisualStyleBackColor = false;
            this._o_btnCancel.Click += new EventHandler(this._o_btnCancel_Click);
            this._o_btnCancel.KeyDown += new KeyEventHandler(this.KeyDownCtrls);
            this._o_TxTTel._a_p_float = 0;
            this._o_TxTTel._a_p_int = 0;
            this._o_TxTTel._a_P_isDateMiladi = false;
            this._o_TxTTel._a_P_isEnterNextTab = true;
            this._o_TxTTel._a_P_isFullSelectText = false;
            this._o_TxTTel._a_P_isNot0Digit = false;
            this._o_TxTTel._a_P_isNullTxt = false;
            this._o_TxTTel._a_P_isPassCtrl = false;
            this._o_TxTTel._a_P_isTitleTxt = false;
            this._o_TxTTel._a_p_lblvalue = false;
            this._o_TxTTel._a_p_MaxLength = 20;
            this._o_TxTTel._a_p_StateTxt = "عددصحیح";
            this._o_TxTTel._a_P_ValueTitleTxT = "";
            this._o_TxTTel.BackColor = SystemColors.Window;
            this._o_TxTTel.Font = new Font("B Koodak", 14.25f, FontStyle.Bold, GraphicsUnit.Point, 178);
            this._o_TxTTel.InsertKeyMode = InsertKeyMode.Overwrite;
            this._o_TxTTel.Location = new Point(12, 14);
            this._o_TxTTel.Margin = new Padding(4, 5, 4, 5);
            this._o_TxTTel.Mask = "00000000000000000000";
            this._o_TxTTel.Name = "_o_TxTTel";
            this._o_TxTTel.PromptChar = ' ';
            this._o_TxTTel.Size = new Size(0x169, 0x39);
            this._o_TxTTel.TabIndex = 1;
            this._o_TxTTel.KeyDown += new KeyEventHandler(this.KeyDownCtrls);
            this._o_lblName.AutoSize = true;
            this._o_lblName.Font = new Font("B Koodak", 14.25f, FontStyle.Bold, GraphicsUnit.Point, 178);
            this._o_lblName.Location = new Point(0x177, 0x12);
            this._o_lblName.Margin = new Padding(4, 0, 4, 0);
            this._o_lblName.Name = "_o_lblName";
            this._o_lblName.RightToLeft = RightToLeft.Yes;
            this._o_lblName.Size = new Size(0x4f, 50);
            this._o_lblName.TabIndex = 5;
            this._o_lblName.Text = "تلفن :";
            this._o_TxTOnvan._a_p_float = 0;
            this._o_TxTOnvan._a_p_int = 0;
            this._o_TxTOnvan._a_P_isDateMiladi = false;
            this._o_TxTOnvan._a_P_isEnterNextTab = false;
            this._o_TxTOnvan._a_P_isFullSelectText = false;
            this._o_TxTOnvan._a_P_isNot0Digit = false;
            this._o_TxTOnvan._a_P_isNullTxt = false;
            this._o_TxTOnvan._a_P_isPassCtrl = false;
            this._o_TxTOnvan._a_P_isTitleTxt = false;
            this._o_TxTOnvan._a_p_lblvalue = false;
            this._o_TxTOnvan._a_p_MaxLength = 100;
            this._o_TxTOnvan._a_p_StateTxt = "بیحالت";
            this._o_TxTOnvan._a_P_ValueTitleTxT = "";
            this._o_TxTOnvan.BackColor = SystemColors.Window;
            this._o_TxTOnvan.Enabled = false;
            this._o_TxTOnvan.Font = new Font("B Koodak", 14.25f, FontStyle.Bold, GraphicsUnit.Point, 178);
            this._o_TxTOnvan.InsertKeyMode = InsertKeyMode.Overwrite;
            this._o_TxTOnvan.Location = new Point(500, 14);
            this._o_TxTOnvan.Margin = new Padding(4, 5, 4, 5);
            this._o_TxTOnvan.Mask = "CCCCCCCCCCCCCCCCCCCCCCCCCCCCCCCCCCCCCCCCCCCCCCCCCCCCCCCCCCCCCCCCCCCCCCCCCCCCCCCCCCCCCCCCCCCCCCCCCCCCCCCCCCCCCC";
            this._o_TxTOnvan.Name = "_o_TxTOnvan";
            this._o_TxTOnvan.PromptChar = ' ';
            this._o_TxTOnvan.Size = new Size(0x169, 0x39);
            this._o_TxTOnvan.TabIndex = 0;
            this._o_TxTOnvan.KeyDown += new KeyEventHandler(this.KeyDownCtrls);
            this._o_lblCode.AutoSize = true;
            this._o_lblCode.Font = new Font("B Koodak", 14.25f, FontStyle.Bold, GraphicsUnit.Point, 178);
            this._o_lblCode.Location = new Point(860, 0x12);
            this._o_lblCode.Margin = new Padding(4, 0, 4, 0);
            this._o_lblCode.Name = "_o_lblCode";
            this._o_lblCode.RightToLeft = RightToLeft.Yes;
            this._o_lblCode.Size = new Size(0x59, 50);
            this._o_lblCode.TabIndex = 3;
            this._o_lblCode.Text = "عنوان :";
            this._o_lblCode.Click += new EventHandler(this._o_lblCode_Click);
            this._o_lblPatternCode.BorderStyle = BorderStyle.Fixed3D;
            this._o_lblPatternCode.Font = new Font("B Koodak", 11.25f, FontStyle.Bold, GraphicsUnit.Point, 178);
            this._o_lblPatternCode.Location = new Point(0xbc, 0x1bb);
            this._o_lblPatternCode.Margin = new Padding(4, 0, 4, 0);
            this._o_lblPatternCode.Name = "_o_lblPatternCode";
            this._o_lblPatternCode.RightToLeft = RightToLeft.Yes;
            this._o_lblPatternCode.Size = new Size(0x24f, 0x39);
            this._o_lblPatternCode.TabIndex = 0x15;
            this._o_lblPatternCode.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            base.AutoScaleDimensions = new SizeF(9f, 20f);
            base.AutoScaleMode = AutoScaleMode.Font;
            this.BackColor = Color.FromArgb(150, 240, 240);
            base.ClientSize = new Size(0x3cf, 0x1fc);
            base.Controls.Add(this._o_lblPatternCode);
            base.Controls.Add(this._o_lblAlert);
            base.Controls.Add(this._o_TxTMatn);
            base.Controls.Add(this._o_btnSabt);
            base.Controls.Add(this._o_btnCancel);
            base.Controls.Add(this._o_TxTTel);
            base.Controls.Add(this._o_lblName);
            base.Controls.Add(this._o_TxTOnvan);
            base.Controls.Add(this._o_lblCode);
            base.FormBorderStyle = FormBorderStyle.None;
            base.Margin = new Padding(4, 5, 4, 5);
            base.Name = "FrPopSmS";
            base.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "تلفن";
            base.FormClosing += new FormClosingEventHandler(this.FrPopSmS_FormClosing);
            base.Load += new EventHandler(this.FrFilterPop_Load);
            base.Shown += new EventHandler(this.FrPopSmS_Shown);
            base.ResumeLayout(false);
            base.PerformLayout();
        }

        /// <summary>
        /// Signature of the _a_e_enterKey event: it takes no arguments and returns nothing.
        /// </summary>
        public delegate void _a_E_Key();

        public enum _a_TypeHesab
        {
            FactorKhFr,
            FactorDarPar,
            Riz,
            ListBedR,
            ListBesL,
            Tavalod,
            AmalRooz,
            AmalMah,
            AmalFasl
        }
    }
}
