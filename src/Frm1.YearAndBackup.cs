/*
 * Handles the year-end and backup menu commands of the main form: opening a new fiscal year,
 * switching the fiscal period, backing up the database and restoring it. The new-year command
 * either wipes the current data or builds a database named "tala" plus the next number, using
 * answers gathered in a chain of dialogs, and then makes that database current. Backup writes the
 * database to a fixed .bak file, zips it, and then copies the zip to a chosen path or emails it.
 * Restore unzips when needed and hands the file to FrProgress. The field _a_P_DbName is the
 * current database name: backup and restore read it, and a successful new year replaces it.
 */
using System;
using System.IO;
using System.Net.NetworkInformation;
using System.Windows.Forms;
using WelriBex;
using Telbelio.Classes.Db.Admin.Backup;
using Telbelio.Classes.Db.Admin.Eftetah;
using Telbelio.Classes.PUB.DB;
using Telbelio.Forms.Admin.Backup;
using Telbelio.Forms.Admin.Login;
using Telbelio.Menu.Utils;
using Telbelio.Menu.Editor.OnvanKala;

namespace Telbelio
{
    public partial class Frm1 : Form
    {
        /// <summary>
        /// The first prompt says existing data will be erased and a backup should be made first,
        /// then offers delete current data (Yes), new year (No) or cancel. The result is compared
        /// as the DialogResult name string, so cancelling or closing matches neither branch and
        /// nothing happens.
        /// </summary>
        private void toolEftetah_Click(object sender, EventArgs e)
        {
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
                        // Runs only after two further confirmations, each defaulting to No
                        // (Button2), so pressing Enter through the dialogs keeps the data.
                        new _a_C_Eftetah_db()._a_G_DeleteAll();
                        new MsgBox().ShowMessage(Handle.ToInt32(), "کلیه اطلاعات پاک شد", "! پایان عملیات ", "تایید", "", "", MessageBoxButtons.OK, MessageBoxIcon.Exclamation, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                    }
            }
            else
            {
                if (msgResult == "No")
                {
                    var _actiobNo = 0;
                    // The new database number is one past the last one: if _a_G_GetLastDB returns
                    // 3, the database created is "tala4". It is computed before the confirmation,
                    // so the call runs even if the user then declines.
                    _actiobNo = new _a_C_mydb()._a_G_GetLastDB() + 1;
                    //ایا مطمئنید ؟
                    if (new MsgBox().ShowMessage(Handle.ToInt32(), "آیا مطمئن هستید؟", "! سال جدید با اطلاعات نام ها و یا با مانده حسابها باز می شود  ", "بلی", "خیر", "", MessageBoxButtons.YesNo, MessageBoxIcon.Exclamation, MessageBoxDefaultButton.Button2, MessageBoxOptions.RightAlign) ==
                        DialogResult.Yes)
                    {
                        //ایا مطمئنید ؟
                        if (new MsgBox().ShowMessage(Handle.ToInt32(), "آیا مانده های دوره قبل منتقل شود ؟", "! انتقال مانده حسابها ", "بلی", "خیر", "", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2, MessageBoxOptions.RightAlign) ==
                            DialogResult.Yes)
                        {
                            // The date popup is modal, so the enter-key handler must be attached
                            // before ShowDialog. _myDate is read after the dialog closes and is
                            // passed to _a_G_CREATE_DB with the other answers.
                            _o_frmMyDate = new FrPopGetDate();
                            _o_frmMyDate._a_e_enterKeyDate += _o_frmMyDate__a_e_enterKeyDate;
                            _o_frmMyDate.ShowDialog();

                            //variable initialize
                            var expSeke = FrParameters._isEnteghalSeke;
                            var expTree = false;
                            // Set by the code-113 question that follows. Its Yes button is
                            // labelled "aggregated" and leaves this false, while "itemized" (No)
                            // sets it true, so the flag is true for a per-item transfer.
                            var tChangeMovgude113ToD = false;
                            // Holds the answer to whether non-bank coin balances in customer
                            // accounts carry over. It is only asked, and so can only become true,
                            // when the coin transfer is accepted.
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
                                    // The answer to the zero-balance coin accounts question is
                                    // stored in expTree, which is passed as the seventh argument
                                    // of _a_G_CREATE_DB.
                                    if (new MsgBox().ShowMessage(Handle.ToInt32(), "آیا مانده حساب های صفر موجودی سکه منتقل شود ؟", "! سند افتتاحیه مانده حساب های صفر سکه", "بلی", "خیر", "", MessageBoxButtons.YesNo, MessageBoxIcon.Question,
                                            MessageBoxDefaultButton.Button2, MessageBoxOptions.RightAlign) ==
                                        DialogResult.Yes)
                                        expTree = true;
                                    else
                                        expTree = false;
                                }
                                else
                                {
                                    // After the coin questions, two more are always asked: the
                                    // code-113 question, and whether profit and loss is closed to
                                    // capital. The second answer becomes the fourth argument of
                                    // _a_G_CREATE_DB, and the two calls differ only in that
                                    // argument.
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
                            // Without balance transfer, the database is created with the third and
                            // fourth arguments false, the literal "NOT DATE" as the date, and
                            // every coin and 113 flag false. The date dialog is never shown on
                            // this path.
                            _lBool =
                                new _a_C_Eftetah_db ()._a_G_CREATE_DB ("tala" + _actiobNo, _a_P_DbName, false, false, "NOT DATE", false, false, false, false);
                        }

                        // On success both _a_P_DbName and currentDbName switch to the new
                        // database, so later backup and restore commands work on it. On failure
                        // the previous name stays current.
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

        /// <summary>
        /// Opens the login form as a dialog for choosing another fiscal period. Its login and year
        /// events are wired before the modal ShowDialog, so their handlers run while the dialog is
        /// open.
        /// </summary>
        private void toolChangeDoreMali_Click(object sender, EventArgs e)
        {

            var myfrm = new FrLogin
            {
                _a_P_isDialogForm = true
            };
            myfrm._a_e_login += _o_frm__a_e_login;
            myfrm._a_e_setSal += _o_frm__a_e_setSal;
            myfrm.ShowDialog();


        }

        /// <summary>
        /// The database is always backed up to bkup2.bak in FrParameters._BkupURL and zipped from
        /// there. The zip is then copied to tURL or emailed. Backup is limited to administrator
        /// users unless the bypass setting is on.
        /// </summary>
        private void toolBkup_Click(object sender, EventArgs e)
        {
            //DECLARE Var
            var bkupLocal = false;

            // Only a user whose type is the system-administrator title (either spelling of yeh; the
            // users screen stores the Arabic one) may back up, unless _isNotBkupAdmin is true.
            // Any other user leaves silently, with no message.
            if (_a_P_TypeID != "مدیر سیستم" && _a_P_TypeID != "مدير سيستم" && FrParameters._isNotBkupAdmin != true) return;
            // _o_cmd is a form field that is replaced on every backup.
            _o_cmd = new _a_C_bkup();
            // tURL stays empty on the email route. tPath receives the zip path from _a_G_Zip
            // through its ref argument.
            var tURL = "";
            var tPath = "NULL"; //zip file

            var isBkupVal = false;
            // The name is fixed, so each backup replaces the previous bkup2.bak in the same
            // folder.
            var bkupURL = FrParameters._BkupURL + @"\bkup2.bak";
            var _filePath = new FileInfo(bkupURL);
            //backup file
            try
            {
                // The keyboard layout is switched to English for the file dialogs. Both the normal
                // path and the outer catch switch it back to Farsi, so every exit after this point
                // must do the same.
                var _O_EngConv = new AriaControls();
                _O_EngConv.english();

                // With no email address configured there is no email option. The destination is
                // then a save dialog for a local install, or a timestamped file on the desktop for
                // a cloud install.
                if (Program.EmailCloud == "")
                {
                    if (Program.IsCloud == false)
                    {
                        var saveFileDialog1 = new SaveFileDialog();
                        saveFileDialog1.ShowDialog();
                        // ".zip" is added unless the chosen name already ends in it: entering "data"
                        // produces "data.zip". Closing the dialog leaves FileName
                        // empty and the method returns before anything is written.
                        if (saveFileDialog1.FileName != "")
                            tURL = saveFileDialog1.FileName.EndsWith(".zip", StringComparison.OrdinalIgnoreCase) ? saveFileDialog1.FileName : saveFileDialog1.FileName + ".zip";
                        else
                        {
                            _O_EngConv.farsi();
                            return;
                        }
                    }
                    else
                    {
                        // The name is BKUP followed by the date (DateMbeSh format 4) and the
                        // current time, joined with no separator, with ".zip" at the end.
                        tURL = Program.MyDesktopUrl + "\\BKUP" + new AriaDate().DateMbeSh(DateTime.Now, 4) +
                               new AriaDate()._a_g_GetTime2Now() + ".zip";
                    }
                }
                else
                {
                    // With email configured, the user picks local (Yes), email (No) or cancel.
                    // Local then follows the same dialog-or-desktop rule as above.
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
                                tURL = saveFileDialog1.FileName.EndsWith(".zip", StringComparison.OrdinalIgnoreCase) ? saveFileDialog1.FileName : saveFileDialog1.FileName + ".zip";
                            else
                            {
                                _O_EngConv.farsi();
                                return;
                            }
                        }
                        else
                        {
                            tURL = Program.MyDesktopUrl + "\\BKUP" + new AriaDate().DateMbeSh(DateTime.Now, 4) +
                                   new AriaDate()._a_g_GetTime2Now() + ".zip";
                        }
                    }
                    else
                    {
                        if (msgResult == "No")
                            bkupLocal = true;
                        else
                        {
                            _O_EngConv.farsi();
                            return;
                        }
                    }
                }

                // An existing file at the target is removed first, because File.Copy without
                // overwrite throws when the destination exists.
                if (File.Exists(tURL))
                    File.Delete(tURL);
                // The backup folder is created if it is missing, so the database backup has
                // somewhere to write bkup2.bak.
                if (!Directory.Exists(FrParameters._BkupURL))
                    Directory.CreateDirectory(FrParameters._BkupURL);
                //backup database
                isBkupVal = _o_cmd._a_G_Backup(_a_P_DbName, bkupURL);
                // _a_G_Zip compresses the .bak and returns the zip path through tPath. A false
                // result shows an error, but execution still continues to the copy or email step.
                if (!new BelvaTro()._a_G_Zip(_filePath, ref tPath))
                    new MsgBox().ShowMessage(Handle.ToInt32(), "نگهداری اطلاعات با موفقیت انجام نشد", "! خطای نگهداری ", "تایید", "", "", MessageBoxButtons.OK,
                        MessageBoxIcon.Hand,
                        MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                try
                {
                    if (isBkupVal)
                    {
                        if (!bkupLocal)
                        {
                            // With no server path, the local zip in tPath is used. Otherwise the
                            // zip is taken as bkup2.zip in the FrParameters._ServerURL folder.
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
                                // The zip is sent as an attachment through SMTP on port 587, using
                                // the configured account, to Program.EmailCloud. The subject
                                // carries the date in DateMbeSh format 5. A false result shows a
                                // message asking the user to check the internet connection.
                                if (new BelvaTro()._a_G_SendEmail("smtp.gmail.com", 587, Program.EmailUser, Program.EmailPass,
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
                                // This is the same send as above, but the attachment is the server
                                // folder's bkup2.zip.
                                if (new BelvaTro()._a_G_SendEmail("smtp.gmail.com", 587, Program.EmailUser, Program.EmailPass,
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

                // Switches the keyboard layout back on the normal exit path.
                _O_EngConv.farsi();
            }
            catch (Exception ex)
            {
                // Shows the raw exception text, then the generic failure message. A new
                // AriaControls is created here because _O_EngConv is scoped to the try block.
                MessageBox.Show(ex.Message);
                new MsgBox().ShowMessage(Handle.ToInt32(), "نگهداری اطلاعات با موفقیت انجام نشد", "! خطای نگهداری ", "تایید", "", "", MessageBoxButtons.OK, MessageBoxIcon.Hand,
                    MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                var _O_EngConv = new AriaControls();
                _O_EngConv.farsi();
            }
        }

        /// <summary>
        /// Restore is offered only for a non-cloud install and needs two confirmations, each
        /// defaulting to No. A zip is extracted first, while a .bak is used directly. After
        /// FrProgress finishes, open forms are closed, the version steps run, and any extracted
        /// files are removed.
        /// </summary>
        private void toolRst_Click(object sender, EventArgs e)
        {
            FileInfo _filePath = null;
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
                            // The filter offers .bak and .zip. The type is decided again later
                            // from the file extension, not from the filter index.
                            _openFileDialog1.Filter = "BACKUP Files (*.bak)|*.bak|ZIP Files (*.zip) |*.zip";
                            _openFileDialog1.ShowDialog();
                            // Cancelling leaves FileName empty. File.Exists is then false, and the
                            // user gets the "backup file not found" message.
                            bkupFile = _openFileDialog1.FileName;
                        }


                        //if file exists
                        if (File.Exists(bkupFile))
                        {
                            //check whether zip or bak
                            FrProgress _o_frm;
                            // The type is chosen from the last three characters, compared
                            // without regard to case. A file ending in ".ZIP" is therefore treated
                            // as a zip.
                            if (string.Equals(bkupFile.Substring(bkupFile.Length - 3, 3), "zip", StringComparison.OrdinalIgnoreCase))
                            {
                                var bkupZipFile = new FileInfo(bkupFile);
                                // If extraction fails, the method returns with no message.
                                if (!new BelvaTro()._a_G_UnZip(bkupZipFile, ref _filePath)) return;
                                // _a_G_UnZip gives the folder it extracted into; the backup is the file in it.
                                _filePath = new DirectoryInfo(_filePath.FullName).GetFiles()[0];
                                // From here on, bkupFile names the extracted file and not the zip.
                                bkupFile = _filePath.FullName;
                                // FrProgress receives the current database name and the file, and
                                // performs the restore while shown modally, so the steps below
                                // wait until it closes.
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
                            // Runs after the restore and the form close, clearing the version
                            // first and then upgrading it.
                            _f_setClearVersion();
                            _f_setUpgradeVersion();
                            // Deletes the extracted file and then its whole folder recursively.
                            // Both are removed only when a zip was extracted and its folder still
                            // exists.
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
