/*
 * Runs the main window's startup and its menus. When the form is first shown, it reloads
 * parameters and restores menu focus. It then shows dialogs for cheques due within three days,
 * applies user permissions, and compares the support expiry date with the network date, which can
 * disable online rate fetching. Menu handlers open the mobile form after the same expiry check,
 * and the mid-period opening command writes a timestamped database backup to the configured flash
 * path. The timer-driven automatic backup matches the clock against hours that _f_setDateAutoBkup
 * splits into _time4Bkup, so that split must happen first, either in Form1_Shown or after the
 * parameters form closes. Menu visibility depends on the pack code in _f_setMenuPack and the
 * per-user permission rows in _f_setUserMenu, and an unknown pack code ends the process.
 */
using System;
using System.Data;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using CrystalDecisions.Shared;
using Telbelio.Forms.Admin.Login;

namespace Telbelio
{
    public partial class Frm1 : Form
    {
        /// <summary>
        /// Opens the mobile form only while the support date has not passed, and it checks this
        /// against the date read from the network rather than the local clock.
        /// </summary>
        private void ToolMobile_Click(object sender, EventArgs e)
        {
            string netDate = "";
            try
            {
                // The network date is fetched first; any exception shows a connection message and
                // returns before the form is created, so the mobile form never opens offline.
                netDate = new WelriBex.AriaDate()._a_G_GetNetworkDateTimePersian(WelriBex.AriaDate._a_G_GetNetworkDateTime());
            }
            catch
            {
                MessageBox.Show("اتصال به اینترنت با مشکل روبرو است ، لطفا اتصال خود را به اینترنت کنترل نمایید");
                return;
            }
            // The comparison is textual, so it orders dates correctly only when both strings use
            // the same fixed-width layout. A result of 1 means the network date sorts after the
            // stored token date; equal dates still fall to the else branch and open the form.
            if (string.Compare(netDate, Telbelio.Menu.Utils.FrParameters._DATE_MOBILE_TOKEN) == 1)
            {
                MessageBox.Show("اعتبار پک تلفن همراه شما به پایان رسیده است لطفا با تلفن پشتیبانی زمرد 03100000000 یا مدیر سیستم 09100000000 تماس بگیرید");
            }
            else
            {
                var fr1 = new ZMD.Mobile.FrMobile();
                // The mobile form receives the logged-in user id held by this form and opens at
                // the top-left corner of the screen.
                fr1._a_P_id = this._a_P_id;
                fr1.Location = new Point(0, 0);
                fr1._a_P_TypeForm = false;
                fr1.Show();
            }
        }

        /// <summary>
        /// While the utilities drop-down is opening, open, or handling an item click, the button
        /// shows its caption text.
        /// </summary>
        private void ToolUtils_DropDownOpened(object sender, EventArgs e)
        {
            toolUtils.Text = "زمـــرد";
        }

        private void ToolUtils_DropDownClosed(object sender, EventArgs e)
        {
            // On close, the caption is set to spaces and the resource image is assigned as the
            // background, so the closed button shows the image in place of the text.
            toolUtils.Text = "         ";
            toolUtils.BackgroundImage = Properties.Resources.Zomorod;
        }

        private void ToolUtils_DropDownItemClicked(object sender, ToolStripItemClickedEventArgs e)
        {
            toolUtils.Text = "زمـــرد";
        }

        private void _a_C_Lbl1_Click(object sender, EventArgs e)
        {
        }

        private void ToolAbout_Click(object sender, EventArgs e)
        {
        }

        private void ToolSooratVaziyat_Click(object sender, EventArgs e)
        {
        }

        private void ToolUtils_DropDownOpening(object sender, EventArgs e)
        {
            toolUtils.Text = "زمـــرد";
        }

        /// <summary>
        /// Receives the date entered in a date form and keeps it in _myDate for the code that later
        /// reads that field.
        /// </summary>
        private void _o_frmMyDate__a_e_enterKeyDate(string myDate)
        {
            _myDate = myDate;
        }

        /// <summary>
        /// Runs after the parameters form closes. It reloads the settings into FrParameters' static
        /// fields, then refreshes the values this form caches, so edited settings apply without
        /// reopening the main window.
        /// </summary>
        private void _o_frm__a_e_paramClose()
        {
            new Telbelio.Menu.Utils.FrParameters()._a_G_SetParametersUpdate();
            // An exception while setting the label is swallowed, so the rounding, ayar and
            // backup-hour values below are still refreshed.
            try
            {
                _o_lblMark.Text = Telbelio.Menu.Utils.FrParameters._mark;
            }
            catch
            {
            }
            _s_round = Telbelio.Menu.Utils.FrParameters._isNotRounding;
            _s_ayar = Telbelio.Menu.Utils.FrParameters._ayarMabna;
            // Re-splits the automatic backup hours, so a changed schedule is what _f_SetAutoBack
            // compares against from its next run.
            _f_setDateAutoBkup();
        }

