/*
 * Dispatches keyboard shortcuts pressed in the factor grid of FrFactor to their actions. These
 * cover saving, row insert, edit and delete, barcode printing and cancelling, SMS and Telegram
 * notices, printing and PDF export, installment setup, returns, account ticks, and many report and
 * lookup dialogs. One key handler runs a long else-if chain, so the first branch whose key and
 * modifier test matches wins, and combinations with more modifiers are tested before the plain
 * key. Most branches copy the form's current-row fields (_a_P_Current*) and header fields (_a_P_*)
 * into a new dialog and open it modally with ShowDialog. Many branches first check the form's
 * access flags or the user type, and stop with a warning or a silent return.
 */
namespace Telbelio.Menu.Editor.Sanad
{
    using WelriBex;
    using Telbelio.Classes.Db.Cheks.Cheques;
    using Telbelio.Classes.Db.Daftar.Taraz;
    using Telbelio.Classes.Db.Onvan.Hesab;
    using Telbelio.Classes.Db.Onvan.Kala;
    using Telbelio.Classes.Db.Sanad.Factor;
    using Telbelio.Classes.Db.Sanad.Sanad;
    using Telbelio.Classes.Db.Sanad.Vam;
    using Telbelio.Classes.PUB.CTRL;
    using Telbelio.Classes.Public.Db;
    using Telbelio.Forms.Admin.Utils;
    using Telbelio.Forms.Report1.Daftar.Arz.Moein;
    using Telbelio.Forms.Report1.Daftar.Rial.Moein;
    using Telbelio.Forms.Report1.Riz;
    using Telbelio.Forms.Report1.Taraz.Rial.Factor;
    using Telbelio.Forms.Report1.Taraz.Rial.Moein;
    using Telbelio.Menu.Utils;
    using System;
    using System.Data;
    using System.Drawing;
    using System.Windows.Forms;

    using System.Resources;
    using System.Net.Http;
    using Stimulsoft.Report;
    using System.Net.NetworkInformation;

