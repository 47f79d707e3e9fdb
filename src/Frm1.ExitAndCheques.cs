/*
 * Runs the main form's exit sequence and opens its cheque and report forms. On exit, the current
 * user's document lock is released first, and then the database is backed up. A backup server
 * writes a zipped copy to the backup folder, can email it, and copies it to each removable drive.
 * Any other machine writes one .bak file to the _ServerUsbURL folder. Optional SMS prompts follow
 * for quarterly, monthly and daily figures. Then come optional emailed PDFs, and finally
 * Environment.Exit. The form fields _a_P_id, _a_P_DbName and _o_frmSms tie these steps together,
 * and _a_P_id and _a_P_DbName are set by the login and year-selection event handlers.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Management;
using System.Timers;
using System.Windows.Forms;
using Telbelio.Classes.Db.Admin.Backup;
using Telbelio.Classes.Db.Onvan.Hesab;
using Telbelio.Forms;
using Telbelio.Menu.Editor.OnvanKala;
using Telbelio.Menu.Report.Cheks;
using Telbelio.Forms.Report1.Daftar.Rial.Moein;
using Telbelio.Forms.Report2.Moghayerat;
using Telbelio.Properties;
using Telbelio.Menu;
using Telbelio.Utils.RaasCheques;

namespace Telbelio
{
    public partial class Frm1 : Form
    {
        #region Action
        /// <summary>
        /// Every dialog and popup here is modal, so the steps run strictly in order on the UI
        /// thread. The method always ends the process, either through Environment.Exit at the end
        /// or through the early exits in the daily SMS and statistics email failure paths.
        /// </summary>
        private void toolYes_Click(object sender, EventArgs e)
        {
            // A failure to release the user's lock is swallowed so that backup and exit still go
            // ahead.
            try {
                new Classes.Db.Admin.Users._a_C_Users_db()._a_G_DeleteUseSanadUser(this._a_P_id);
            } catch { }

            // Program.IsBackupServer picks between the full backup flow (zip, email, removable
            // drives, server flash folder) and the single-file backup in the else branch.
            if (Program.IsBackupServer)
            {
                System.IO.FileInfo file = null;
                string strFileRar = "";
                // The backup runs unless this is a "SYS" user who is neither of the user type
                // compared here nor covered by _isNotBkupAdmin. Otherwise the whole backup block
                // is skipped and the SMS steps follow.
                if (_TypeUserSystem != "SYS" || _a_P_TypeID == "مدیر سیستم" || Telbelio.Menu.Utils.FrParameters._isNotBkupAdmin)
                {

                    string strPatch = "";
                    // The backup helper is kept in the form field _o_cmd, not in a local.
                    _o_cmd = new Classes.Db.Admin.Backup._a_C_bkup();

                    string mDay = "";
                    string mMonth = "";

                    // Day and month are padded to two digits so file names sort by date. For
                    // example, 5 March 2024 with database "X" gives "20240305X.bak". DateTime.Year
                    // and Month are Gregorian here, unlike the Persian dates used further down.
                    mDay = DateTime.Now.Day.ToString();
                    mMonth = DateTime.Now.Month.ToString();

                    if (DateTime.Now.Day < 10)
                        mDay = "0" + mDay;

                    if (DateTime.Now.Month < 10)
                        mMonth = "0" + mMonth;

                    // This initial value only matters when no removable drive exists. File.Exists
                    // returns false for a directory path such as "d:\", so in that case the flash
                    // result is reported as a failure.
                    string strUsbFilePatch = "d:\\";
                    string strFileName = System.DateTime.Now.Year.ToString() + mMonth + mDay + _a_P_DbName + ".bak";
                    // strRarFile is only a name. It is used to find the zip on the server share,
                    // while strFileRar receives the actual zip path from _a_G_Zip.
                    string strRarFile = DateTime.Now.Year.ToString() + mMonth + mDay + _a_P_DbName + ".zip";
                    string strFilePatch = Telbelio.Menu.Utils.FrParameters._BkupURL + "\\" + strFileName;
                    bool _mR = false;

                    #region Backup to hard

                    // This try covers the disk backup, the backup email and the removable-drive
                    // copies. An exception skips whatever is left of these and shows the generic
                    // failure message. The server flash section below still runs.
                    try
                    {
                        //Hard
                        if (System.IO.File.Exists(strFilePatch))
                            System.IO.File.Delete(strFilePatch);

                        // _a_G_Backup reports success as a bool. No exception is needed to mark a
                        // failed backup.
                        _mR = _o_cmd._a_G_Backup(_a_P_DbName, strFilePatch);

                        if (_mR)
                        {
                            System.IO.FileInfo fileToZip = new System.IO.FileInfo(strFilePatch);
                            // _a_G_Zip writes the zip path into strFileRar through ref. A false
                            // result marks the whole disk backup as failed.
                            if (!(new WelriBex.BelvaTro()._a_G_Zip(fileToZip, ref strFileRar)))
                                _mR = false;
                            else
                            {

                                file = new System.IO.FileInfo(strFileRar);
                                // The .bak is removed only once its zip is confirmed on disk. If
                                // the zip is missing, the .bak is kept and a message is shown.
                                if (System.IO.File.Exists(file.FullName))
                                    System.IO.File.Delete(strFilePatch);
                                else
                                    System.Windows.Forms.MessageBox.Show("File Not Found !!!");

                                // From here on strFilePatch names the zip, and both the email
                                // attachment and the flash copy use it.
                                strFilePatch = file.FullName;
                            }
                        }

                        if (_mR)
                            new WelriBex.MsgBox().ShowMessage(this.Handle.ToInt32(), "نگهداری اطلاعات روی هارد با موفقیت انجام شد", "! اتمام نگهداری اطلاعات ", "تایید", "", "", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                        else
                            new WelriBex.MsgBox().ShowMessage(this.Handle.ToInt32(), "نگهداری اطلاعات روی هارد با موفقیت انجام نشد", "! خطای نگهداری ", "تایید", "", "", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                        // The backup email is sent only when _mR is true, so strFilePatch then
                        // names the zipped backup.
                        if (Program.IsSendEmail && _mR)
                        {
                            // _isNotSendBkupDaily turns off only this emailed backup. The disk and
                            // flash copies are not affected.
                            if (!Telbelio.Menu.Utils.FrParameters._isNotSendBkupDaily)
                            {
                                // The subject is a fixed prefix plus today's Persian date from
                                // DateMbeSh with format 5. The attachment is the zipped backup.
                                if (new WelriBex.BelvaTro()._a_G_SendEmail("smtp.gmail.com", 587, Program.EmailUser, Program.EmailPass, "backup.sender@mail.example", Telbelio.Menu.Utils.FrParameters._adminEmail.Trim(), "پشتیبانی روز" + new WelriBex.AriaDate().DateMbeSh(DateTime.Now, 5), "", strFilePatch))
                                    new WelriBex.MsgBox().ShowMessage(this.Handle.ToInt32(), "پشتیبانی روز به ایمیل با موفقیت ارسال گردید", "! ارسال ایمیل ", "تایید", "", "", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                                else
                                    new WelriBex.MsgBox().ShowMessage(this.Handle.ToInt32(), "پشتیبانی روز به ایمیل با موفقیت ارسال نشد لطفا ارتباط سیستم با اینترنت را بررسی نمایید در غیر اینصورت با پشتیبانی سیستم تماس بگیرید", "! خطای ارسال ", "تایید", "", "", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                            }
                        }
                        #endregion

                        #region Backup to rom

                        // _mR is reset so the USB result below depends only on the checks
                        // after the loop.
                        _mR = false;
                        // This is set when any drive's copy throws. A later drive that succeeds
                        // does not clear it.
                        bool _mUsbFail = false;

                        // Every removable drive gets a copy. strUsbFilePatch keeps the last
                        // drive's path, and a failed copy to any drive is recorded, so the
                        // success check after the loop covers every drive.
                        foreach (System.IO.DriveInfo o_drive in System.IO.DriveInfo.GetDrives())
                        {
                            //دستگاه های مگنتی مثل فلش
                            if (o_drive.DriveType == System.IO.DriveType.Removable)
                            {

                                try
                                {
                                    // For example, drive "E:\" with the names above gives
                                    // "E:\20240305X.zip".
                                    strUsbFilePatch = o_drive.Name;
                                    strUsbFilePatch = strUsbFilePatch + System.DateTime.Now.Year.ToString() + mMonth + mDay + _a_P_DbName + ".zip";

                                    if (System.IO.File.Exists(strUsbFilePatch))
                                        System.IO.File.Delete(strUsbFilePatch);

                                    // With no server URL, the local zip is copied. Otherwise the
                                    // same-named zip is taken from the server share, which assumes
                                    // the server has already produced that day's zip there.
                                    if (Telbelio.Menu.Utils.FrParameters._ServerURL == "")
                                    {
                                        System.IO.File.Copy(strFilePatch, strUsbFilePatch);
                                    }
                                    else
                                    {
                                        System.IO.File.Copy(Telbelio.Menu.Utils.FrParameters._ServerURL + "\\" + strRarFile, strUsbFilePatch); //SERVER
                                    }

                                }
                                catch (Exception ex) { _mUsbFail = true; System.Windows.Forms.MessageBox.Show(ex.Message); }
                            }
                        }

                        // Only the last drive's file is checked for existence, while _mUsbFail
                        // covers failures on earlier drives.
                        if (System.IO.File.Exists(strUsbFilePatch) && !_mUsbFail)
                            _mR = true;

                        if (_mR)
                            new WelriBex.MsgBox().ShowMessage(this.Handle.ToInt32(), "نگهداری اطلاعات روی فلش با موفقیت انجام شد", "! اتمام نگهداری اطلاعات ", "تایید", "", "", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                        else
                            new WelriBex.MsgBox().ShowMessage(this.Handle.ToInt32(), "نگهداری اطلاعات روی فلش با موفقیت انجام نشد", "! خطای نگهداری ", "تایید", "", "", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                    }
                    catch (Exception ex)
                    {
                        // The raw exception text is shown first, then the standard failure dialog.
                        System.Windows.Forms.MessageBox.Show(ex.Message);
                        new WelriBex.MsgBox().ShowMessage(this.Handle.ToInt32(), "نگهداری اطلاعات با موفقیت انجام نشد", "! خطای نگهداری ", "تایید", "", "", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                    }
                    #endregion

                    #region بک آپ سرور روی فلش
                    // This runs only on a networked server with a flash folder configured. It
                    // makes a second, separate backup into that folder.
                    if (Telbelio.Menu.Utils.FrParameters._isNet && Telbelio.Menu.Utils.FrParameters._ServerUsbURL != "" && Program.IsServer)
                    {
                        strPatch = Telbelio.Menu.Utils.FrParameters._ServerUsbURL;
                        // strRarFile is cleared here because it now receives the zip path from
                        // _a_G_Zip through ref.
                        strRarFile = "";
                        // The name uses the same date and database pattern as the disk backup, so
                        // for example "<_ServerUsbURL>\20240305X.bak".
                        strPatch = strPatch + "\\" + System.DateTime.Now.Year.ToString() + mMonth + mDay + _a_P_DbName + ".bak";

                        if (System.IO.File.Exists(strPatch))
                            System.IO.File.Delete(strPatch);

                        _mR = false;
                        //backup from SERVER
                        _mR = new Classes.Db.Admin.Backup._a_C_bkup()._a_G_Backup(_a_P_DbName, strPatch);

                        if (_mR)
                        {
                            System.IO.FileInfo fileToZip = new System.IO.FileInfo(strPatch);

                            // A failed zip leaves the .bak in place and strPatch pointing at it.
                            if (!(new WelriBex.BelvaTro()._a_G_Zip(fileToZip, ref strRarFile)))
                                _mR = false;
                            else
                            {
                                // As with the disk backup, the .bak is deleted only once the zip
                                // exists.
                                System.IO.FileInfo file1 = new System.IO.FileInfo(strRarFile);
                                if (System.IO.File.Exists(file1.FullName))
                                    System.IO.File.Delete(strPatch);

                                strPatch = file1.FullName;
                            }

                            new WelriBex.MsgBox().ShowMessage(this.Handle.ToInt32(), "نگهداری اطلاعات روی فلش سرور با موفقیت انجام شد", "! اتمام نگهداری اطلاعات ", "تایید", "", "", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                        }
                        else
                            new WelriBex.MsgBox().ShowMessage(this.Handle.ToInt32(), "نگهداری اطلاعات روی فلش سرور با موفقیت انجام نشد", "! خطای نگهداری ", "تایید", "", "", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                    }
                    #endregion
                }
            }
            else
            {//Else of serverUSB


                // On a machine that is not the backup server, the backup is written once to
                // _ServerUsbURL and left as a .bak, with no zip, email or drive copy.
                string mDay = "";
                string mMonth = "";

                mDay = DateTime.Now.Day.ToString();
                mMonth = DateTime.Now.Month.ToString();

                if (DateTime.Now.Day < 10)
                    mDay = "0" + mDay;

                if (DateTime.Now.Month < 10)
                    mMonth = "0" + mMonth;

                // The settings screen's backup folder (_ServerUsbURL) takes this backup too.
                string strPatch = Telbelio.Menu.Utils.FrParameters._ServerUsbURL;
                // For example, folder "F:\bk" on 5 March 2024 for database "X" gives
                // "F:\bk\20240305X.bak".
                strPatch = strPatch + "\\" + System.DateTime.Now.Year.ToString() + mMonth + mDay + _a_P_DbName + ".bak";

                bool _mR = false;
                //backup from SERVER
                _mR = new Classes.Db.Admin.Backup._a_C_bkup()._a_G_Backup(_a_P_DbName, strPatch);

                if (_mR)
                {
                    new WelriBex.MsgBox().ShowMessage(this.Handle.ToInt32(), "نگهداری اطلاعات روی فلش سرور با موفقیت انجام شد", "! اتمام نگهداری اطلاعات ", "تایید", "", "", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                }
                else
                    new WelriBex.MsgBox().ShowMessage(this.Handle.ToInt32(), "نگهداری اطلاعات روی فلش سرور با موفقیت انجام نشد", "! خطای نگهداری ", "تایید", "", "", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
            }
            #region Send Message ToMobile

            // The quarterly, monthly and daily SMS prompts all fall under this one setting. When
            // it is set, the whole SMS section is skipped.
            if (!Telbelio.Menu.Utils.FrParameters._isNotSendSmsBilanRooz)
            {

                // These are today's Persian year, month and day. They drive the quarter-end and
                // month-end checks and the date ranges sent to the report query.
                int FM = new System.Globalization.PersianCalendar().GetMonth(DateTime.Now);
                int FR = new System.Globalization.PersianCalendar().GetDayOfMonth(DateTime.Now);
                int FY = new System.Globalization.PersianCalendar().GetYear(DateTime.Now);

                string strSal = FM.ToString();

                // Quarter-end days in the Persian calendar. Months 1 to 6 have 31 days, months 7
                // to 11 have 30, and month 12 has 29 (30 in leap years, read from the calendar
                // here). The check repeats after the prompt with the same values.
                if ((FM == 3 && FR == 31) || (FM == 6 && FR == 31) || (FM == 9 && FR == 30) || (FM == 12 && FR == new System.Globalization.PersianCalendar().GetDaysInMonth(FY, 12)))
                {
                    // The default button is the second one, so pressing Enter declines the SMS.
                    if (new WelriBex.MsgBox().ShowMessage(this.Handle.ToInt32(), "اطلاعات عملکرد فصلی جهت مدیر سیستم پیامک شود؟", "! ارسال پیامک ", "بلی", "خیر", "", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2, MessageBoxOptions.RightAlign) == DialogResult.Yes)
                    {
                        if ((FM == 3 && FR == 31) || (FM == 6 && FR == 31) || (FM == 9 && FR == 30) || (FM == 12 && FR == new System.Globalization.PersianCalendar().GetDaysInMonth(FY, 12)))
                        {
                            string strSharh = "";
                            string FMStr2 = "";
                            string FMStr = "";

                            // Two months are subtracted to get the quarter's first month. For
                            // example, FM 6 gives "04" and FM 12 gives "10".
                            if ((FM - 2) < 10)
                                FMStr2 = "0" + (FM - 2);
                            else
                                FMStr2 = (FM - 2).ToString();

                            if (FM < 10)
                                FMStr = "0" + FM;
                            else
                                FMStr = FM.ToString();

                            Telbelio.Classes.Public.Db.DataSet ods = new Telbelio.Classes.Public.Db.DataSet();
                            string strArzeshAfterOmid = FY.ToString() + "/" + FMStr2 + "/01";
                            // FR needs no padding because a quarter-end day is always 29, 30 or
                            // 31. For example, FY 1402, FM 6, FR 31 gives the range "1402/04/01"
                            // to "1402/06/31".
                            string strArzeshOmid = FY.ToString() + "/" + FMStr + "/" + FR;
                            try
                            {


                                // _a_G_GetBilanSmS returns the SMS text for the date range and
                                // also fills ods through ref.
                                strSharh = new Telbelio.Classes.Db.Reports.Bilan._a_C_Bilan_db()._a_G_GetBilanSmS(FY.ToString() + "/" + FMStr2 + "/01", FY.ToString() + "/" + FMStr + "/" + FR, ref ods);

                                // The form field _o_frmSms is replaced for each prompt, so it
                                // holds only the most recent SMS form.
                                _o_frmSms = new Telbelio.Menu.Editor.OnvanKala.FrPopSmS();

                                // The account code and title are fixed values, the same in all
                                // three SMS prompts.
                                _o_frmSms._a_P_KOLNO = "200000";
                                _o_frmSms._a_P_ONVAN = "مدیریت";
                                _o_frmSms._a_P_Sharh = strSharh;
                                _o_frmSms._a_P_id = this._a_P_id;
                                // The enum name passed in _a_P_Part is what tells the SMS form
                                // which period the text covers: quarter, month or day.
                                _o_frmSms._a_P_Part = FrPopSmS._a_TypeHesab.AmalFasl.ToString();

                                try
                                {
                                    // The mobile number comes from the account whose code is in
                                    // _Tel3. If the lookup fails, the form still opens with an
                                    // empty number.
                                    _o_frmSms._a_P_Tele = new Telbelio.Classes.Db.Onvan.Hesab._a_C_OnvJoz_db()._a_G_GetTelMobileHesab(Telbelio.Menu.Utils.FrParameters._Tel3);
                                }
                                catch
                                {
                                    _o_frmSms._a_P_Tele = "";
                                }

                                // The exit sequence waits here until the SMS form is closed.
                                _o_frmSms.ShowDialog();
                            }
                            catch
                            {
                                // If the report query or the SMS form throws, this message is
                                // shown and the exit goes on to the monthly check.
                                new WelriBex.MsgBox().ShowMessage(this.Handle.ToInt32(), "پیامک با موفقیت ارسال نشد لطفا ارتباط سیستم با پیام رسان  را بررسی نمایید در غیر اینصورت با پشتیبانی سیستم تماس بگیرید", "! خطای ارسال ", "تایید", "", "", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                            }


                        }
                    }
                }

                // Last day of a Persian month; for month 12 the calendar gives 29, or 30 in leap
                // years. A quarter-end day also matches here, which gives a
                // quarterly prompt and then a monthly prompt on the same exit.
                if ((FM < 7 && FR == 31) || (FM > 6 && FR == 30) || (FM == 12 && FR == new System.Globalization.PersianCalendar().GetDaysInMonth(FY, 12)))
                {
                    if (new WelriBex.MsgBox().ShowMessage(this.Handle.ToInt32(), "اطلاعات عملکرد ماهانه جهت مدیر سیستم پیامک شود؟", "! ارسال پیامک ", "بلی", "خیر", "", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2, MessageBoxOptions.RightAlign) == DialogResult.Yes)
                    {
                        // The check is repeated with the same values, so it always holds here.
                        if ((FM < 7 && FR == 31) || (FM > 6 && FR == 30) || (FM == 12 && FR == new System.Globalization.PersianCalendar().GetDaysInMonth(FY, 12)))
                        {
                            string strSharh = "";
                            string FMStr = "";

                            if (FM < 10)
                                FMStr = "0" + FM;
                            else
                                FMStr = FM.ToString();

                            Telbelio.Classes.Public.Db.DataSet ods = new Telbelio.Classes.Public.Db.DataSet();
                            // This covers the whole current month. For example, FY 1402, FM 8, FR
                            // 30 gives "1402/08/01" to "1402/08/30".
                            string strArzeshAfterOmid = FY.ToString() + "/" + FMStr + "/01";
                            string strArzeshOmid = FY.ToString() + "/" + FMStr + "/" + FR;
                            try
                            {


                                strSharh = new Telbelio.Classes.Db.Reports.Bilan._a_C_Bilan_db()._a_G_GetBilanSmS(FY.ToString() + "/" + FMStr + "/01", FY.ToString() + "/" + FMStr + "/" + FR, ref ods);

                                _o_frmSms = new Telbelio.Menu.Editor.OnvanKala.FrPopSmS();

                                _o_frmSms._a_P_KOLNO = "200000";
                                _o_frmSms._a_P_ONVAN = "مدیریت";
                                _o_frmSms._a_P_Sharh = strSharh;
                                _o_frmSms._a_P_id = this._a_P_id;
                                _o_frmSms._a_P_Part = FrPopSmS._a_TypeHesab.AmalMah.ToString();

                                try
                                {
                                    _o_frmSms._a_P_Tele = new Telbelio.Classes.Db.Onvan.Hesab._a_C_OnvJoz_db()._a_G_GetTelMobileHesab(Telbelio.Menu.Utils.FrParameters._Tel3);
                                }
                                catch
                                {
                                    _o_frmSms._a_P_Tele = "";
                                }

                                _o_frmSms.ShowDialog();
                            }
                            catch
                            {
                                new WelriBex.MsgBox().ShowMessage(this.Handle.ToInt32(), "پیامک با موفقیت ارسال نشد لطفا ارتباط سیستم با پیام رسان  را بررسی نمایید در غیر اینصورت با پشتیبانی سیستم تماس بگیرید", "! خطای ارسال ", "تایید", "", "", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                            }


                        }
                    }
                }
                // The daily prompt is shown on every exit while SMS is enabled, whatever the date.
                if (new WelriBex.MsgBox().ShowMessage(this.Handle.ToInt32(), "اطلاعات عملکرد روزانه جهت مدیر سیستم پیامک شود؟", "! ارسال پیامک ", "بلی", "خیر", "", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2, MessageBoxOptions.RightAlign) == DialogResult.Yes)
                {
                    try
                    {

                        string strSharh = "";
                        Telbelio.Classes.Public.Db.DataSet ods = new Telbelio.Classes.Public.Db.DataSet();

                        // The start and end dates are both today's Persian date, so the SMS covers
                        // a single day.
                        strSharh = new Telbelio.Classes.Db.Reports.Bilan._a_C_Bilan_db()._a_G_GetBilanSmS(new WelriBex.AriaDate().DateMbeSh(DateTime.Now, 5), new WelriBex.AriaDate().DateMbeSh(DateTime.Now, 5), ref ods);

                        _o_frmSms = new Telbelio.Menu.Editor.OnvanKala.FrPopSmS();

                        _o_frmSms._a_P_KOLNO = "200000";
                        _o_frmSms._a_P_ONVAN = "مدیریت";
                        _o_frmSms._a_P_Sharh = strSharh;
                        _o_frmSms._a_P_id = this._a_P_id;
                        _o_frmSms._a_P_Part = FrPopSmS._a_TypeHesab.AmalRooz.ToString();

                        try
                        {
                            _o_frmSms._a_P_Tele = new Telbelio.Classes.Db.Onvan.Hesab._a_C_OnvJoz_db()._a_G_GetTelMobileHesab(Telbelio.Menu.Utils.FrParameters._Tel3);
                        }
                        catch
                        {
                            _o_frmSms._a_P_Tele = "";
                        }

                        _o_frmSms.ShowDialog();
                    }
                    catch
                    {
                        new WelriBex.MsgBox().ShowMessage(this.Handle.ToInt32(), "پیامک با موفقیت ارسال نشد لطفا ارتباط سیستم با پیام رسان  را بررسی نمایید در غیر اینصورت با پشتیبانی سیستم تماس بگیرید", "! خطای ارسال ", "تایید", "", "", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                        // Unlike the quarterly and monthly paths, a failure here ends the process
                        // at once, so the email section below is skipped.
                        Environment.Exit(0);
                    }



                }
            }
            #endregion

            #region Send Email 
            // Both emails need Program.IsSendEmail. The SMTP account comes from Program.EmailUser
            // and Program.EmailPass.
            if (Program.IsSendEmail)
            {
                // The daily statistics email and the balance email below are both gated on an
                // admin address being set.
                if (Telbelio.Menu.Utils.FrParameters._adminEmail.Trim() != "")
                {
                    // The default answer is No, as with the SMS prompts.
                    if (new WelriBex.MsgBox().ShowMessage(this.Handle.ToInt32(), "اطلاعات عملکرد جهت مدیر سیستم ارسال گردد؟", "! ارسال ایمیل ", "بلی", "خیر", "", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2, MessageBoxOptions.RightAlign) == DialogResult.Yes)
                    {
                        string strFilePatch = "";

                        try
                        {
                            Telbelio.Classes.Db.Print._a_C_rptEmailRooz _o_rpt = new Telbelio.Classes.Db.Print._a_C_rptEmailRooz();
                            // The PDF goes into the backup folder, named with today's Persian date
                            // in DateMbeSh format 4.
                            strFilePatch = Telbelio.Menu.Utils.FrParameters._BkupURL + "\\AMAR_ROOZ" + new WelriBex.AriaDate().DateMbeSh(DateTime.Now, 4) + ".pdf";
                            Telbelio.Classes.Public.Db.DataSet ods = new Telbelio.Classes.Public.Db.DataSet();
                            // _a_G_DescRoozEmail fills the _a_C_AmarEmail table of ods for today.
                            // This table is the report's data source.
                            new Telbelio.Classes.Db.Report.Kardex._a_C_Kardex_db()._a_G_DescRoozEmail(new WelriBex.AriaDate().DateMbeSh(DateTime.Now, 5), ods._a_C_AmarEmail);

                            _o_rpt.SetDataSource(ods);
                            // The Crystal Reports document is exported to strFilePatch as a PDF,
                            // and that file is then the email attachment.
                            _o_rpt.ExportToDisk(CrystalDecisions.Shared.ExportFormatType.PortableDocFormat, strFilePatch);
                        }
                        catch
                        {
                            new WelriBex.MsgBox().ShowMessage(this.Handle.ToInt32(), "ایمیل با موفقیت ارسال نشد لطفا ارتباط سیستم با اینترنت را بررسی نمایید در غیر اینصورت با پشتیبانی سیستم تماس بگیرید", "! خطای ارسال ", "تایید", "", "", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                            // If building the PDF fails, the process exits without sending the
                            // email or the balance email.
                            Environment.Exit(0);
                        }


                        // The subject is a fixed prefix plus today's Persian date. The PDF written
                        // above is attached.
                        if (new WelriBex.BelvaTro()._a_G_SendEmail("smtp.gmail.com", 587, Program.EmailUser, Program.EmailPass, "backup.sender@mail.example", Telbelio.Menu.Utils.FrParameters._adminEmail.Trim(), "آمار روز" + new WelriBex.AriaDate().DateMbeSh(DateTime.Now, 5), "", strFilePatch))
                            new WelriBex.MsgBox().ShowMessage(this.Handle.ToInt32(), "ایمیل با موفقیت ارسال گردید", "! ارسال ایمیل ", "تایید", "", "", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                        else
                            new WelriBex.MsgBox().ShowMessage(this.Handle.ToInt32(), "ایمیل با موفقیت ارسال نشد لطفا ارتباط سیستم با اینترنت را بررسی نمایید در غیر اینصورت با پشتیبانی سیستم تماس بگیرید", "! خطای ارسال ", "تایید", "", "", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                    }
                }

                // The daily balance PDF is emailed without a prompt, whenever IsSendEmail is set,
                // an admin address is set and _isNotSendTarazDaily is not.
                if (!Telbelio.Menu.Utils.FrParameters._isNotSendTarazDaily && Telbelio.Menu.Utils.FrParameters._adminEmail.Trim() != "")
                {
                    string strFilePatch = "";
                    // The balance PDF goes into the same backup folder as the statistics PDF, with
                    // its own file-name prefix.
                    strFilePatch = Telbelio.Menu.Utils.FrParameters._BkupURL + "\\_EMAIL_TARAZ_ROOZ" + new WelriBex.AriaDate().DateMbeSh(DateTime.Now, 4) + ".pdf";
                    // _f_set4PDFTaraz receives the target path. The file at that path is then
                    // attached.
                    _f_set4PDFTaraz(strFilePatch);

                    // The bool result chooses between the success and failure dialogs, and either
                    // way exit goes on.
                    if (new WelriBex.BelvaTro()._a_G_SendEmail("smtp.gmail.com", 587, Program.EmailUser, Program.EmailPass, "backup.sender@mail.example", Telbelio.Menu.Utils.FrParameters._adminEmail.Trim(), "تراز روز" + new WelriBex.AriaDate().DateMbeSh(DateTime.Now, 5), "", strFilePatch))
                        new WelriBex.MsgBox().ShowMessage(this.Handle.ToInt32(), "ایمیل تراز روز با موفقیت ارسال گردید", "! ارسال ایمیل ", "تایید", "", "", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                    else
                        new WelriBex.MsgBox().ShowMessage(this.Handle.ToInt32(), "ایمیل تراز روز با موفقیت ارسال نشد لطفا ارتباط سیستم با اینترنت را بررسی نمایید در غیر اینصورت با پشتیبانی سیستم تماس بگیرید", "! خطای ارسال ", "تایید", "", "", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);

                }

            }
            #endregion


            // Environment.Exit ends the whole process, including any other open forms. Any
            // exception it raises is swallowed.
            try
            {
                Environment.Exit(0);
            }
            catch { }
        }
        /// <summary>
        /// Escape and F9 are handled only while the menu strip has focus. Any other key does
        /// nothing.
        /// </summary>
        private void menuStrip1_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Escape)
            {
                // Escape stores fixed values in the last-menu fields __LastMenu, __LastSubMenu1
                // and __LastSubMenu2, which other code of this form reads.
                __LastMenu = 4;
                __LastSubMenu1 = 0;
                __LastSubMenu2 = -1;
            }

            else if (e.KeyCode == Keys.F9)
            {
                // F9 opens FrMoein without blocking, passing the current user id.
                FrMoein _o_frm = new FrMoein();
                _o_frm._a_P_id = this._a_P_id;
                _o_frm.Location = new Point(0, 0);
                _o_frm._a_P_TypeForm = false;
                _o_frm.Show();
            }
        }

        #region چک

        private void جستجولیستچکToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Like each form opened from this menu group, the cheque list gets the current user
            // id, a top-left location and _a_P_TypeForm false, and is shown without blocking.
            FrChekList _o_frm = new FrChekList();
            _o_frm._a_P_id = this._a_P_id;
            _o_frm.Location = new Point(0, 0);
            _o_frm._a_P_TypeForm = false;
            _o_frm.Show();
        }
        private void لیستچکهایوصولنشدهToolStripMenuItem_Click(object sender, EventArgs e)
        {

            FrChekListNotVosol _o_frm = new FrChekListNotVosol();
            _o_frm._a_P_id = this._a_P_id;
            _o_frm.Location = new Point(0, 0);
            _o_frm._a_P_TypeForm = false;
            _o_frm.Show();
        }
        private void toolMoghayeratChk_Click(object sender, EventArgs e)
        {
            // This form and FrChekSrch also receive the user's type in _a_P_TypeUsID.
            Telbelio.Forms.Report2.Moghayerat.FrMCheks _o_frm = new Telbelio.Forms.Report2.Moghayerat.FrMCheks();
            _o_frm._a_P_id = this._a_P_id;
            _o_frm._a_P_TypeUsID = this._a_P_TypeID;
            _o_frm.Location = new Point(0, 0);
            _o_frm._a_P_TypeForm = false;
            _o_frm.Show();
        }
        private void حToolStripMenuItem_Click(object sender, EventArgs e)
        {
            FrChekSrch _o_frm = new FrChekSrch();
            _o_frm._a_P_id = this._a_P_id;
            _o_frm._a_P_TypeUsID = this._a_P_TypeID;
            _o_frm.Location = new Point(0, 0);
            _o_frm._a_P_TypeForm = false;
            _o_frm.Show();
        }
        private void toolMojodChk101_Click(object sender, EventArgs e)
        {
            // toolMojodChk101 and toolMojodChk102 open the same form and differ only in
            // _a_P_TypeChek, 0 or 1.
            FrChekList2 _o_frm = new FrChekList2();
            _o_frm._a_P_id = this._a_P_id;
            _o_frm._a_P_TypeChek = 0;
            _o_frm.Location = new Point(0, 0);
            _o_frm._a_P_TypeForm = false;
            _o_frm.Show();
        }
        private void toolMojodChk102_Click(object sender, EventArgs e)
        {
            FrChekList2 _o_frm = new FrChekList2();
            _o_frm._a_P_id = this._a_P_id;
            _o_frm._a_P_TypeChek = 1;
            _o_frm.Location = new Point(0, 0);
            _o_frm._a_P_TypeForm = false;
            _o_frm.Show();
        }

        #endregion

        #region درترازمحاسبه

        #region کارت کالا


        private void کاردکسکالاToolStripMenuItem_Click(object sender, EventArgs e)
        {

            // The item picker is limited to length 4 and given a date range read from the invoice
            // data. The chosen item is handled by _o_frm__a_e_enterKey when the popup raises
            // _a_e_enterKey.
            FrPopGetKala _o_frm = new FrPopGetKala();
            _o_frm._a_P_Length = 4;
            _o_frm._a_P_Date1 = new Telbelio.Classes.Db.Sanad.Factor._a_C_Factor_db()._a_G_GetDate1();
            _o_frm._a_P_Date2 = new Telbelio.Classes.Db.Sanad.Factor._a_C_Factor_db()._a_G_GetDate2();
            _o_frm.Location = new Point(0, 0);
            _o_frm._a_e_enterKey += new FrPopGetKala._a_E_Key(_o_frm__a_e_enterKey);
            _o_frm.ShowDialog();

        }


        private void گردشطلاToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // The same date popup is used here and in the next handler. Only the handler attached
            // to _a_e_enterKeyDate differs, so each menu item leads to its own report.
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
        #endregion

        #endregion
        #endregion

        /// <summary>
        /// This handler receives the chosen year's database names. The exit backup then names and
        /// backs up _a_P_DbName.
        /// </summary>
        private void _o_frm__a_e_setSal(string mySal, string myOldSal)
        {
            _a_P_DbName = mySal;
            _a_P_DbNameOld = myOldSal;
        }
        /// <summary>
        /// After a login event, the user id and type are stored and the form's Shown logic is run
        /// again so the form reflects the new user. It is called with null arguments.
        /// </summary>
        private void _o_frm__a_e_login(string username, string typeUser)
        {
            _a_P_id = username;
            _a_P_TypeID = typeUser;
            Form1_Shown(null, null);
        }
        /// <summary>
        /// This handler opens FrRaAsChek without blocking, for the date passed by a date popup,
        /// with the current user id.
        /// </summary>
        private void _o_frm__a_e_enterKeyDate(string Date)
        {

            Telbelio.Utils.RaasCheques.FrRaAsChek _o_frm = new Telbelio.Utils.RaasCheques.FrRaAsChek();
            _o_frm._a_P_myDate = Date;
            _o_frm._a_P_id = this._a_P_id;
            _o_frm.Location = new Point(0, 0);
            _o_frm.Show();
        }


    }
}