        /// <summary>
        /// Startup sequence for the main window. The order matters: parameters load before anything
        /// reads FrParameters, cheque dialogs block until closed, and _isShownFrm is set last so
        /// automatic backups cannot start before the rest of the setup is done.
        /// </summary>
        private void Form1_Shown(object sender, EventArgs e)
        {
            // Resetting the counter to zero makes the online-rate condition further down true on
            // this first show.
            _timeSpan = 0.0;
            _isEnableFeeOnline = true;
            // Every later FrParameters read in this method depends on this reload.
            new Telbelio.Menu.Utils.FrParameters()._a_G_SetParametersUpdate();
            // Selects the first top menu and opens its drop-down at the right edge, below the
            // strip, with the item at index 1 selected. _f_setMenuSelect then replaces this when a
            // previous menu position was remembered.
            menuStrip1.Items[0].Select();
            toolVirayesh.DropDown.Show(Width - toolVirayesh.Width, menuStrip1.Height);
            toolVirayesh.DropDownItems[1].Select();
            _f_setMenuSelect();
            // _f_CtrlCheks stores its due-date limit in _myDateCheks as a side effect, so it must
            // run before that field is handed to the dialog.
            if (this._f_CtrlCheks())
            {
                var fr1 = new Telbelio.Menu.Report.Cheks.FrListCheksVosol();
                fr1._a_P_MyDate = _myDateCheks;
                fr1.Location = new Point(0, 0);
                fr1._a_G_SetData();
                // ShowDialog is modal, so startup does not continue until the user closes the
                // cheque list.
                fr1.ShowDialog();
            }
            // The second cheque check runs only after the first dialog is closed. Its own write to
            // _myDateCheks therefore cannot change what the first dialog received.
            if (this._f_CtrlCheks101())
            {
                var fr2 = new Telbelio.Menu.Report.Cheks.FrListCheksVosol101();
                fr2.Location = new Point(0, 0);
                fr2._a_G_SetData();
                fr2.ShowDialog();
            }
            try
            {
                // The mark label is filled only when the licence type differs from this literal;
                // any exception here is ignored.
                if (Program._typeZomorodLicence != "#0$")
                    _o_lblMark.Text = Telbelio.Menu.Utils.FrParameters._mark;
            }
            catch
            {
            }
            _s_round = Telbelio.Menu.Utils.FrParameters._isNotRounding;
            _s_ayar = Telbelio.Menu.Utils.FrParameters._ayarMabna;
            // Unless the parameter turns it off, the daily report handler is invoked directly with
            // null sender and arguments, so that handler must not rely on either.
            if (!Telbelio.Menu.Utils.FrParameters._isNotShowDirkard)
            {
                لیستدیرکرددریافتیطلاروزانهToolStripMenuItem_Click(null, null);
            }

            // Permission hiding runs after the cheque dialogs, using the id this form holds.
            this._f_setMenuUserType();
            // Shown fires only once per form instance, so the user-name prefix is added to the
            // title a single time.
            Text = "نام کاربر: " + this._a_P_id + "   " + Text;

            this._f_setDateAutoBkup();

            // Falls back to the local clock, formatted the same way, when the network date cannot
            // be read. An empty _dateSupport records that fallback. If even the fallback throws,
            // date stays empty, which sorts below any non-empty token, so no warning is shown.
            string date = "";
            try
            {
                try
                {
                    date = new WelriBex.AriaDate()._a_G_GetNetworkDateTimePersian(WelriBex.AriaDate._a_G_GetNetworkDateTime());
                    _dateSupport = date;
                }
                catch
                {
                    date = new WelriBex.AriaDate().DateMbeSh(DateTime.Now, 5);
                    _dateSupport = "";
                }
            }
            catch
            {
            }
            // Once the support date has passed, the online rate URL is cleared before the warning
            // is shown. This makes the online-fee block below skip for the rest of the session.
            if (string.Compare(date, Telbelio.Menu.Utils.FrParameters._DATE_MOBILE_TOKEN) == 1)
            {
                Program.NerkhUrlApi = "";
                FrmWarning frmWarning = new FrmWarning();
                frmWarning.ShowDialog();
            }

            if (Program.NerkhUrlApi != "")
            {
                // _timeSpan was just set to 0.0, so on this path both tests are true and the
                // online fee is requested once whenever a URL is configured.
                if (_timeSpan % 20.0 == 0.0 || _timeSpan == 0.0)
                {
                    _a_C_NerkhOnline1._a_G_SetOnlineFee();
                }
            }
            // _f_SetAutoBack does nothing until this flag is set, so automatic backups cannot fire
            // during the startup dialogs above.
            _isShownFrm = true;
            // Records which database this window opened with.
            currentDbName = dbName;
            _o_lblSupportTime.Text = "  پشتیبانی " + Telbelio.Menu.Utils.FrParameters._DATE_MOBILE_TOKEN;
        }