    public partial class FrFactor : Form
    {
        /// <summary>
        /// Handles KeyDown on the grid. Escape is tested first and every other key falls into the
        /// else chain, where the first matching branch wins. A new shortcut placed below a broader
        /// test on the same key, such as a plain Keys.F5 test, would never be reached, so new
        /// combinations must go above the plain-key branch for that key. Modifier tests are
        /// inclusive: e.Control with Keys.F7 also matches Ctrl+Alt+F7 unless an earlier branch
        /// catches it. Several button handlers are called here with null sender and arguments, so
        /// those handlers must not read their parameters.
        /// </summary>
        private void _o_grid_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Escape)
            {
                // Escape runs the same code as the save button. Because sender and arguments are
                // null, that handler cannot tell it was started from the keyboard.
                _o_btnSabt_Click(null, null);
            }
            else
            {
                // Ctrl+Right and Ctrl+Left step the tab control and wrap at indices 0 and 3, which
                // assumes exactly four tabs. From index 3, Ctrl+Right goes to 0, and from index 0,
                // Ctrl+Left goes to 3. Adding or removing a tab means changing both bounds, or the
                // index runs past the last tab or skips one.
                if (e.Control && e.KeyCode == Keys.Right)
                {
                    // Next tab
                    if (_o_TabMande.SelectedIndex == 3) _o_TabMande.SelectedIndex = 0;
                    else _o_TabMande.SelectedIndex++;
                }
                else if (e.Control && e.KeyCode == Keys.Left)
                {
                    // Previous tab
                    if (_o_TabMande.SelectedIndex == 0) _o_TabMande.SelectedIndex = 3;
                    else _o_TabMande.SelectedIndex--;
                }
                else if (e.Shift && e.KeyCode == Keys.D1)
                {
                    // Shift+1 prints a label for the current row only when the static barcode
                    // option in FrParameters is on. When it is off, a plain MessageBox appears and
                    // nothing is printed.
                    if (!FrParameters._OP_OptionBarcodeVitrin)
                    {
                        MessageBox.Show("PLEASE ACTIVE BARCODE2 VERSION!!! BY CALL 09000000000");
                    }
                    else
                    {
                        // The custom MsgBox takes the window handle as an int, then the text, the
                        // caption and three button captions. Here its result is compared with
                        // DialogResult.Yes directly, while other branches compare its ToString()
                        // with "Yes"; both forms read the same answer.
                        if (new MsgBox().ShowMessage(this.Handle.ToInt32(), "بارکد ردیف جاری چاپ شود", "! چاپ بارکد ردیف ", "بلی", "خیر", "", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign) == DialogResult.Yes)
                        {
                            // The label printer gets the current row's product code, weight, ayar,
                            // 750 weight, document number and product description. No confirmation
                            // follows and nothing is written back to the grid.
                            new Telbelio.Classes.Db.Utils.Barcode._a_C_BarcodePrn()._f_PrintBarcodeKala(_a_P_CurrentCodeKala, _a_P_CurrentVazn, _a_P_CurrentAyar, _a_P_CurrentVazn750, _a_P_CurrentSanad, _a_P_CurrentSharhKala);
                        }
                    }
                }
                else if (e.Control && e.KeyCode == Keys.D1)
                {
                    // Ctrl+1 through Ctrl+0 each open the SMS popup with a different template from
                    // Program. All ten show the same warning and open nothing when
                    // _isAccessSendFactor is false.
                    if (!_isAccessSendFactor)
                    {
                        new MsgBox().ShowMessage(this.Handle.ToInt32(), "کاربر جاری مجاز ارسال پیام نمی باشد", "! عدم دسترسی ", "تایید", "", "", MessageBoxButtons.OK, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                    }
                    else
                    {
                        // A new popup is created on each press and stored in the shared _o_frmSms
                        // field, replacing the previous instance.
                        _o_frmSms = new Telbelio.Menu.Editor.OnvanKala.FrPopSmS();
                        string _a_w_msg = String.Empty;
                        // The template text comes from static Program settings. Each tag is
                        // replaced with its value padded by one space on each side; for example,
                        // "<name>" with account title "A" becomes " A ". A template without a
                        // given tag is left unchanged, and a tag that this branch does not replace
                        // stays in the text as written.
                        _a_w_msg = Program.MySmsFactorNotification1;
                        // The <jensiat> tag becomes a single space, which matches the empty first
                        // entry in the pattern values below.
                        _a_w_msg = _a_w_msg.Replace("<jensiat>", " ");
                        _a_w_msg = _a_w_msg.Replace("<name>", " " + _a_P_OnvanHesab + " ");
                        _o_frmSms._a_P_KOLNO = _a_P_KolNo;
                        _o_frmSms._a_P_ONVAN = _a_P_OnvanHesab;
                        _o_frmSms._a_P_Sharh = _a_w_msg;
                        _o_frmSms._a_P_id = _a_P_id;
                        // Only the Ctrl+1 branch sets a pattern code with named fields and values.
                        // The other nine set only the text, ids and part tag. The field and value
                        // arrays pair up by position, and _a_P_PatternNumberItems is set to their
                        // length, 2.
                        _o_frmSms._a_P_PatternCode = Program.MySmsFactorNotification1_PatternCode;
                        _o_frmSms._a_P_PatternFields = new string[] { "jensiat", "name" };
                        _o_frmSms._a_P_PatternValues = new string[] { "", _a_P_OnvanHesab };
                        _o_frmSms._a_P_PatternNumberItems = 2;
                        // The part tag is NOTIFICATION followed by the digit pressed, so each of
                        // the ten branches sends a distinct tag.
                        _o_frmSms._a_P_Part = "NOTIFICATION1";
                        try
                        {
                            // The mobile number is looked up from the account code _a_P_KolNo. Any
                            // exception during the lookup leaves the number empty, and the popup
                            // is still shown.
                            _o_frmSms._a_P_Tele = new Telbelio.Classes.Db.Onvan.Hesab._a_C_OnvJoz_db()._a_G_GetTelMobileHesab(_a_P_KolNo);
                        }
                        catch
                        {
                            _o_frmSms._a_P_Tele = "";
                        }
                        // The popup is modal, so the handler returns only after it closes. The
                        // same is true of every ShowDialog call below.
                        _o_frmSms.ShowDialog();
                    }
                }
                else if (e.Control && e.KeyCode == Keys.D2)
                {
                    // Ctrl+2 fills <mablagh> with the document total _a_P_SumJam and <babat> with
                    // the document description _a_P_Sharh. The total is turned to text by string
                    // concatenation in its default form, with no thousands separator.
                    if (!_isAccessSendFactor)
                    {
                        new MsgBox().ShowMessage(this.Handle.ToInt32(), "کاربر جاری مجاز ارسال پیام نمی باشد", "! عدم دسترسی ", "تایید", "", "", MessageBoxButtons.OK, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                    }
                    else
                    {
                        _o_frmSms = new Telbelio.Menu.Editor.OnvanKala.FrPopSmS();
                        string _a_w_msg = String.Empty;
                        _a_w_msg = Program.MySmsFactorNotification2;
                        _a_w_msg = _a_w_msg.Replace("<mablagh>", " " + _a_P_SumJam + " ");
                        _a_w_msg = _a_w_msg.Replace("<babat>", " " + _a_P_Sharh + " ");
                        _o_frmSms._a_P_KOLNO = _a_P_KolNo;
                        _o_frmSms._a_P_ONVAN = _a_P_OnvanHesab;
                        _o_frmSms._a_P_Sharh = _a_w_msg;
                        _o_frmSms._a_P_id = _a_P_id;
                        // This tag marks the second notice. Unlike Ctrl+1, no pattern code or
                        // pattern fields are set, so only the plain text reaches the popup.
                        _o_frmSms._a_P_Part = "NOTIFICATION2";
                        try
                        {
                            _o_frmSms._a_P_Tele = new Telbelio.Classes.Db.Onvan.Hesab._a_C_OnvJoz_db()._a_G_GetTelMobileHesab(_a_P_KolNo);
                        }
                        catch
                        {
                            _o_frmSms._a_P_Tele = "";
                        }
                        _o_frmSms.ShowDialog();
                    }
                }
                else if (e.Control && e.KeyCode == Keys.D3)
                {
                    // Ctrl+3 fills <onvan> with the account title and <date> with the document
                    // date _a_P_Date.
                    if (!_isAccessSendFactor)
                    {
                        new MsgBox().ShowMessage(this.Handle.ToInt32(), "کاربر جاری مجاز ارسال پیام نمی باشد", "! عدم دسترسی ", "تایید", "", "", MessageBoxButtons.OK, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                    }
                    else
                    {
                        _o_frmSms = new Telbelio.Menu.Editor.OnvanKala.FrPopSmS();
                        string _a_w_msg = String.Empty;
                        _a_w_msg = Program.MySmsFactorNotification3;
                        _a_w_msg = _a_w_msg.Replace("<onvan>", " " + _a_P_OnvanHesab + " ");
                        _a_w_msg = _a_w_msg.Replace("<date>", " " + _a_P_Date + " ");
                        _o_frmSms._a_P_KOLNO = _a_P_KolNo;
                        _o_frmSms._a_P_ONVAN = _a_P_OnvanHesab;
                        _o_frmSms._a_P_Sharh = _a_w_msg;
                        _o_frmSms._a_P_id = _a_P_id;
                        _o_frmSms._a_P_Part = "NOTIFICATION3";
                        try
                        {
                            _o_frmSms._a_P_Tele = new Telbelio.Classes.Db.Onvan.Hesab._a_C_OnvJoz_db()._a_G_GetTelMobileHesab(_a_P_KolNo);
                        }
                        catch
                        {
                            _o_frmSms._a_P_Tele = "";
                        }
                        _o_frmSms.ShowDialog();
                    }
                }
                else if (e.Control && e.KeyCode == Keys.D4)
                {
                    // Ctrl+4 fills the same two tags as Ctrl+3, <onvan> and <date>, but uses the
                    // fourth template.
                    if (!_isAccessSendFactor)
                    {
                        new MsgBox().ShowMessage(this.Handle.ToInt32(), "کاربر جاری مجاز ارسال پیام نمی باشد", "! عدم دسترسی ", "تایید", "", "", MessageBoxButtons.OK, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                    }
                    else
                    {
                        _o_frmSms = new Telbelio.Menu.Editor.OnvanKala.FrPopSmS();
                        string _a_w_msg = String.Empty;
                        _a_w_msg = Program.MySmsFactorNotification4;
                        _a_w_msg = _a_w_msg.Replace("<onvan>", " " + _a_P_OnvanHesab + " ");
                        _a_w_msg = _a_w_msg.Replace("<date>", " " + _a_P_Date + " ");
                        _o_frmSms._a_P_KOLNO = _a_P_KolNo;
                        _o_frmSms._a_P_ONVAN = _a_P_OnvanHesab;
                        _o_frmSms._a_P_Sharh = _a_w_msg;
                        _o_frmSms._a_P_id = _a_P_id;
                        _o_frmSms._a_P_Part = "NOTIFICATION4";
                        try
                        {
                            _o_frmSms._a_P_Tele = new Telbelio.Classes.Db.Onvan.Hesab._a_C_OnvJoz_db()._a_G_GetTelMobileHesab(_a_P_KolNo);
                        }
                        catch
                        {
                            _o_frmSms._a_P_Tele = "";
                        }
                        _o_frmSms.ShowDialog();
                    }
                }
                else if (e.Control && e.KeyCode == Keys.D5)
                {
                    // Ctrl+5 fills only <onvan>. A <date> or <mablagh> tag in the fifth template
                    // would be sent unreplaced.
                    if (!_isAccessSendFactor)
                    {
                        new MsgBox().ShowMessage(this.Handle.ToInt32(), "کاربر جاری مجاز ارسال پیام نمی باشد", "! عدم دسترسی ", "تایید", "", "", MessageBoxButtons.OK, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                    }
                    else
                    {
                        _o_frmSms = new Telbelio.Menu.Editor.OnvanKala.FrPopSmS();
                        string _a_w_msg = String.Empty;
                        _a_w_msg = Program.MySmsFactorNotification5;
                        _a_w_msg = _a_w_msg.Replace("<onvan>", " " + _a_P_OnvanHesab + " ");
                        _o_frmSms._a_P_KOLNO = _a_P_KolNo;
                        _o_frmSms._a_P_ONVAN = _a_P_OnvanHesab;
                        _o_frmSms._a_P_Sharh = _a_w_msg;
                        _o_frmSms._a_P_id = _a_P_id;
                        _o_frmSms._a_P_Part = "NOTIFICATION5";
                        try
                        {
                            _o_frmSms._a_P_Tele = new Telbelio.Classes.Db.Onvan.Hesab._a_C_OnvJoz_db()._a_G_GetTelMobileHesab(_a_P_KolNo);
                        }
                        catch
                        {
                            _o_frmSms._a_P_Tele = "";
                        }
                        _o_frmSms.ShowDialog();
                    }
                }
                else if (e.Control && e.KeyCode == Keys.D6)
                {
                    // Ctrl+6 fills only <onvan>, as Ctrl+5 does.
                    if (!_isAccessSendFactor)
                    {
                        new MsgBox().ShowMessage(this.Handle.ToInt32(), "کاربر جاری مجاز ارسال پیام نمی باشد", "! عدم دسترسی ", "تایید", "", "", MessageBoxButtons.OK, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                    }
                    else
                    {
                        _o_frmSms = new Telbelio.Menu.Editor.OnvanKala.FrPopSmS();
                        string _a_w_msg = String.Empty;
                        _a_w_msg = Program.MySmsFactorNotification6;
                        _a_w_msg = _a_w_msg.Replace("<onvan>", " " + _a_P_OnvanHesab + " ");
                        _o_frmSms._a_P_KOLNO = _a_P_KolNo;
                        _o_frmSms._a_P_ONVAN = _a_P_OnvanHesab;
                        _o_frmSms._a_P_Sharh = _a_w_msg;
                        _o_frmSms._a_P_id = _a_P_id;
                        _o_frmSms._a_P_Part = "NOTIFICATION6";
                        try
                        {
                            _o_frmSms._a_P_Tele = new Telbelio.Classes.Db.Onvan.Hesab._a_C_OnvJoz_db()._a_G_GetTelMobileHesab(_a_P_KolNo);
                        }
                        catch
                        {
                            _o_frmSms._a_P_Tele = "";
                        }
                        _o_frmSms.ShowDialog();
                    }
                }
                else if (e.Control && e.KeyCode == Keys.D7)
                {
                    // Ctrl+7 fills only <onvan> in the seventh template.
                    if (!_isAccessSendFactor)
                    {
                        new MsgBox().ShowMessage(this.Handle.ToInt32(), "کاربر جاری مجاز ارسال پیام نمی باشد", "! عدم دسترسی ", "تایید", "", "", MessageBoxButtons.OK, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                    }
                    else
                    {
                        _o_frmSms = new Telbelio.Menu.Editor.OnvanKala.FrPopSmS();
                        string _a_w_msg = String.Empty;
                        _a_w_msg = Program.MySmsFactorNotification7;
                        _a_w_msg = _a_w_msg.Replace("<onvan>", " " + _a_P_OnvanHesab + " ");
                        _o_frmSms._a_P_KOLNO = _a_P_KolNo;
                        _o_frmSms._a_P_ONVAN = _a_P_OnvanHesab;
                        _o_frmSms._a_P_Sharh = _a_w_msg;
                        _o_frmSms._a_P_id = _a_P_id;
                        _o_frmSms._a_P_Part = "NOTIFICATION7";
                        try
                        {
                            _o_frmSms._a_P_Tele = new Telbelio.Classes.Db.Onvan.Hesab._a_C_OnvJoz_db()._a_G_GetTelMobileHesab(_a_P_KolNo);
                        }
                        catch
                        {
                            _o_frmSms._a_P_Tele = "";
                        }
                        _o_frmSms.ShowDialog();
                    }
                }
                else if (e.Control && e.KeyCode == Keys.D8)
                {
                    // Ctrl+8 fills <onvan> and <date>, like Ctrl+3 and Ctrl+4.
                    if (!_isAccessSendFactor)
                    {
                        new MsgBox().ShowMessage(this.Handle.ToInt32(), "کاربر جاری مجاز ارسال پیام نمی باشد", "! عدم دسترسی ", "تایید", "", "", MessageBoxButtons.OK, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                    }
                    else
                    {
                        _o_frmSms = new Telbelio.Menu.Editor.OnvanKala.FrPopSmS();
                        string _a_w_msg = String.Empty;
                        _a_w_msg = Program.MySmsFactorNotification8;
                        _a_w_msg = _a_w_msg.Replace("<onvan>", " " + _a_P_OnvanHesab + " ");
                        _a_w_msg = _a_w_msg.Replace("<date>", " " + _a_P_Date + " ");
                        _o_frmSms._a_P_KOLNO = _a_P_KolNo;
                        _o_frmSms._a_P_ONVAN = _a_P_OnvanHesab;
                        _o_frmSms._a_P_Sharh = _a_w_msg;
                        _o_frmSms._a_P_id = _a_P_id;
                        _o_frmSms._a_P_Part = "NOTIFICATION8";
                        try
                        {
                            _o_frmSms._a_P_Tele = new Telbelio.Classes.Db.Onvan.Hesab._a_C_OnvJoz_db()._a_G_GetTelMobileHesab(_a_P_KolNo);
                        }
                        catch
                        {
                            _o_frmSms._a_P_Tele = "";
                        }
                        _o_frmSms.ShowDialog();
                    }
                }
                else if (e.Control && e.KeyCode == Keys.D9)
                {
                    // Ctrl+9 fills only <onvan>.
                    if (!_isAccessSendFactor)
                    {
                        new MsgBox().ShowMessage(this.Handle.ToInt32(), "کاربر جاری مجاز ارسال پیام نمی باشد", "! عدم دسترسی ", "تایید", "", "", MessageBoxButtons.OK, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                    }
                    else
                    {
                        _o_frmSms = new Telbelio.Menu.Editor.OnvanKala.FrPopSmS();
                        string _a_w_msg = String.Empty;
                        _a_w_msg = Program.MySmsFactorNotification9;
                        _a_w_msg = _a_w_msg.Replace("<onvan>", " " + _a_P_OnvanHesab + " ");
                        _o_frmSms._a_P_KOLNO = _a_P_KolNo;
                        _o_frmSms._a_P_ONVAN = _a_P_OnvanHesab;
                        _o_frmSms._a_P_Sharh = _a_w_msg;
                        _o_frmSms._a_P_id = _a_P_id;
                        _o_frmSms._a_P_Part = "NOTIFICATION9";
                        try
                        {
                            _o_frmSms._a_P_Tele = new Telbelio.Classes.Db.Onvan.Hesab._a_C_OnvJoz_db()._a_G_GetTelMobileHesab(_a_P_KolNo);
                        }
                        catch
                        {
                            _o_frmSms._a_P_Tele = "";
                        }
                        _o_frmSms.ShowDialog();
                    }
                }
                else if (e.Control && e.KeyCode == Keys.D0)
                {
                    // Ctrl+0 is the only template that gets three tags, <onvan>, <date> and
                    // <mablagh>. The amount is the document total, as in Ctrl+2.
                    if (!_isAccessSendFactor)
                    {
                        new MsgBox().ShowMessage(this.Handle.ToInt32(), "کاربر جاری مجاز ارسال پیام نمی باشد", "! عدم دسترسی ", "تایید", "", "", MessageBoxButtons.OK, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                    }
                    else
                    {
                        _o_frmSms = new Telbelio.Menu.Editor.OnvanKala.FrPopSmS();
                        string _a_w_msg = String.Empty;
                        _a_w_msg = Program.MySmsFactorNotification0;
                        _a_w_msg = _a_w_msg.Replace("<onvan>", " " + _a_P_OnvanHesab + " ");
                        _a_w_msg = _a_w_msg.Replace("<date>", " " + _a_P_Date + " ");
                        _a_w_msg = _a_w_msg.Replace("<mablagh>", " " + _a_P_SumJam + " ");
                        _o_frmSms._a_P_KOLNO = _a_P_KolNo;
                        _o_frmSms._a_P_ONVAN = _a_P_OnvanHesab;
                        _o_frmSms._a_P_Sharh = _a_w_msg;
                        _o_frmSms._a_P_id = _a_P_id;
                        _o_frmSms._a_P_Part = "NOTIFICATION0";
                        try
                        {
                            _o_frmSms._a_P_Tele = new Telbelio.Classes.Db.Onvan.Hesab._a_C_OnvJoz_db()._a_G_GetTelMobileHesab(_a_P_KolNo);
                        }
                        catch
                        {
                            _o_frmSms._a_P_Tele = "";
                        }
                        _o_frmSms.ShowDialog();
                    }
                }
                else if (e.Control && e.KeyCode == Keys.F)
                {
                    // Ctrl+F opens a new search popup each time and subscribes the form's handler
                    // to its enter event. The chosen value comes back through that handler, not
                    // from ShowDialog.
                    _o_frmSrchValues = new Telbelio.Menu.Editor.OnvanKala.FrPopSrch();
                    _o_frmSrchValues._a_e_enterKey += _o_frmSrchValues__a_e_enterKey;
                    _o_frmSrchValues.ShowDialog();
                }
                else if (e.Control && e.KeyCode == Keys.S)
                {
                    // Ctrl+S opens the document file viewer at the top-left of the screen for the
                    // current document number, passed as a string. Its exit event is wired before
                    // ShowDialog, so the handler is in place while the dialog runs.
                    FrPicFactor _o_frmPic = new FrPicFactor();
                    _o_frmPic.Location = new Point(0, 0);
                    _o_frmPic._a_P_CurrentSanad = _a_P_CurrentSanad.ToString();
                    _o_frmPic._a_e_Exit += _o_frmPic__a_e_Exit;
                    _o_frmPic.ShowDialog();
                }
                else if (e.Control && e.Shift && e.KeyCode == Keys.Delete)
                {
                    // Ctrl+Shift+Delete first shows the cheque history for the current cheque
                    // number; only Yes goes on to the delete.
                    String _a_w_data = new _a_C_Cheques_db()._a_G_GetChekGardesh(_a_P_CurrentShoChek);
                    // The history text from the cheque lookup is shown as the message body with
                    // Yes, No and Cancel buttons. Only "Yes" continues, so No and Cancel both
                    // leave with nothing deleted.
                    string res = new MsgBox().ShowMessage(this.Handle.ToInt32(), _a_w_data, "  لیست گزارش", "بلی", "خیر", "صرف نظر", MessageBoxButtons.YesNoCancel, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign).ToString();
                    if (res != "Yes")
                    {
                        return;
                    }
                    // The delete goes ahead only for rows whose product code is the string "101"
                    // or "102", and only while _isTrans is set. In every other case the confirmed
                    // key press does nothing more.
                    if (_a_P_CurrentCodeKala == "101" || _a_P_CurrentCodeKala == "102")
                    {
                        // The document type title is handed to the factor data object before the
                        // _isTrans check, so it is updated even when no delete follows.
                        _o_FactorDb._a_p_NoeSanad = _a_P_NoeSanadTitle;
                        // Header values are copied to locals before the deletes and written back
                        // afterwards. This lets _f_MoeinInsert run with the values that were
                        // current when the key was pressed, whatever the delete and refresh calls
                        // leave in these fields.
                        String _a_w_Madrak = _a_P_Madrak;
                        string _a_w_Date = _a_P_Date;
                        string _a_w_Sharh = _a_P_Sharh;
                        string _a_w_KolNo = _a_P_KolNo;
                        string _a_w_Onvan = _a_P_OnvanHesab;
                        if (_isTrans)
                        {
                            // The current factor row is removed first. It is identified by row ID
                            // and document number, and the call also gets the row's weight, ayar,
                            // total, factor type, second date, both currency fields and the user
                            // id.
                            _o_FactorDb._a_G_Delete(_a_P_CurrentID, _a_P_CurrentSanad, _a_P_Date, _a_P_KolNo, _a_P_CurrentCodeKala, _a_P_CurrentVazn, _a_P_CurrentAyar, _a_P_CurrentJam, _a_P_CurrentNoeFactor, _a_P_Date2, _a_P_CurrentTypeArz, _a_P_TypeArzSanad, _us_id);

                            // _LastColumn is reset to -1 and the last transaction is marked "DEL"
                            // before the ledger delete and the refresh below. Both values are
                            // therefore already in place when those calls run.
                            _LastColumn = -1;
                            _lastTrans = "DEL";
                            // The ledger entry for the document is deleted next. The call gets the
                            // document description, total and total weight, with zeros in the
                            // other numeric slots, the document type title and the user id.
                            new _a_C_Moein_db()._a_G_Delete(_a_P_CurrentSanad, _a_P_Date, _a_P_KolNo, _a_P_Sharh, 0, _a_P_SumJam, _a_P_SumVazn, 0, 0, 0, 0, _a_P_NoeSanadTitle, _a_P_id);

                            // In network mode the change goes out through _f_sendMsg; otherwise
                            // _f_setDataDelete refreshes locally. Exactly one of the two runs.
                            if (_isNetwork) _f_sendMsg();
                            else _f_setDataDelete();

                            _a_P_Madrak = _a_w_Madrak;
                            _a_P_Date = _a_w_Date;
                            _a_P_Sharh = _a_w_Sharh;
                            _a_P_KolNo = _a_w_KolNo;
                            _a_P_OnvanHesab = _a_w_Onvan;
                            // The ledger entry is inserted again from the restored header values,
                            // after the factor row is gone.
                            _f_MoeinInsert();

                        }
                    }
                }

                else if (e.Shift && e.KeyCode == Keys.Delete)
                {
                    // Shift+Delete is tested after Ctrl+Shift+Delete, so it runs only when Control
                    // is up. It does the same as the delete button.
                    _o_BtnDel_Click(null, null);
                }
                else if (e.Shift && e.KeyCode == Keys.Insert)
                {
                    // Exchange is allowed only when the document type index is 0 or 1. Index 2 or
                    // above shows the warning below and opens nothing.
                    if (_a_P_NoeSanadIndex < 2)
                    {
                        // The exchange form is new on each press, and its result comes back
                        // through the enter-key event handler subscribed before ShowDialog.
                        _o_frmExchange = new FrExchange();
                        _o_frmExchange._a_e_enterKey += _o_frmExchange__a_e_enterKey;
                        _o_frmExchange.ShowDialog();
                    }
                    else
                    {
                        new MsgBox().ShowMessage(this.Handle.ToInt32(), "جهت ثبت عملیات فوق نوع سند می بایست دریافت یا پرداخت باشد ", "! EXCHANGE  ", "تایید", "", "", MessageBoxButtons.OK, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                    }
                }
                else if (e.Control && e.KeyCode == Keys.Insert)
                {
                    // Ctrl+Insert opens the factor-fetch popup with _a_P_Length set to 6. Its
                    // reply arrives through the enter event handler.
                    _o_frmGetFactor = new FrPopGetFactor();
                    _o_frmGetFactor._a_e_enterKey += _o_frmGetFactor__a_e_enterKey;
                    _o_frmGetFactor._a_P_Length = 6;
                    _o_frmGetFactor.ShowDialog();
                }
                else if (e.KeyCode == Keys.Insert)
                {
                    // Plain Insert comes after Shift+Insert and Ctrl+Insert, so those combinations
                    // never reach the add-row button.
                    _o_BtnInsFact_Click(null, null);
                }
                else if (e.Shift && e.KeyCode == Keys.Enter)
                {
                    // Shift+Enter turns on the balance display flag, which stays on once set. It
                    // then shows the balance for the current product code, ayar and party.
                    if (!_showMande)
                    {
                        _showMande = true;
                    }
                    _o_frmRizFactor__a_e_frmDiplayMandeCode(_a_P_CurrentCodeKala, _a_P_CurrentAyar, _a_P_CurrentTaraf, true);
                    // The time label is filled with the time stored for the current row, read by
                    // row ID after the balance display call.
                    _o_LblTime.Text = new _a_C_Factor_db()._a_G_getTimeRizFactor(_a_P_CurrentID);
                }
                else if (e.KeyCode == Keys.Enter)
                {
                    // Plain Enter runs the edit-row button. Shift+Enter is tested first, so it
                    // never reaches this branch.
                    _o_BtnEditFact_Click(null, null);
                }
                else if (e.Shift && e.KeyCode == Keys.F1)
                {
                    // Shift+F1 lists coin balances. The coin list over the full date range
                    // "0001/01/01" to "9999/12/30" is loaded into the shared dataset _o_ds. Its
                    // coin table is then handed to the popup with _a_P_Mazane set to 0 and the fee
                    // column hidden. Both the enter and escape events are wired before it opens.
                    Editor.OnvanKala.FrSekeNerkh _o_frmSeke = new Editor.OnvanKala.FrSekeNerkh();
                    _o_frmSeke._a_e_enterKey += _o_frmSeke__a_e_enterKey;
                    _o_frmSeke._a_e_escKey += _o_frmSeke__a_e_escKey;
                    _o_frmSeke._a_P_Mazane = 0;
                    new _a_C_Taraz_db()._a_G_GetListSeke("0001/01/01", "9999/12/30", _o_ds);
                    _o_frmSeke._a_P_Data = _o_ds._a_C_KalaSeke;
                    _o_frmSeke._a_G_setViewFeeColumnShow(false);
                    _o_frmSeke.ShowDialog();
                }
                else if (e.Control && e.KeyCode == Keys.F1)
                {
                    // Ctrl+F1 opens the general search form with the current user id and user
                    // type.
                    Telbelio.Menu.Report2.Search.FrSrch _o_frmSrch = new Telbelio.Menu.Report2.Search.FrSrch();
                    _o_frmSrch._a_P_id = _a_P_id;
                    _o_frmSrch._a_P_TypeUsID = _a_P_TypeUsID;
                    _o_frmSrch.ShowDialog();
                }
                else if (e.KeyCode == Keys.F1)
                {
                    // F1 shows a fixed list of shortcut descriptions. The list is typed in here
                    // and not built from the branches, so changing a shortcut also means editing
                    // this array.
                    Telbelio.Forms.Admin.Utils.FrHelpHotKeys _o_frm = new Telbelio.Forms.Admin.Utils.FrHelpHotKeys();
                    _o_frm._a_G_SetHotKeys(new string[] {
                                            "اضافه کردن ردیف به فاکتور INSERT",
                                            "اصلاح ردیف  فاکتور ENTER",
                                            "حذف کردن ردیف از فاکتور DELETE",
                                            "حذف کردن کامل فاکتور SHIFT+DELETE",
                                            "مرجوعی یک خط SPACE",
                                            "مرجوعی همه CTRL+SPACE",
                                            "گرفتن وزن پلاستیک F3",
                                            "بارکد زنی و بارکد خوانی تکفروشی F5",
                                            "خروج از فاکتور و ثبت ESC",
                                            "نمایش پایین صفحه فاکتور CTRL+RIGHT" ,
                                            "نمایش بالای صفحه فاکتور CTRL+LEFT",
                                            "نمایش صورتحساب F9" ,
                                            "آب کردن F10" ,
                                            "ریز حساب جاری F4",
                                            "گردش کالا جاری مشتری جاری F7",
                                            "نمایش دیرکرد مشتری جاری F12",
                                            "عملکرد و نرخ مشتری جاری F11",
                                            "تقسیط فاکتور CTRL+F12",
                                            "عملکرد و نرخ مشتری جاری درسال قبل CTRL+F11",
                                            "سود کارمزد بارکد جاری در فروش SHIFT+F5",
                                            "ذخیره و نمایش فایل های سند CTRL+S",
                                            "سود کارمزد بارکدهای فاکتور جاری در فروش CTRL+SHIFT+F5",
                                            "SHIFT+F1 مانده سکه های بانکی خرید فروش",
                                            "ریز حساب دوره مالی قبل SHIFT+F4"});
                    _o_frm.ShowDialog();
                }
                else if (e.Shift && e.Alt && e.KeyCode == Keys.F2)
                {
                    // Shift+Alt+F2 is the first F2 test, so Ctrl+Shift+Alt+F2 also ends up at the
                    // tax print.
                    _f_Prn_Tax();
                }
                else if (e.Control && e.Shift && e.KeyCode == Keys.F2)
                {
                    // Ctrl+Shift+F2 sends the factor as text to the party's Telegram. The user
                    // needs both print and send permission.
                    if (!_isAccessPrintFactor || !_isAccessSendFactor)
                    {
                        new MsgBox().ShowMessage(this.Handle.ToInt32(), "کاربر جاری مجاز به چاپ و ارسال نمی باشد", "! عدم دسترسی ", "تایید", "", "", MessageBoxButtons.OK, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                    }
                    else
                    {
                        if (!_isAccessSendFactor)
                        {
                            return;
                        }
                        // Only a "Yes" answer sends anything; "No" returns with no action.
                        string res = new MsgBox().ShowMessage(this.Handle.ToInt32(), "اطلاعات به تلگرام طرف حساب ارسال شود؟", "ارسال متن فاکتور در تلگرام مشتری ", "بلی", "خیر", "", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign).ToString();
                        if (res == "Yes")
                        {
                            string _a_w_status_factor = "";
                            // The status word is "ثبت" when _isFactorStatusEdit is false and
                            // "اصلاح" when it is true. _f_setDataToString fills
                            // _o_dsListTarafTelegram through ref, and the same dataset is then
                            // passed to the sender, so the text must be built before the send
                            // call.
                            if (!_isFactorStatusEdit)
                                _a_w_status_factor = _f_setDataToString("ثبت", ref _o_dsListTarafTelegram);
                            else
                                _a_w_status_factor = _f_setDataToString("اصلاح", ref _o_dsListTarafTelegram);

                            _f_sendMSG_Telegram(_a_w_status_factor, _o_dsListTarafTelegram);
                        }
                    }
                }
                else if (e.Control && e.KeyCode == Keys.F2)
                {
                    if (!_isAccessPrintFactor || !_isAccessSendFactor)
                    {
                        new MsgBox().ShowMessage(this.Handle.ToInt32(), "کاربر جاری مجاز به چاپ و ارسال نمی باشد", "! عدم دسترسی ", "تایید", "", "", MessageBoxButtons.OK, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                    }
                    else
                    {
                        // Ctrl+F2 needs both permissions and offers three answers. The first
                        // button (Yes) writes a PDF file and the second (No) emails the PDF. The
                        // third (Cancel) sets _EscPress and returns focus to the grid.
                        string res = new MsgBox().ShowMessage(this.Handle.ToInt32(), "فایل ارسال شود؟", "! چاپ PDFفاکتور ", "فایل", "ایمیل", "خیر", MessageBoxButtons.YesNoCancel, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign).ToString();
                        if (res == "Yes")
                        {
                            _f_set4PDF();
                        }
                        else if (res == "No")
                        {
                            _f_set4PDF_Email();
                        }
                        else if (res == "Cancel")
                        {
                            _EscPress = true;
                            _o_grid.Focus();
                        }
                    }

                }
                else if (e.Shift && e.KeyCode == Keys.F2)
                {
                    // Shift+F2 needs both permissions and sends the PDF to the party's Telegram
                    // after a Yes. No does nothing.
                    if (!_isAccessPrintFactor || !_isAccessSendFactor)
                    {
                        new MsgBox().ShowMessage(this.Handle.ToInt32(), "کاربر جاری مجاز به چاپ و ارسال نمی باشد", "! عدم دسترسی ", "تایید", "", "", MessageBoxButtons.OK, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                    }
                    else
                    {
                        string res = new MsgBox().ShowMessage(this.Handle.ToInt32(), "فایل ارسال شود؟", "چاپ فاکتور در تلگرام مشتری ", "بلی", "خیر", "", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign).ToString();
                        if (res == "Yes")
                        {
                            _f_set4PDF_TELEGRAM();
                        }
                    }

                }
                else if (e.KeyCode == Keys.F2)
                {
                    // Plain F2 printing needs only the print permission. After that,
                    // _a_P_isPrintFactor is read from a new FrParameters instance; when it is
                    // false, nothing happens and no message is shown.
                    if (!_isAccessPrintFactor)
                    {
                        new MsgBox().ShowMessage(this.Handle.ToInt32(), "کاربر جاری مجاز به چاپ  نمی باشد", "! عدم دسترسی ", "تایید", "", "", MessageBoxButtons.OK, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                    }
                    else if (new Telbelio.Menu.Utils.FrParameters()._a_P_isPrintFactor)
                    {
                        // Yes prints, and Cancel sets _EscPress and refocuses the grid. No closes
                        // the prompt with no action.
                        string _a_w_result = new MsgBox().ShowMessage(this.Handle.ToInt32(), "فاکتور چاپ شود؟", "! چاپ فاکتور ", "بلی", "خیر", "صرف نظر", MessageBoxButtons.YesNoCancel, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign).ToString();
                        if (_a_w_result == "Yes")
                        {

                            _f_set4Prn();
                        }
                        else if (_a_w_result == "Cancel")
                        {
                            _EscPress = true;
                            _o_grid.Focus();
                        }
                    }
                }
                else if (e.KeyCode == Keys.F3)
                {
                    // F3 moves focus to the plastic weight box. The help list gives this key as
                    // taking the plastic weight.
                    _o_TxTPlastic.Focus();
                }
                else if (e.Alt && e.KeyCode == Keys.F4)
                {
                    // Alt+F4 returns at once, so no grid action runs for it.
                    return;
                }
                else if (e.Shift && e.KeyCode == Keys.F4)
                {
                    // Shift+F4, like several report keys below, returns silently for the user type
                    // "اپراتور". The text must match exactly, including spaces.
                    if (_a_P_TypeUsID == "اپراتور") return;
                    // The dialog is created, filled and shown at the top-left with _a_P_TypeForm
                    // false. It gets only the user id and type, not the current account.
                    FrTarazMoein _o_frm = new FrTarazMoein();
                    _o_frm._a_P_id = _a_P_id;
                    _o_frm._a_P_TypeUsID = _a_P_TypeUsID;
                    _o_frm.Location = new Point(0, 0);
                    _o_frm._a_P_TypeForm = false;
                    _o_frm.ShowDialog();
                }
                else if (e.Control && e.KeyCode == Keys.F4)
                {
                    if (_a_P_TypeUsID == "اپراتور") return;
                    // Ctrl+F4 opens the account detail for the previous year. Besides passing
                    // dbNameOld to the form, it sets the static Frm1.currentDbName to the previous
                    // year's database. Nothing in this handler sets that value back after the
                    // dialog closes, so any later reader of currentDbName sees the previous year.
                    FrRizHesab _o_frm = new FrRizHesab();
                    _o_frm._a_P_id = _a_P_id;
                    _o_frm._a_P_sal = Frm1.dbNameOld;
                    Frm1.currentDbName = Frm1.dbNameOld;
                    _o_frm._a_P_TypeUsID = _a_P_TypeUsID;
                    _o_frm.Location = new Point(0, 0);
                    _o_frm._a_P_TypeForm = false;
                    _o_frm._a_P_Code = _a_P_KolNo;
                    _o_frm._a_P_Onvan = _a_P_OnvanHesab;
                    // The period bounds come from the factor data object on each press, not from
                    // the document's own date.
                    _o_frm._a_P_Date1 = new _a_C_Factor_db()._a_G_GetDate1();
                    _o_frm._a_P_Date2 = new _a_C_Factor_db()._a_G_GetDate2();
                    _o_frm.ShowDialog();
                }
                else if (e.KeyCode == Keys.F4)
                {
                    if (_a_P_TypeUsID == "اپراتور") return;
                    // Plain F4 shows the same detail for the current database, Frm1.dbName, and
                    // leaves Frm1.currentDbName untouched.
                    FrRizHesab _o_frm = new FrRizHesab();
                    _o_frm._a_P_id = _a_P_id;
                    _o_frm._a_P_sal = Frm1.dbName;
                    _o_frm._a_P_TypeUsID = _a_P_TypeUsID;
                    _o_frm.Location = new Point(0, 0);
                    _o_frm._a_P_TypeForm = false;
                    _o_frm._a_P_Code = _a_P_KolNo;
                    _o_frm._a_P_Onvan = _a_P_OnvanHesab;
                    _o_frm._a_P_Date1 = new _a_C_Factor_db()._a_G_GetDate1();
                    _o_frm._a_P_Date2 = new _a_C_Factor_db()._a_G_GetDate2();
                    _o_frm.ShowDialog();
                }
                else if (e.Alt && e.Shift && e.KeyCode == Keys.F5)
                {
                    // Alt+Shift+F5 cancels the current row's barcode only when the serial number
                    // is not yet sold. A sold barcode gets the error message at the end of this
                    // branch.
                    if (!new _a_C_JFactor_db()._a_G_isJewForosh(_a_P_CurrentSerialCode))
                    {
                        // Both confirmations default to the second button (No), so pressing Enter
                        // twice does not cancel the barcode.
                        if (new MsgBox().ShowMessage(this.Handle.ToInt32(), "بارکد جاری ابطال گردد ؟", "ابطال بارکد", "بلی", "خیر", "", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2, MessageBoxOptions.RightAlign) == DialogResult.Yes)
                        {
                            if (new MsgBox().ShowMessage(this.Handle.ToInt32(), "توسط این عملیات ، لیبل قبلی چاپ شده ابطال می گردد و بارکد جدید ایجاد می شود ، آیا مطمئن هستید بارکد جاری ابطال شود؟", "اخطار تایید ابطال بارکد", "بلی", "خیر", "", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2, MessageBoxOptions.RightAlign) == DialogResult.Yes)
                            {
                                // The factor row's serial code is changed first. Then the barcode
                                // record is deleted using the row's values, with -1, empty strings
                                // and zeros in the other slots, and the user is told the code and
                                // serial.
                                new _a_C_Factor_db()._a_G_EditSerialCodeFromRemoveBarcode(_a_P_CurrentID, _a_P_id);
                                new _a_C_JFactor_db()._a_G_Delete(_a_P_CurrentJewCode, _a_P_CurrentCodeKala, _a_P_CurrentVazn, _a_P_CurrentAyar, _a_P_CurrentSanad, _a_P_KolNo, _a_P_OnvanHesab, _a_P_CurrentKarmozd, _a_P_CurrentDarsad, 0, _a_P_CurrentFee, _a_P_CurrentJam, -1, "", "", 0, 0, 0, _a_P_CurrentSerialCode, _a_P_id);
                                new MsgBox().ShowMessage(this.Handle.ToInt32(), "بارکد " + _a_P_CurrentJewCode + " سریال " + _a_P_CurrentSerialCode + " ابطال شد ", "ابطال بارکد", "تایید", "", "", MessageBoxButtons.OK, MessageBoxIcon.Information, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                                // The grid data and the debit and credit totals are reloaded after
                                // the cancel so the row reflects the new serial code.
                                _f_setDataTrans();
                                _f_setSumBedBes();
                            }
                        }
                    }
                    else
                    {
                        new MsgBox().ShowMessage(this.Handle.ToInt32(), "بارکد ردیف جاری فروش رفته است و قابل ابطال نمی باشد", "خطا در ابطال بارکد", "", "", "", MessageBoxButtons.OK, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                    }
                }
                else if (e.Alt && e.KeyCode == Keys.F5)
                {
                    // Alt+F5 registers a sale barcode for the current row, but only while the
                    // static barcode option is on.
                    string _a_w_NoeKala = "";
                    if (!FrParameters._OP_OptionBarcodeVitrin)
                    {
                        MessageBox.Show("PLEASE ACTIVE BARCODE2 VERSION!!! BY CALL 09000000000");
                    }
                    else
                    {
                        // _isExitF5 is cleared and the current grid row is saved in _tmpLastRow
                        // before the dialog opens. If the row cannot be read, 0 is saved, so the
                        // SabtJew handler finds both values already set.
                        _isExitF5 = false;
                        try
                        {
                            _tmpLastRow = _o_grid._a_P_CurrentRow;
                        }
                        catch
                        {
                            _tmpLastRow = 0;
                        }
                        // The product type is read from the gold table for the current product
                        // code and is used only in the test below.
                        _a_w_NoeKala = new _a_C_Tala_db()._a_G_GetTypeKala(_a_P_CurrentCodeKala);
                        // A sale barcode is only made for a row that has a non-zero 750 weight and
                        // a product code above 200, or for items of type "کار تعدادي" (counted
                        // work) or "سنگ" (stone). A code that is empty or not numeric does not count
                        // as above 200. Every other row gets the message below.
                        int codeKalaNo;
                        // For example, code "250" with a non-zero 750 weight passes, and code
                        // "150" with the same weight passes only if its type is one of the two
                        // named types. Code "ABC" fails the number test, and a zero 750 weight
                        // fails the first part whatever the code.
                        if ((_a_P_CurrentVazn750 != 0 && int.TryParse(_a_P_CurrentCodeKala, out codeKalaNo) && codeKalaNo > 200) || _a_w_NoeKala == "کار تعدادي" || _a_w_NoeKala == "سنگ")
                        {
                            // A new barcode form is made each time, with SabtJew wired and the
                            // factor type index taken from the document type combo.
                            _o_frmJFactor = new FrJFactor();
                            _o_frmJFactor._a_e_SabtJew += _o_frmJFactor__a_e_SabtJew;
                            _o_frmJFactor._a_P_NoeFactorIndex = _o_cmbTypeSnd.SelectedIndex;
                            // The barcode code stored on the factor row decides the path: an empty
                            // string means a new barcode record, and any other value means an
                            // existing one to load.
                            String _a_w_JewCode = new _a_C_Factor_db()._a_G_GetJewCode(_a_P_CurrentID);

                            if (_a_w_JewCode == "")
                            {
                                // A new barcode gets a fresh barcode id and a fresh serial number
                                // from the barcode data object.
                                _o_frmJFactor._a_P_JewCode = new _a_C_JFactor_db()._a_G_getJewID();
                                _o_frmJFactor._a_P_SerialCode = new _a_C_JFactor_db()._a_G_getIDENTJFact();
                                DataTable data = new DataTable();
                                // The outgoing percent and fee come from row 0 of the gold table
                                // lookup: column 0 is the percent and column 1 the fee. A missing
                                // row or a non-numeric value gives 0.
                                new _a_C_Tala_db()._a_G_getDarsadFeeKhroj(_a_P_CurrentCodeKala, data);
                                try
                                {
                                    _o_frmJFactor._a_P_DarsadKhroj01 = Convert.ToDouble(data.Rows[0][0].ToString());
                                }
                                catch
                                {
                                    _o_frmJFactor._a_P_DarsadKhroj01 = 0;
                                }
                                try
                                {
                                    _o_frmJFactor._a_P_KarmozdKhroj01 = Convert.ToDouble(data.Rows[0][1].ToString());
                                }
                                catch
                                {
                                    _o_frmJFactor._a_P_KarmozdKhroj01 = 0;
                                }
                                try
                                {
                                    // Both the buy and the sell currency are set to the document's
                                    // currency.
                                    _o_frmJFactor._a_P_TypeArzKh = _a_P_TypeArzSanad;
                                }
                                catch
                                {
                                    _o_frmJFactor._a_P_TypeArzKh = "ریال";
                                }
                                try
                                {
                                    _o_frmJFactor._a_P_TypeArzFr = _a_P_TypeArzSanad;
                                }
                                catch
                                {
                                    _o_frmJFactor._a_P_TypeArzKh = "ریال";
                                }
                                try
                                {
                                    _o_frmJFactor._a_P_OnvanHesab = _a_P_OnvanHesab;
                                }
                                catch
                                {

                                }
                            }
                            else
                            {
                                // An existing barcode record is read in full, and its fields are
                                // copied by column index, each inside its own guard. Indices
                                // follow the column order returned by _a_G_ListAllJFactor2, so
                                // reordering that query's columns shifts every mapping below.
                                DataTable _a_w_data = new DataTable();
                                new _a_C_JFactor_db()._a_G_ListAllJFactor2(_a_w_JewCode, _a_w_data);
                                _o_frmJFactor._a_P_JewCode = _a_w_JewCode;
                                try
                                {
                                    // Column 36 holds the image field.
                                    _o_frmJFactor._a_P_AX = _a_w_data.Rows[0][36].ToString();
                                }
                                catch
                                {

                                    _o_frmJFactor._a_P_KarmozdKharid2_01 = 0;
                                }
                                try
                                {
                                    // Column 31 is the second purchase fee. Its value is replaced
                                    // after both paths by the current row's fee.
                                    _o_frmJFactor._a_P_KarmozdKharid2_01 = Convert.ToDouble(_a_w_data.Rows[0][31].ToString());
                                }
                                catch
                                {

                                    _o_frmJFactor._a_P_KarmozdKharid2_01 = 0;
                                }
                                try
                                {
                                    // Column 13 is the purchase percent. It is also replaced after
                                    // both paths by the current row's percent.
                                    _o_frmJFactor._a_P_DarsadKharid01 = Convert.ToDouble(_a_w_data.Rows[0][13].ToString());
                                }
                                catch
                                {
                                    _o_frmJFactor._a_P_DarsadKharid01 = 0;
                                }
                                try
                                {
                                    // Columns 35 and 34 are the outgoing fee and percent, each
                                    // defaulting to 0 on failure.
                                    _o_frmJFactor._a_P_KarmozdKhroj01 = Convert.ToDouble(_a_w_data.Rows[0][35].ToString());
                                }
                                catch
                                {
                                    _o_frmJFactor._a_P_KarmozdKhroj01 = 0;
                                }
                                try
                                {
                                    _o_frmJFactor._a_P_DarsadKhroj01 = Convert.ToDouble(_a_w_data.Rows[0][34].ToString());
                                }
                                catch
                                {
                                    _o_frmJFactor._a_P_DarsadKhroj01 = 0;
                                }
                                try
                                {
                                    // Column 14 is the purchase fee and column 32 the barcode
                                    // purchase percent, both 0 on failure.
                                    _o_frmJFactor._a_P_KarmozdKharid_01 = Convert.ToDouble(_a_w_data.Rows[0][14].ToString());
                                }
                                catch
                                {
                                    _o_frmJFactor._a_P_KarmozdKharid_01 = 0;
                                }
                                try
                                {
                                    _o_frmJFactor._a_P_DarsadKharidBarcode01 = Convert.ToDouble(_a_w_data.Rows[0][32].ToString());
                                }
                                catch
                                {
                                    _o_frmJFactor._a_P_DarsadKharidBarcode01 = 0;
                                }
                                try
                                {
                                    // Column 42 is the description, which is empty on failure.
                                    _o_frmJFactor._a_P_Sharh1 = _a_w_data.Rows[0][42].ToString();
                                }
                                catch
                                {
                                    _o_frmJFactor._a_P_Sharh1 = "";
                                }
                                try
                                {
                                    // Column 15 is the purchase price and column 16 the purchase
                                    // total, both 0 on failure.
                                    _o_frmJFactor._a_P_FeeKharid01 = Convert.ToDouble(_a_w_data.Rows[0][15].ToString());
                                }
                                catch
                                {
                                    _o_frmJFactor._a_P_FeeKharid01 = 0;
                                }
                                try
                                {
                                    _o_frmJFactor._a_P_JamKharid01 = Convert.ToDouble(_a_w_data.Rows[0][16].ToString());
                                }
                                catch
                                {
                                    _o_frmJFactor._a_P_JamKharid01 = 0;
                                }
                                try
                                {
                                    // Column 37 is the serial number. On failure the property
                                    // keeps whatever value it had, since the catch is empty.
                                    _o_frmJFactor._a_P_SerialCode = Convert.ToDouble(_a_w_data.Rows[0][37].ToString());
                                }
                                catch
                                {

                                }
                                try
                                {
                                    // Columns 38 and 39 are the buy and sell currencies and column
                                    // 12 is the account title. Each keeps its prior value on
                                    // failure.
                                    _o_frmJFactor._a_P_TypeArzKh = _a_w_data.Rows[0][38].ToString();
                                }
                                catch
                                {

                                }
                                try
                                {
                                    _o_frmJFactor._a_P_TypeArzFr = _a_w_data.Rows[0][39].ToString();
                                }
                                catch
                                {

                                }
                                try
                                {
                                    _o_frmJFactor._a_P_OnvanHesab = _a_w_data.Rows[0][12].ToString();
                                }
                                catch
                                {
                                }

                            }
                            // This runs for both paths. The sales profit percent is read using the
                            // barcode code now on the form, whether new or loaded, together with
                            // the current row's serial code.
                            _o_frmJFactor._a_P_DarsadSoodForosh01 = new _a_C_JFactor_db()._a_G_GetDarsadForo(_o_frmJFactor._a_P_JewCode, _a_P_CurrentSerialCode);
                            _o_frmJFactor._a_P_Date1 = _a_P_Date;
                            _o_frmJFactor._a_P_KolNo1 = _a_P_KolNo;
                            _o_frmJFactor._a_P_KolOnv1 = _a_P_OnvanHesab;
                            _o_frmJFactor._a_P_Madrak1 = _a_P_Madrak;
                            _o_frmJFactor._a_P_ShoSanad1 = _a_P_CurrentSanad;
                            _o_frmJFactor._a_P_codeKala1 = _a_P_CurrentCodeKala;
                            _o_frmJFactor._a_P_OnvKala1 = _a_P_CurrentSharhKala;
                            _o_frmJFactor._a_P_Tedad1 = _a_P_CurrentTedad;
                            _o_frmJFactor._a_P_Vazn1 = _a_P_CurrentVazn;
                            _o_frmJFactor._a_P_Ayar1 = _a_P_CurrentAyar;
                            _o_frmJFactor._a_P_Vazn750_1 = _a_P_CurrentVazn750;
                            // These two assignments come after both branches, so the current row's
                            // fee and percent replace whatever came from columns 31 and 13 or was
                            // left at its default.
                            _o_frmJFactor._a_P_KarmozdKharid2_01 = _a_P_CurrentKarmozd;
                            _o_frmJFactor._a_P_DarsadKharid01 = _a_P_CurrentDarsad;
                            // The factor row ID is passed so the barcode record is tied to this
                            // row.
                            _o_frmJFactor._a_P_SerialFactNo = _a_P_CurrentID;

                            _o_frmJFactor._a_P_id = _a_P_id;
                            _o_frmJFactor._a_P_TypeForm = true;

                            _o_frmJFactor.Location = new Point(0, 0);
                            _o_frmJFactor.ShowDialog();

                        }
                        else
                        {
                            // Rows that fail the test get only this message; no barcode form is
                            // created.
                            new MsgBox().ShowMessage(this.Handle.ToInt32(), "مشخصات کامل جنس را با کلبد درج در فاکتور اضافه کنید سپس بارکد فروش بزنید", "! ثبت مشخصات کامل ", "تایید", "", "", MessageBoxButtons.OK, MessageBoxIcon.Information, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                        }
                    }
                }
                else if (e.KeyCode == Keys.F5 && e.Control && e.Shift)
                {
                    // Ctrl+Shift+F5 shows the total profit over every barcode in the current
                    // document, formatted with digit separators. Operators get nothing.
                    if (_a_P_TypeUsID == "اپراتور") return;
                    MessageBox.Show("سود کارمزد کل ثبت شده مبلغ  " + new WelriBex.AriaFormat()._a_g_SetSeprator(new Telbelio.Classes.Db.Report.Kardex._a_C_Kardex_db()._a_G_GetSood(new Telbelio.Classes.Db.Report.Kardex._a_C_Kardex_db()._a_G_GetListJewFactor(_a_P_CurrentSanad)).ToString()));
                }
                else if (e.KeyCode == Keys.F5 && e.Shift)
                {
                    if (_a_P_TypeUsID == "اپراتور") return;
                    // Shift+F5 shows the profit for the barcode on the current row, looked up
                    // through the row's stored barcode code.
                    MessageBox.Show("سود کارمزد ثبت شده مبلغ  " + new WelriBex.AriaFormat()._a_g_SetSeprator(new Telbelio.Classes.Db.Report.Kardex._a_C_Kardex_db()._a_G_GetSood(new _a_C_Factor_db()._a_G_GetJewCode(_a_P_CurrentID)).ToString()));
                }
                else if (e.KeyCode == Keys.F5 && e.Control)
                {
                    // Ctrl+F5 always takes the fee-based barcode path.
                    _f_getBarcodeFeeCtrlF5();
                }
                else if (e.KeyCode == Keys.F5)
                {
                    // Plain F5 picks a path. A row whose barcode code is blank after Trim and
                    // whose factor type index is neither 0 nor 2 takes the fee path. For example,
                    // a blank code with index 1 goes to the fee path, a blank code with index 0
                    // goes to the barcode path, and any non-blank code goes to the barcode path.
                    if (_a_P_CurrentJewCode.Trim() == "" && _a_P_CurrentTypeFactorIndex != 0 && _a_P_CurrentTypeFactorIndex != 2)
                        _f_getBarcodeFeeCtrlF5();
                    else _f_getBarcodeF5();
                }
                else if (e.Control && e.KeyCode == Keys.F4)
                {
                    _f_setViewEditOnvjoz();
                }
                else if (e.KeyCode == Keys.F6)
                {
                    // F6 lists the stock card for the current account. Data is loaded with
                    // _a_G_SetData before the modal show, and the enter event is wired so a chosen
                    // line comes back to this form.
                    Telbelio.Menu.Report.Kardex.FrListKardexKolNo _o_frm = new Telbelio.Menu.Report.Kardex.FrListKardexKolNo();
                    _o_frm._a_P_id = _a_P_id;
                    _o_frm._a_P_KolNo = _a_P_KolNo;
                    _o_frm._a_P_Onvan = _a_P_OnvanHesab;
                    _o_frm._a_e_enterKey += _o_frm__a_e_enterKey1;
                    _o_frm.Location = new Point(0, 0);
                    _o_frm._a_P_TypeForm = false;
                    _o_frm._a_G_SetData();
                    _o_frm.ShowDialog();

                }
                else if (e.Shift && e.KeyCode == Keys.F7)
                {
                    // Shift+F7 shows last year's goods movement for the current product, ayar and
                    // account over the full date range, read from Frm1.dbNameOld.
                    Telbelio.Menu.Report.Kardex.FrKardexJoz _o_frm = new Telbelio.Menu.Report.Kardex.FrKardexJoz();
                    _o_frm._a_P_id = _a_P_id;
                    _o_frm._a_P_CodeKala = _a_P_CurrentCodeKala;
                    _o_frm._a_P_Ayar = _a_P_CurrentAyar;
                    _o_frm._a_P_CodeTaraf = _a_P_KolNo;
                    _o_frm._a_P_Date1 = "0000/01/01";
                    _o_frm._a_P_Date2 = "9999/12/30";
                    _o_frm._a_P_Title = "  گردش کالا سال قبل " + _a_P_CurrentSharhKala + " کد " + _a_P_CurrentCodeKala;
                    _o_frm.Location = new Point(0, 0);
                    _o_frm._a_P_TypeForm = false;
                    _o_frm._a_G_SetDataOld(Frm1.dbNameOld);
                    _o_frm.ShowDialog();
                }
                else if (e.Control && e.KeyCode == Keys.F7)
                {
                    Telbelio.Menu.Report.Kardex.FrKardexJoz _o_frm = new Telbelio.Menu.Report.Kardex.FrKardexJoz();
                    _o_frm._a_P_id = _a_P_id;
                    _o_frm._a_P_CodeKala = _a_P_CurrentCodeKala;
                    _o_frm._a_P_Ayar = _a_P_CurrentAyar;
                    // Ctrl+F7 uses party code "-1" and the current period bounds, giving the
                    // product's movement across all parties.
                    _o_frm._a_P_CodeTaraf = "-1";
                    _o_frm._a_P_Date1 = new _a_C_Factor_db()._a_G_GetDate1();
                    _o_frm._a_P_Date2 = new _a_C_Factor_db()._a_G_GetDate2();
                    _o_frm._a_P_Title = " گردش کالا" + _a_P_CurrentSharhKala + " کد " + _a_P_CurrentCodeKala;
                    _o_frm.Location = new Point(0, 0);
                    _o_frm._a_P_TypeForm = false;
                    _o_frm._a_G_SetData();
                    _o_frm.ShowDialog();
                }
                else if (e.KeyCode == Keys.F7)
                {
                    // Plain F7 limits the movement to the current party and period, and the title
                    // adds the account code and title.
                    Telbelio.Menu.Report.Kardex.FrKardexJoz _o_frm = new Telbelio.Menu.Report.Kardex.FrKardexJoz();
                    _o_frm._a_P_id = _a_P_id;
                    _o_frm._a_P_CodeKala = _a_P_CurrentCodeKala;
                    _o_frm._a_P_Ayar = _a_P_CurrentAyar;
                    _o_frm._a_P_CodeTaraf = _a_P_KolNo;
                    _o_frm._a_P_Date1 = new _a_C_Factor_db()._a_G_GetDate1();
                    _o_frm._a_P_Date2 = new _a_C_Factor_db()._a_G_GetDate2();
                    _o_frm._a_P_Title = " گردش کالا" + _a_P_CurrentSharhKala + " کد " + _a_P_CurrentCodeKala + " جهت حساب " + _a_P_KolNo + " " + _a_P_OnvanHesab;
                    _o_frm.Location = new Point(0, 0);
                    _o_frm._a_P_TypeForm = false;
                    _o_frm._a_G_SetData();
                    _o_frm.ShowDialog();
                }
                else if (e.Control && e.KeyCode == Keys.F9)
                {
                    if (_a_P_TypeUsID == "اپراتور") return;
                    // Ctrl+F9 opens the currency ledger and plain F9 the rial ledger. Operators
                    // are turned away from both.
                    FrMoeinArz _o_frm = new FrMoeinArz();
                    _o_frm._a_P_id = _a_P_id;
                    _o_frm._a_P_TypeUsID = _a_P_TypeUsID;
                    _o_frm.Location = new Point(0, 0);
                    _o_frm._a_P_TypeForm = false;
                    _o_frm.ShowDialog();
                }
                else if (e.KeyCode == Keys.F9)
                {
                    if (_a_P_TypeUsID == "اپراتور") return;
                    FrMoein _o_frm = new FrMoein();
                    _o_frm._a_P_id = _a_P_id;
                    _o_frm._a_P_TypeUsID = _a_P_TypeUsID;
                    _o_frm.Location = new Point(0, 0);
                    _o_frm._a_P_TypeForm = false;
                    _o_frm.ShowDialog();
                }
                else if (e.Control && e.KeyCode == Keys.F10)
                {
                    if (_a_P_TypeUsID == "اپراتور") return;
                    // Ctrl+F10 opens the rate popup starting from the current row's fee. The new
                    // rate comes back through its enter event.
                    FrPopNerkh _o_frm = new FrPopNerkh();
                    _o_frm._a_P_Nerkh = _a_P_CurrentFee;
                    _o_frm.Location = new Point(0, 0);
                    _o_frm._a_e_enterKey += _o_frm__a_e_enterKey;
                    _o_frm.ShowDialog();
                }
                else if (e.KeyCode == Keys.F10)
                {
                    // F10 opens the melting popup with the document's average ayar, total weight
                    // and total 750 weight. Its enter event returns the result.
                    _o_frmKoore = new FrKoorePop();
                    _o_frmKoore._a_P_AyarAvg = _a_P_AyarAvg;
                    _o_frmKoore._a_P_VaznKol = _a_P_SumVazn;
                    _o_frmKoore._a_P_VaznKol750 = _a_P_SumVazn750;
                    _o_frmKoore._a_e_enterKey += _o_frmKoore__a_e_enterKey;
                    _o_frmKoore.ShowDialog();
                }
                else if (e.Control && e.KeyCode == Keys.F11)
                {
                    if (_a_P_TypeUsID == "اپراتور") return;
                    // Ctrl+F11 lists last year's prices for the account over the full date range,
                    // with _a_P_IsOldSal true and data read from Frm1.dbNameOld.
                    Telbelio.Utils.Ghimat.FrListGhimat _o_frm = new Telbelio.Utils.Ghimat.FrListGhimat();
                    _o_frm._a_P_id = _a_P_id;
                    _o_frm._a_P_IsFactShow = true;
                    _o_frm.Location = new Point(0, 0);
                    _o_frm._a_P_TypeForm = false;
                    _o_frm._a_P_Date1 = "0000/01/01";
                    _o_frm._a_P_Date2 = "9999/12/30";
                    _o_frm._a_P_KolNo = _a_P_KolNo;
                    _o_frm._a_P_IsOldSal = true;
                    _o_frm._a_P_OnvanHesab = _a_P_OnvanHesab;
                    _o_frm._a_G_SetDataOld(Frm1.dbNameOld);
                    _o_frm.ShowDialog();
                }
                else if (e.KeyCode == Keys.F11)
                {
                    if (_a_P_TypeUsID == "اپراتور") return;
                    Telbelio.Utils.Ghimat.FrListGhimat _o_frm = new Telbelio.Utils.Ghimat.FrListGhimat();
                    _o_frm._a_P_id = _a_P_id;
                    _o_frm._a_P_IsFactShow = true;
                    _o_frm.Location = new Point(0, 0);
                    _o_frm._a_P_TypeForm = false;
                    _o_frm._a_P_IsOldSal = false;
                    // Plain F11 takes its range from _a_G_MIN_MAX, where element 0 is the start
                    // date and element 1 the end date.
                    string[] _a_w_MIN_MAX = new _a_C_Daftar_db()._a_G_MIN_MAX();
                    _o_frm._a_P_Date1 = _a_w_MIN_MAX[0];
                    _o_frm._a_P_Date2 = _a_w_MIN_MAX[1];
                    _o_frm._a_P_KolNo = _a_P_KolNo;
                    _o_frm._a_P_OnvanHesab = _a_P_OnvanHesab;
                    _o_frm._a_G_SetData();
                    _o_frm.ShowDialog();
                }
                else if (e.Control && e.KeyCode == Keys.F12)
                {
                    // Ctrl+F12 sets up installments. _a_w_VamVaznNo starts at -1 and is replaced
                    // by the loan number stored on the current row; a read or parse failure gives
                    // 0.
                    String _a_w_VamNo = "0";
                    Double _a_w_VamVaznNo = -1;

                    try
                    {
                        _a_w_VamVaznNo = Convert.ToDouble(new _a_C_Factor_db()._a_G_getVamNo(_a_P_CurrentID).ToString());
                    }
                    catch
                    {
                        _a_w_VamVaznNo = 0;
                    }
                    // A value of 0 or -1 means the row has no loan yet, so a new one is started.
                    // Any other value is treated as an existing loan number.
                    if (_a_w_VamVaznNo == 0 || _a_w_VamVaznNo == -1)
                    {

                        bool _isCheckTotalFactor = true;
                        // The first button, labelled "جمع فاکتور", returns Yes and bases the loan
                        // on the document total; the second bases it on the current row. Both
                        // _a_P_Jam and _a_P_VamMablagh take the chosen amount.
                        if (new MsgBox().ShowMessage(this.Handle.ToInt32(), "تسهیلات به مانده فاکتور باشد یا ردیف جاری؟", "انتخاب تسهیلات", "جمع فاکتور", "ردیف جاری", "", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign) == DialogResult.Yes)
                        {
                            _isCheckTotalFactor = true;
                        }
                        else _isCheckTotalFactor = false;

                        FrVam _o_frm = new FrVam();
                        _o_frm._a_P_id = _a_P_id;
                        _o_frm._a_P_KolNo = _a_P_KolNo;
                        _o_frm._a_P_KolOnv = _a_P_OnvanHesab;
                        _o_frm._a_P_myDate = _a_P_Date;
                        if (_isCheckTotalFactor)
                            _o_frm._a_P_Jam = _a_P_SumJam;
                        else
                            _o_frm._a_P_Jam = _a_P_CurrentJam;
                        _o_frm._a_P_SanadNo = _a_P_CurrentSanad;
                        // A new loan ID is taken from the loan data object. The installment dates
                        // start at the document date and the installment amount at 0.
                        _o_frm._a_P_VamNo = new _a_C_Vam_db()._a_G_getVamID();
                        _o_frm._a_P_VamType = _a_P_TypeArzSanad;
                        _o_frm._a_P_DateFactor2 = _a_P_Date;

                        if (_isCheckTotalFactor)
                            _o_frm._a_P_VamMablagh = _a_P_SumJam;
                        else _o_frm._a_P_VamMablagh = _a_P_CurrentJam;
                        _o_frm._a_P_DateGhest2 = _a_P_Date;
                        _o_frm._a_P_GhestMablagh = 0;
                        _o_frm.Text = " فروش اقساطی  فاکتور" + _a_P_CurrentSanad + " به نام " + _a_P_KolNo + " " + _a_P_OnvanHesab;
                        _o_frm.Location = new Point(0, 0);
                        _o_frm._a_P_TypeForm = false;
                        _o_frm._a_P_IsEdit = false;
                        // The exit event is wired before ShowDialog so the form can respond when
                        // the loan dialog closes.
                        _o_frm._a_e_exitFrm += _o_frm__a_e_exitFrm;
                        _o_frm.ShowDialog();
                    }
                    else
                    {
                        // For an existing loan, the master record is loaded by loan number and
                        // fields are copied by column index. Column 2 is the account code (commas
                        // removed), 3 the title, 9 the date, 5 the paid total, 6 the percent, 7
                        // the loan total and 10 the number of installments.
                        try
                        {
                            Telbelio.Classes.Public.Db.DataSet _a_w_dsVam = new Telbelio.Classes.Public.Db.DataSet();
                            new _a_C_Vam_db()._a_G_DescVam(_a_w_VamVaznNo, _a_w_dsVam._a_C_MasterVam);
                            FrVam _o_frm = new FrVam();
                            _o_frm._a_P_id = _a_P_id;
                            _o_frm._a_P_KolNo = new WelriBex.AriaFormat()._a_g_DeleteKama(_a_w_dsVam._a_C_MasterVam.Rows[0][2].ToString());
                            _o_frm._a_P_KolOnv = _a_w_dsVam._a_C_MasterVam.Rows[0][3].ToString();
                            _o_frm._a_P_myDate = _a_w_dsVam._a_C_MasterVam.Rows[0][9].ToString();
                            _o_frm._a_P_Jam = Convert.ToDouble(_a_w_dsVam._a_C_MasterVam.Rows[0][5].ToString());
                            _o_frm._a_P_SanadNo = _a_P_CurrentSanad;
                            _o_frm._a_P_VamNo = _a_w_VamVaznNo;
                            _o_frm._a_P_CurrentDarsad = Convert.ToDouble(_a_w_dsVam._a_C_MasterVam.Rows[0][6].ToString());
                            _o_frm._a_P_CurrentJamVam = Convert.ToDouble(_a_w_dsVam._a_C_MasterVam.Rows[0][7].ToString());
                            _o_frm._a_P_CurrentTedadGhest = Convert.ToInt32(_a_w_dsVam._a_C_MasterVam.Rows[0][10].ToString());
                            _o_frm._a_P_VamType = _a_P_TypeArzSanad;
                            _o_frm._a_P_DateFactor2 = _a_w_dsVam._a_C_MasterVam.Rows[0][9].ToString();
                            _o_frm._a_P_VamMablagh = Convert.ToDouble(_a_w_dsVam._a_C_MasterVam.Rows[0][7].ToString());
                            _o_frm._a_P_DateGhest2 = _a_P_Date;
                            _o_frm._a_P_GhestMablagh = 0;
                            _o_frm._a_P_GhestMablaghJam = Convert.ToDouble(_a_w_dsVam._a_C_MasterVam.Rows[0][5].ToString());
                            // The remainder is the loan total (column 7) minus the paid total
                            // (column 5); for example, 1000 and 400 give 600.
                            _o_frm._a_P_Mande2 = _o_frm._a_P_VamMablagh - _o_frm._a_P_GhestMablaghJam;
                            _o_frm.Text = " فروش اقساطی  فاکتور" + _a_P_CurrentSanad + " به نام " + _a_P_KolNo + " " + _a_P_OnvanHesab;
                            _o_frm.Location = new Point(0, 0);
                            _o_frm._a_P_TypeForm = false;
                            _o_frm._a_P_IsEdit = true;
                            _o_frm._a_e_exitFrm += _o_frm__a_e_exitFrm;
                            _o_frm.ShowDialog();
                        }
                        catch
                        {
                            // Any exception inside the try falls back to the new-loan path, asks
                            // the same question and issues a new loan ID. That includes a missing
                            // master row, a non-numeric column, or an exception from the dialog
                            // itself.
                            bool _isCheckTotalFactor = true;
                            if (new MsgBox().ShowMessage(this.Handle.ToInt32(), "تسهیلات به مانده فاکتور باشد یا ردیف جاری؟", "انتخاب تسهیلات", "جمع فاکتور", "ردیف جاری", "", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign) == DialogResult.Yes)
                            {
                                _isCheckTotalFactor = true;
                            }
                            else _isCheckTotalFactor = false;


                            FrVam _o_frm = new FrVam();
                            _o_frm._a_P_id = _a_P_id;
                            _o_frm._a_P_KolNo = _a_P_KolNo;
                            _o_frm._a_P_KolOnv = _a_P_OnvanHesab;
                            _o_frm._a_P_myDate = _a_P_Date;
                            if (_isCheckTotalFactor) _o_frm._a_P_Jam = _a_P_SumJam;
                            else _o_frm._a_P_Jam = _a_P_CurrentJam;
                            _o_frm._a_P_SanadNo = _a_P_CurrentSanad;
                            _o_frm._a_P_VamNo = new _a_C_Vam_db()._a_G_getVamID();
                            _o_frm._a_P_VamType = _a_P_TypeArzSanad;
                            _o_frm._a_P_DateFactor2 = _a_P_Date;
                            if (_isCheckTotalFactor) _o_frm._a_P_VamMablagh = _a_P_SumJam;
                            else _o_frm._a_P_VamMablagh = _a_P_CurrentJam;
                            _o_frm._a_P_DateGhest2 = _a_P_Date;
                            _o_frm._a_P_GhestMablagh = 0;
                            _o_frm.Text = " فروش اقساطی  فاکتور" + _a_P_CurrentSanad + " به نام " + _a_P_KolNo + " " + _a_P_OnvanHesab;
                            _o_frm.Location = new Point(0, 0);
                            _o_frm._a_P_TypeForm = false;
                            _o_frm._a_P_IsEdit = false;
                            _o_frm._a_e_exitFrm += _o_frm__a_e_exitFrm;
                            _o_frm.ShowDialog();
                        }
                    }
                }
                else if (e.KeyCode == Keys.F12)
                {
                    // F12 opens the late-payment report for the current account and document date.
                    // Operators are stopped first.
                    if (_a_P_TypeUsID == "اپراتور") return;
                    Telbelio.Forms.Report2.Dirkard.FrDirkardDaryaftTala _o_frm = new Telbelio.Forms.Report2.Dirkard.FrDirkardDaryaftTala();
                    _o_frm._a_P_id = _a_P_id;
                    _o_frm.Location = new System.Drawing.Point(0, 0);
                    _o_frm._a_P_TypeForm = false;
                    _o_frm._a_P_Date = _a_P_Date;
                    _o_frm._a_P_CurrentIDFactor = _a_P_KolNo;
                    // Permissions are applied before the mode is chosen. When the status label,
                    // trimmed, reads "بد", the factor mode is set to true; any other text sets
                    // false.
                    _o_frm._a_G_setPermission();
                    if (_o_lblTashkhisAlanTala.Text.Trim() == "بد") _o_frm._a_G_SetDikardFactor(true);
                    else _o_frm._a_G_SetDikardFactor(false);
                    _o_frm.ShowDialog();
                }
                else if (e.Shift && e.KeyCode == Keys.Space)
                {
                    // Shift+Space toggles the account tick for the current row. A stored tick that
                    // is "*" after trimming is cleared to "", and any other value, including
                    // empty, is set to "*". A matching message follows each case.
                    if (new _a_C_Factor_db()._a_G_GetTikFactor(_a_P_CurrentID).Trim() == "*")
                    {
                        new _a_C_Factor_db()._a_G_EditTik(_a_P_CurrentID, _a_P_CurrentSanad, "", "", "", _a_P_id);
                        new MsgBox().ShowMessage(this.Handle.ToInt32(), "تیک حساب مشتری تا این ردیف فاکتور برداشته شد", "!  حذف تیک حساب ", "تایید", "", "", MessageBoxButtons.OK, MessageBoxIcon.Information, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                    }
                    else
                    {
                        new _a_C_Factor_db()._a_G_EditTik(_a_P_CurrentID, _a_P_CurrentSanad, "", "", "*", _a_P_id);
                        new MsgBox().ShowMessage(this.Handle.ToInt32(), "حساب مشتری جاری تا این ردیف فاکتور تیک شد", "!   تیک حساب ", "تایید", "", "", MessageBoxButtons.OK, MessageBoxIcon.Information, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                    }
                }
                else if (e.Control && e.KeyCode == Keys.Space)
                {
                    // Ctrl+Space returns every row. _isSpaceMarjoei is true only while the call
                    // runs, but there is no finally, so an exception would leave it true.
                    _isSpaceMarjoei = true;
                    _f_UP_MarjoeiAll();
                    _isSpaceMarjoei = false;
                }
                else if (e.KeyCode == Keys.Space)
                {
                    // Plain Space returns the current row only. Shift+Space and Ctrl+Space are
                    // tested earlier, so they never reach this branch.
                    _isSpaceMarjoei = true;
                    _f_UP_Marjoei();
                    _isSpaceMarjoei = false;
                }
            }
        }
    }
}