        private void toolEftetah2_Click(object sender, EventArgs e)
        {
            // Five confirmations must all return Yes (MsgBox draws OKCancel with the YesNo buttons)
            // before any backup is attempted; any other answer stops the operation with nothing changed.
            bool isDone = false;
            if (new WelriBex.MsgBox().ShowMessage(Handle.ToInt32(), "افتتاحیه میان دوره انجام شود؟", "! افتتاحیه میان دوره ", "بلی", "خیر", "", MessageBoxButtons.OKCancel, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2, MessageBoxOptions.RightAlign) != DialogResult.Yes)
            {
                return;
            }
            if (new WelriBex.MsgBox().ShowMessage(Handle.ToInt32(), "کلیه اطلاعات اسناد سال جاری حذف و از تاریخ خاص انتخابی اطلاعات منتقل می گردد آیا مطمئن هستید؟", "! حذف اسناد سال جاری ", "بلی", "خیر", "", MessageBoxButtons.OKCancel, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2, MessageBoxOptions.RightAlign) != DialogResult.Yes)
            {
                return;
            }
            if (new WelriBex.MsgBox().ShowMessage(Handle.ToInt32(), "آیا از اطلاعات سال جاری پشتیبانی مطمئن دریافت کرده اید؟ درصورتیکه انجام نداده اید تهیه نمایید و عملیات فوق را ادامه دهید", "! پشتیبانی تهیه نمایید ", "بلی", "خیر", "", MessageBoxButtons.OKCancel, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2, MessageBoxOptions.RightAlign) != DialogResult.Yes)
            {
                return;
            }
            if (new WelriBex.MsgBox().ShowMessage(Handle.ToInt32(), "عملیات فوق سند افتتاحیه به تاریخ انتخابی می زند و الباقی اسناد نقل داده میشود آیا مطمئن به ادامه این عملیات هستید؟", "! تایید عملیات افتتاحیه  ", "بلی", "خیر", "", MessageBoxButtons.OKCancel, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2, MessageBoxOptions.RightAlign) != DialogResult.Yes)
            {
                return;
            }
            if (new WelriBex.MsgBox().ShowMessage(Handle.ToInt32(), "لطفا یک عدد فلش مموری مطمئن به رایانه خود اتصال دهید و ادامه را کلیک نمایید تا سیستم نقطه بازگشت جهت عملیات داشته باشد", "! پشتیبانی ضروری  ", "تایید", "صرفه نظر", "", MessageBoxButtons.OKCancel, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2, MessageBoxOptions.RightAlign) != DialogResult.Yes)
            {
                return;
            }
            // The backup destination must be configured and must exist as a directory; either
            // failure shows a message and stops, with no backup attempted.
            if (!(Telbelio.Menu.Utils.FrParameters._ServerUsbURL != ""))
            {
                new WelriBex.MsgBox().ShowMessage(Handle.ToInt32(), "مسیر پشتیبانی فلش صحیح انتخاب نشده است عملیات متوقف گردید لطفا به قسمت مشخصات رفته و  مسیر پشتیبانی شبکه فلش را اصلاح نمایید", "! خطا در پشتیبانی  ", "تایید", "", "", MessageBoxButtons.OK, MessageBoxIcon.Exclamation, MessageBoxDefaultButton.Button2, MessageBoxOptions.RightAlign);
                return;
            }
            if (!Directory.Exists(Telbelio.Menu.Utils.FrParameters._ServerUsbURL))
            {
                new WelriBex.MsgBox().ShowMessage(Handle.ToInt32(), "مسیر پشتیبانی فلش صحیح وجود ندارد عملیات متوقف گردید لطفا به قسمت مشخصات رفته و  مسیر پشتیبانی شبکه فلش را اصلاح نمایید", "! خطا در پشتیبانی  ", "تایید", "", "", MessageBoxButtons.OK, MessageBoxIcon.Exclamation, MessageBoxDefaultButton.Button2, MessageBoxOptions.RightAlign);
                return;
            }
            // Builds the backup file name in the configured folder as year, month and day, an
            // underscore, then hour, minute and second, followed by the database name and ".bak".
            // Month, day, hour, minute and second are padded to two digits, so at 07:09:05 the
            // time part reads "070905".
            string backupPath = Telbelio.Menu.Utils.FrParameters._ServerUsbURL;
            string day = "";
            string month = "";
            string hour = "";
            string minute = "";
            string second = "";
            day = DateTime.Now.Day.ToString();
            month = DateTime.Now.Month.ToString();
            hour = DateTime.Now.Hour.ToString();
            minute = DateTime.Now.Minute.ToString();
            second = DateTime.Now.Second.ToString();
            if (DateTime.Now.Day < 10)
            {
                day = "0" + day;
            }
            if (DateTime.Now.Month < 10)
            {
                month = "0" + month;
            }
            if (DateTime.Now.Hour < 10)
            {
                hour = "0" + hour;
            }
            if (DateTime.Now.Minute < 10)
            {
                minute = "0" + minute;
            }
            if (DateTime.Now.Second < 10)
            {
                second = "0" + second;
            }
            backupPath = backupPath + "\\" + DateTime.Now.Year + month + day + "_" + hour + minute + second + _a_P_DbName + ".bak";
            // The backup object is stored in the _o_cmd field rather than a local, so it stays
            // reachable from the form after this handler returns.
            _o_cmd = new Classes.Db.Admin.Backup._a_C_bkup();
            // Success needs the backup call to report true and the file to then exist at the built
            // path. If either fails, the final failure message is shown.
            isDone = _o_cmd._a_G_Backup(_a_P_DbName, backupPath);
            if (isDone)
            {
                isDone = File.Exists(backupPath);
            }
            if (isDone)
            {
                // The success path returns here, so the failure message below is reached only when
                // isDone is false.
                new WelriBex.MsgBox().ShowMessage(Handle.ToInt32(), "نگهداری اطلاعات روی فلش سرور با موفقیت انجام شد", "! اتمام نگهداری اطلاعات ", "تایید", "", "", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                return;
            }
            new WelriBex.MsgBox().ShowMessage(Handle.ToInt32(), "نگهداری اطلاعات روی فلش سرور با موفقیت انجام نشد و عملیات متوقف شد", "! خطای نگهداری اطلاعات سرور ", "تایید", "", "", MessageBoxButtons.OK, MessageBoxIcon.Exclamation, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
        }

        /// <summary>
        /// Applies menu permissions for the id this form holds; Form1_Shown calls it after the
        /// startup dialogs.
        /// </summary>
        private void _f_setMenuUserType()
        {
            this._f_setUserMenu(this._a_P_id);
        }

        private void _f_setClearVersion()
        {
            if (File.Exists(Application.StartupPath + "\\db\\Version.txt"))
            {
                new Classes.PUB.FILE._a_C_myFile()._a_g_writeFieldTxtFile(Application.StartupPath + "\\db\\Version.txt", "1.0.0.0");
            }
        }

        /// <summary>
        /// Runs the upgrade form in one of two modes. It uses create mode when the version file is
        /// missing, and normal mode when the trimmed file text differs from FrLogin.myVersion. When
        /// the two match, nothing happens.
        /// </summary>
        private void _f_setUpgradeVersion()
        {
            if (!File.Exists(Application.StartupPath + "\\db\\Version.txt"))
            {
                var fr1 = new Forms.Admin.Utils.FrProgressUpgrade();
                fr1._a_P_isCreateFile = true;
                fr1._a_P_Version = FrLogin.myVersion;
                fr1.ShowDialog();
            }
            else if (FrLogin.myVersion != new Classes.PUB.FILE._a_C_myFile()._a_g_readFieldTxtFile(Application.StartupPath + "\\db\\Version.txt").Trim())
            {
                var fr2 = new Forms.Admin.Utils.FrProgressUpgrade();
                fr2._a_P_isCreateFile = false;
                fr2._a_P_Version = FrLogin.myVersion;
                fr2.ShowDialog();
            }
        }

        /// <summary>
        /// Exports the trial balance report as a PDF to the given path. The finally block closes
        /// and disposes the report even when the data binding or export throws.
        /// </summary>
        private void _f_set4PDFTaraz(string FName)
        {
            // _o_ds must be rebuilt before SetDataSource reads it, so this call comes before the
            // report is created.
            this._f_setData4Prn();
            var cr = new Classes.Db.Print._a_C_rptTaraz();
            try
            {
                ((CrystalDecisions.CrystalReports.Engine.ReportDocument)(cr)).SetDataSource(_o_ds);
                ((CrystalDecisions.CrystalReports.Engine.ReportDocument)(cr)).ExportToDisk(CrystalDecisions.Shared.ExportFormatType.PortableDocFormat, FName);
            }
            finally
            {
                ((CrystalDecisions.CrystalReports.Engine.ReportDocument)(cr)).Close();
                ((CrystalDecisions.CrystalReports.Engine.ReportDocument)(cr)).Dispose();
            }
        }

        /// <summary>
        /// Builds a fresh dataset on every call, so data from an earlier print is dropped. It fills
        /// the balance table and one header row describing the institution.
        /// </summary>
        private void _f_setData4Prn()
        {
            _o_ds = new Classes.Public.Db.DataSet();
            // The date bounds "0000/01/01" to "9999/12/30" span every date written in that slash
            // layout, so the balance covers all stored documents at the "moein" level.
            new Classes.Db.Daftar.Taraz._a_C_Taraz_db()._a_G_Taraz2("0000/01/01", "9999/12/30", "moein", _o_ds._a_C_Taraz2, "118");
            // The same formatting call is applied to column 4 and then column 5 of the balance
            // table, with one call per column.
            new WelriBex.AriaFormat()._a_g_SeprateColmn(_o_ds._a_C_Taraz2, new int[] { 4 });
            new WelriBex.AriaFormat()._a_g_SeprateColmn(_o_ds._a_C_Taraz2, new int[] { 5 });
            // The header row takes the mark, address and three phone numbers from the parameters
            // in cells 0 to 4. The remaining cells up to 21 are set to empty text or zero, except
            // cell 19, which holds the report title with today's date.
            System.Data.DataRow row = _o_ds._a_C_Moasese.New_a_C_MoaseseRow();
            row[0] = Telbelio.Menu.Utils.FrParameters._mark;
            row[1] = Telbelio.Menu.Utils.FrParameters._Address;
            row[2] = Telbelio.Menu.Utils.FrParameters._Tel1;
            row[3] = Telbelio.Menu.Utils.FrParameters._Tel2;
            row[4] = Telbelio.Menu.Utils.FrParameters._Tel3;
            row[5] = "";
            row[6] = "";
            row[7] = 0;
            row[8] = 0;
            row[9] = 0;
            row[10] = 0;
            row[11] = "";
            row[12] = 0;
            row[13] = "";
            row[14] = 0;
            row[15] = "";
            row[16] = 0;
            row[17] = "";
            row[18] = 0;
            row[19] = " تراز آزمایشی معین تا تاریخ " + new WelriBex.AriaDate().DateMbeSh(DateTime.Now, 5);
            row[20] = 0;
            row[21] = "";
            _o_ds._a_C_Moasese.Rows.Add(row);
        }

        /// <summary>
        /// Restores the top menu and drop-down item remembered in __LastMenu and __LastSubMenu1,
        /// then resets all three markers to -1, so each remembered position is restored only once.
        /// A value of -1 means nothing was remembered.
        /// </summary>
        private void _f_setMenuSelect()
        {
            if (__LastMenu != -1)
            {
                menuStrip1.Items[__LastMenu].Select();
                if (__LastSubMenu1 != -1)
                {
                    // Indexes 0 to 3 open their own drop-downs; any other value opens the exit
                    // menu. Each drop-down is placed at the right edge, just below the menu strip.
                    switch (__LastMenu)
                    {
                        case 0:
                            toolVirayesh.DropDown.Show(new Point(Width - toolVirayesh.Width, menuStrip1.Height), ToolStripDropDownDirection.BelowRight);
                            toolVirayesh.DropDownItems[__LastSubMenu1].Select();
                            break;
                        case 1:
                            toolGozaresh.DropDown.Show(new Point(Width - toolGozaresh.Width, menuStrip1.Height), ToolStripDropDownDirection.BelowRight);
                            toolGozaresh.DropDownItems[__LastSubMenu1].Select();
                            break;
                        case 2:
                            toolAdmin.DropDown.Show(new Point(Width - toolAdmin.Width, menuStrip1.Height), ToolStripDropDownDirection.BelowRight);
                            toolAdmin.DropDownItems[__LastSubMenu1].Select();
                            break;
                        case 3:
                            toolGDorei.DropDown.Show(new Point(Width - toolGDorei.Width, menuStrip1.Height), ToolStripDropDownDirection.BelowRight);
                            toolGDorei.DropDownItems[__LastSubMenu1].Select();
                            break;
                        default:
                            toolExit.DropDown.Show(new Point(Width - toolExit.Width, menuStrip1.Height), ToolStripDropDownDirection.BelowRight);
                            toolExit.DropDownItems[__LastSubMenu1].Select();
                            break;
                    }
                }
            }
            __LastMenu = -1;
            __LastSubMenu1 = -1;
            __LastSubMenu2 = -1;
        }

        /// <summary>
        /// Loads the user's menu permissions ("M") and account permissions ("H"). Only the menu
        /// table is applied here; the account table is left in its field for other code to read.
        /// </summary>
        private void _f_setUserMenu(string Username)
        {
            _o_dtUserMenuPermissions = new Classes.Public.Db.DataSet._a_C_UserPermisionDataTable();
            _o_dtUserMenuPermissions = new Classes.Db.Admin._a_C_Authentication()._a_G_GetUserPermision(Username, _o_dtUserMenuPermissions, "M");
            _o_dtUserHesabPermissions = new Classes.Public.Db.DataSet._a_C_UserPermisionDataTable();
            _o_dtUserHesabPermissions = new Classes.Db.Admin._a_C_Authentication()._a_G_GetUserPermision(Username, _o_dtUserHesabPermissions, "H");
            for (int i = 0; i < _o_dtUserMenuPermissions.Count; i++)
            {
                // A row denies access when column 2 reads "0", "false" or "False". Any other
                // value, including "1" or "True", leaves the item as it is. Permission rows only
                // hide items and never show them, so items the pack already hid stay hidden.
                if ((_o_dtUserMenuPermissions.Rows[i][2].ToString() == "0" || _o_dtUserMenuPermissions.Rows[i][2].ToString() == "false") ||_o_dtUserMenuPermissions.Rows[i][2].ToString() == "False")
                {
                    // Column 8 holds the item name. These fixed names map to the tool2 items,
                    // which are hidden directly because they are not reached by the menu-strip
                    // search below.
                    if (_o_dtUserMenuPermissions.Rows[i][8].ToString().Trim() == "toolFactor")
                    {
                        tool2Factor.Visible = false;
                    }
                    if (_o_dtUserMenuPermissions.Rows[i][8].ToString().Trim() == "toolRizHesab")
                    {
                        tool2Riz.Visible = false;
                    }
                    if (_o_dtUserMenuPermissions.Rows[i][8].ToString().Trim() == "toolMojodiKol")
                    {
                        tool2Mojodi.Visible = false;
                    }
                    if (_o_dtUserMenuPermissions.Rows[i][8].ToString().Trim() == "toolKardex")
                    {
                        tool2Kardex.Visible = false;
                    }
                    if (_o_dtUserMenuPermissions.Rows[i][8].ToString().Trim() == "toolListAbshodeTafkik")
                    {
                        tool2Tafkik.Visible = false;
                    }
                    if (_o_dtUserMenuPermissions.Rows[i][8].ToString().Trim() == "toolDaftarMoein")
                    {
                        tool2Moein.Visible = false;
                    }
                    if (_o_dtUserMenuPermissions.Rows[i][8].ToString().Trim() == "toolTMoein")
                    {
                        tool2Taraz.Visible = false;
                    }
                    if (_o_dtUserMenuPermissions.Rows[i][8].ToString().Trim() == "toolListBedVazn")
                    {
                        tool2ListBedVazn.Visible = false;
                    }
                    if (_o_dtUserMenuPermissions.Rows[i][8].ToString().Trim() == "toolListBedRial")
                    {
                        tool2ListBedRial.Visible = false;
                    }
                    if (_o_dtUserMenuPermissions.Rows[i][8].ToString().Trim() == "toolListBesVazn")
                    {
                        tool2ListBesVazn.Visible = false;
                    }
                    if (_o_dtUserMenuPermissions.Rows[i][8].ToString().Trim() == "toolListBesRial")
                    {
                        tool2ListBesRial.Visible = false;
                    }
                    if (_o_dtUserMenuPermissions.Rows[i][8].ToString().Trim() == "toolBedBesSeke")
                    {
                        tool2BedBesCode.Visible = false;
                    }
                    if (_o_dtUserMenuPermissions.Rows[i][8].ToString().Trim() == "toolKala")
                    {
                        tool2Kala.Visible = false;
                    }
                    if (_o_dtUserMenuPermissions.Rows[i][8].ToString().Trim() == "toolOnvan")
                    {
                        tool2Hesab.Visible = false;
                    }
                    if (_o_dtUserMenuPermissions.Rows[i][8].ToString().Trim() == "toolSoodZyan")
                    {
                        tool2Sood.Visible = false;
                    }
                    if (_o_dtUserMenuPermissions.Rows[i][8].ToString().Trim() == "toolSearch")
                    {
                        tool2Srch.Visible = false;
                    }
                    // Searches the menu strip up to five levels deep for an item whose trimmed
                    // name equals column 8 and hides it. Each break leaves only the loop at the
                    // level where the match was found, and the outer loops keep scanning the other
                    // menus.
                    foreach (ToolStripMenuItem mainItem in menuStrip1.Items)
                    {
                        foreach (ToolStripMenuItem subItem in mainItem.DropDownItems)
                        {
                            if (subItem.Name.Trim() == _o_dtUserMenuPermissions.Rows[i][8].ToString().Trim())
                            {
                                subItem.Visible = false;
                                break;
                            }
                            foreach (ToolStripMenuItem subItem2 in subItem.DropDownItems)
                            {
                                if (subItem2.Name.Trim() == _o_dtUserMenuPermissions.Rows[i][8].ToString().Trim())
                                {
                                    subItem2.Visible = false;
                                    break;
                                }
                                foreach (ToolStripMenuItem subItem3 in subItem2.DropDownItems)
                                {
                                    if (subItem3.Name.Trim() == _o_dtUserMenuPermissions.Rows[i][8].ToString().Trim())
                                    {
                                        subItem3.Visible = false;
                                        break;
                                    }
                                    foreach (ToolStripMenuItem subItem4 in subItem3.DropDownItems)
                                    {
                                        if (subItem4.Name.Trim() == _o_dtUserMenuPermissions.Rows[i][8].ToString().Trim())
                                        {
                                            subItem4.Visible = false;
                                            break;
                                        }
                                        foreach (ToolStripMenuItem subItem5 in subItem4.DropDownItems)
                                        {
                                            if (subItem5.Name.Trim() == _o_dtUserMenuPermissions.Rows[i][8].ToString().Trim())
                                            {
                                                subItem5.Visible = false;
                                                break;
                                            }
                                        }
                                    }
                                }
                            }
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Returns true only for the exact text "1". Every other value, including "True", "true",
        /// empty or null, gives false.
        /// </summary>
        private bool _f_getBoolValue(string Value)
        {
            if (Value == "1")
            {
                return true;
            }
            return false;
        }

        /// <summary>
        /// Sets menu visibility for a pack code. WH, OR and BL set a full list of items; the SL and
        /// GL codes change only a few items and leave the rest as they already are. Any other code,
        /// including empty, ends the process with exit code 0.
        /// </summary>
        protected void _f_setMenuPack(string PackNo)
        {
            string pack = PackNo;

            if(pack == "WH")
            {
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
                tool2Factor.Visible = true;
                tool2Riz.Visible = false;
                tool2Mojodi.Visible = false;
                tool2Kardex.Visible = false;
                tool2Tafkik.Visible = false;
                tool2Moein.Visible = true;
                tool2Taraz.Visible = true;
                tool2ListBedVazn.Visible = true;
                tool2ListBedRial.Visible = true;
                tool2ListBesVazn.Visible = true;
                tool2ListBesRial.Visible = true;
                tool2BedBesCode.Visible = false;
                tool2Kala.Visible = true;
                tool2Hesab.Visible = true;
                tool2Sood.Visible = false;
                tool2Srch.Visible = true;
            }
            else if(pack == "OR")
            {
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
                tool2Factor.Visible = true;
                tool2Riz.Visible = true;
                tool2Mojodi.Visible = true;
                tool2Kardex.Visible = true;
                tool2Tafkik.Visible = true;
                tool2Moein.Visible = true;
                tool2Taraz.Visible = true;
                tool2ListBedVazn.Visible = true;
                tool2ListBedRial.Visible = true;
                tool2ListBesVazn.Visible = true;
                tool2ListBesRial.Visible = true;
                tool2BedBesCode.Visible = true;
                tool2Kala.Visible = true;
                tool2Hesab.Visible = true;
                tool2Sood.Visible = false;
                tool2Srch.Visible = true;
            }
            else if(pack == "BL")
            {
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
                tool2Factor.Visible = true;
                tool2Riz.Visible = true;
                tool2Mojodi.Visible = true;
                tool2Kardex.Visible = true;
                tool2Tafkik.Visible = true;
                tool2Moein.Visible = true;
                tool2Taraz.Visible = true;
                tool2ListBedVazn.Visible = true;
                tool2ListBedRial.Visible = true;
                tool2ListBesVazn.Visible = true;
                tool2ListBesRial.Visible = true;
                tool2BedBesCode.Visible = true;
                tool2Kala.Visible = true;
                tool2Hesab.Visible = true;
                tool2Sood.Visible = false;
                tool2Srch.Visible = true;
            }
            else if(pack == "SL")
            {
                toolHavale.Visible = false;
                toolTolid.Visible = false;
            }
            else if(pack == "SL+")
            {
                toolHavale.Visible = true;
                toolTolid.Visible = false;
                toolMalgardani.Visible = false;
            }
            else if(pack == "GL")
            {
                toolTolid.Visible = false;
                toolMalgardani.Visible = false;
            }
            else if(pack == "GL+")
            {
                toolTolid.Visible = false;
                toolMalgardani.Visible = false;
            }
            else if(pack == "GL++")
            {
                toolMalgardani.Visible = true;
                toolTolid.Visible = true;
            }
            else
            {
                // Environment.Exit ends the whole process at once with code 0, so the forms get no
                // chance to run any further cleanup code of their own.
                Environment.Exit(0);
            }

            // This runs after the pack branch, so when the workshop option is on, toolTolid is
            // shown even for packs that hid it above.
            if (Telbelio.Menu.Utils.FrParameters._OP_OptionKargah) this.toolTolid.Visible = true;
        }

        /// <summary>
        /// Shows the current time followed by a greeting chosen from the hour of the local clock
        /// and, in the evening, the Gregorian month.
        /// </summary>
        private void _f_SetTime()
        {
            string timeText = "";
            timeText = new WelriBex.AriaDate()._a_g_GetTimeNow();
            if (DateTime.Now.TimeOfDay.Hours < 11)
            {
                timeText += "  صبح بخیر ";
            }
            else if (DateTime.Now.TimeOfDay.Hours >= 11 && DateTime.Now.TimeOfDay.Hours <= 15)
            {
                timeText += "  ظهر بخیر ";
            }
            else
            {
                // Hours 16 to 19 count as afternoon only when the month is after 8 or before 4.
                // Otherwise an hour of 17 or later gets the night greeting, and hour 16 in months
                // 4 to 8 falls to the last branch. For example, 18:00 in month 6 gives night,
                // 18:00 in month 10 gives afternoon, and 16:00 in month 6 gives afternoon.
                if (DateTime.Now.TimeOfDay.Hours > 15 && DateTime.Now.TimeOfDay.Hours < 20 && (DateTime.Now.Month > 8 || DateTime.Now.Month < 4))
                {
                    timeText += "  عصر بخیر ";
                }
                else if (DateTime.Now.TimeOfDay.Hours <= 15 || DateTime.Now.TimeOfDay.Hours >= 17)
                {
                    timeText += "  شب بخیر ";
                }
                else
                {
                    timeText += "  عصر بخیر ";
                }
            }
            _o_lblTime.Text = timeText;
        }

        public void _f_SetAutoBack()
        {
            // Only the system manager (either spelling of yeh; the users screen stores the Arabic
            // one) takes automatic backups unless the parameter allows it for other users.
            if (_a_P_TypeID != "مدیر سیستم" && _a_P_TypeID != "مدير سيستم" && !Telbelio.Menu.Utils.FrParameters._isNotBkupAdmin)
            {
                return;
            }
            // Nothing happens until Form1_Shown has finished and set _isShownFrm.
            if (_isShownFrm)
            {
                try
                {
                    // An empty backup-hour setting switches automatic backups off, even when
                    // _time4Bkup still holds hours from an earlier split.
                    if (Telbelio.Menu.Utils.FrParameters._timeAutoBkup != "")
                    {
                        int hour = DateTime.Now.Hour;
                        int minute = DateTime.Now.Minute;
                        int second = DateTime.Now.Second;
                        string hourText;
                        if (hour < 10)
                        {
                            hourText = "0" + hour;
                        }
                        else
                        {
                            hourText = hour.ToString();
                        }
                        string minuteText;
                        if (minute < 10)
                        {
                            minuteText = "0" + minute;
                        }
                        else
                        {
                            minuteText = minute.ToString();
                        }
                        string secondText;
                        if (second < 10)
                        {
                            secondText = "0" + second;
                        }
                        else
                        {
                            secondText = second.ToString();
                        }
                        // The clock is built as zero-padded "hh:mm:ss" so it can be compared as
                        // text with each configured hour plus ":00:00".
                        string nowTime = hourText + ":" + minuteText + ":" + secondText;
                        string dayText = "";
                        string monthText = "";
                        dayText = DateTime.Now.Day.ToString();
                        monthText = DateTime.Now.Month.ToString();
                        if (DateTime.Now.Day < 10)
                        {
                            dayText = "0" + dayText;
                        }
                        if (DateTime.Now.Month < 10)
                        {
                            monthText = "0" + monthText;
                        }
                        for (int i = 0; i < _time4Bkup.Length; i++)
                        {
                            // A configured hour matches only when this method runs during the
                            // first second of that hour. For example, the entry "09" matches only
                            // at "09:00:00". _time4Bkup must already hold the split hours.
                            if (_time4Bkup[i] + ":00:00" == nowTime)
                            {
                                // The timer is stopped while the backup and zip run, so further
                                // ticks cannot start a second backup of the same hour.
                                timer1.Enabled = false;
                                string bkupPath = Telbelio.Menu.Utils.FrParameters._ServerUsbURL;
                                string zipPath = "";
                                // The file name is year, month, day and hour followed by the
                                // database name. That gives one file per configured hour each day,
                                // and an older file with the same name is deleted first.
                                bkupPath = string.Concat(new string[]
                                {
                                    bkupPath,
                                    "\\",
                                    DateTime.Now.Year.ToString(),
                                    monthText,
                                    dayText,
                                    hourText,
                                    _a_P_DbName,
                                    ".bak"
                                });
                                if (File.Exists(bkupPath))
                                {
                                    File.Delete(bkupPath);
                                }
                                bool isDone = false;
                                isDone = new Classes.Db.Admin.Backup._a_C_bkup()._a_G_Backup(_a_P_DbName, bkupPath);
                                if (isDone)
                                {
                                    FileInfo bkupFile = new FileInfo(bkupPath);
                                    // The zip call returns the archive path through zipPath. The
                                    // .bak file is deleted only after that archive is confirmed on
                                    // disk, so at least one copy always remains.
                                    if (!new WelriBex.BelvaTro()._a_G_Zip(bkupFile, ref zipPath))
                                    {
                                        isDone = false;
                                    }
                                    else
                                    {
                                        FileInfo zipFile = new FileInfo(zipPath);
                                        if (File.Exists(zipFile.FullName))
                                        {
                                            File.Delete(bkupPath);
                                        }
                                        bkupPath = zipFile.FullName;
                                    }
                                }
                                // This is skipped when the backup throws; the catch below then
                                // turns the timer back on.
                                timer1.Enabled = true;
                            }
                        }
                    }
                }
                catch
                {
                    // Any exception in the backup block ends up here, which turns the timer back
                    // on so later hours are still checked.
                    timer1.Enabled = true;
                }
            }
        }

        private void _f_SetDate()
        {
            // Shows today's date from DateMbeSh followed by the weekday name from roozHafte.
            _o_lblDate.Text = new WelriBex.AriaDate().DateMbeSh(DateTime.Now, 5) + "  " + new WelriBex.AriaDate().roozHafte();
        }

        // Splits the automatic backup hours of the settings ("hh-hh-...", e.g. "09-13-18") into _time4Bkup.
        void _f_setDateAutoBkup()
        {
            // A null or empty setting leaves the previous array as it was; _f_SetAutoBack's own
            // check of the setting then stops any backup.
            if (Telbelio.Menu.Utils.FrParameters._timeAutoBkup != null && Telbelio.Menu.Utils.FrParameters._timeAutoBkup != "")
            {
                // The entries stay as text, so "09-13-18" becomes {"09","13","18"}. An entry
                // written as "9" never matches, because the clock side is always zero-padded.
                _time4Bkup = Telbelio.Menu.Utils.FrParameters._timeAutoBkup.Split('-');
            }
        }

        // True when a paid cheque falls due within the next three days without enough balance.
        bool _f_CtrlCheks()
        {
            // The limit is today plus three days in the date format the cheque query uses. It is
            // kept in _myDateCheks because Form1_Shown passes it to the first cheque dialog.
            _myDateCheks = new WelriBex.AriaDate().DateMbeSh(DateTime.Now.AddDays(3), 5);
            // The query gets fixed wide text bounds and the computed limit as its last argument,
            // and its result decides whether the dialog opens.
            return new Classes.Db.Cheks.Cheques._a_C_Cheques_db()._a_G_isNotMablaghPardakhtiMojodAllHesabAllChek("0000/00/00", "9999/99/99", "0000/00/00", _myDateCheks);
        }

        // The same check for received cheques.
        bool _f_CtrlCheks101()
        {
            // This writes the same three-day limit into _myDateCheks again. The second dialog sets
            // no date property, so it does not read this value in Form1_Shown.
            _myDateCheks = new WelriBex.AriaDate().DateMbeSh(DateTime.Now.AddDays(3), 5);
            return new Classes.Db.Cheks.Cheques._a_C_Cheques_db()._a_G_isNotMablaghDaryaftiMojodAllHesabAllChek("0000/00/00", "9999/99/99", "0000/00/00", _myDateCheks);
        }
    }
}
